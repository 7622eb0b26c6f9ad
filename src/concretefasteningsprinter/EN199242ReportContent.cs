/*
 * Builds a printed calculation report for a cast-in anchor connection checked to EN 1992-4-2. It
 * writes text and tables to a myOutput instance, using a project record, an input model and a
 * computed design. CreateOutputContent fixes the order: general data with header and footer,
 * external loads, anchor forces, the tension failure modes of article 6.2, the shear failure modes
 * of article 6.3, and finally a unity check summary before the output is closed. Each failure
 * group's detail sections run only when its intro method reports that loads are present. All
 * writers share the stored model and design, the fonts, an en-US number format and the
 * column-width array percent, and they wrap blocks in union rectangles when the union flag is set.
 */
using System;
using System.Drawing;
using System.Globalization;
using EN1992_4_2;
using concretefastenings;
using concretefasteningsHelper;
using concretefasteningsprinter.Properties;
using cur25;

namespace concretefasteningsprinter
{
    /// <summary>
    /// Report content for one anchor calculation. The fields are filled by CreateOutputContent and
    /// read by every Write method, so those methods depend on it having stored the model and design
    /// first; the parameterless constructor leaves them null.
    /// </summary>
    public class EN199242ReportContent : ReportContent
    {
        /// <summary>
        /// When true, sections are bracketed with BeginUnionRect and EndUnionRect on the output's
        /// brick graph so each section's content forms one grouped block. The methods below close
        /// every block they open, including on their early-return paths.
        /// </summary>
        private bool _union;

        /// <summary>
        /// Optional project record; when it is null the project block is left out of the report.
        /// </summary>
        private Projectgegevens _projectgegevens;
        /// <summary>
        /// Input model; supplies loads, edge distances, concrete data and the anchor list, of which
        /// only the first anchor's bolt properties are read.
        /// </summary>
        private EN1992_4_2Model _model;
        /// <summary>
        /// Computed design results; this class only formats its values and recomputes nothing
        /// except a few displayed quotients.
        /// </summary>
        private EN1992_4_2Design _design;
        private Font _titleFont;
        private Font _undertitleFont;
        private Font _sectionFont;
        /// <summary>
        /// Column widths for the common four-column rows of label, symbol, value and unit.
        /// WriteAlgemeneGegevens changes entries temporarily and sets them back to 70, 10, 10, 10,
        /// because WriteExternalForces and WriteAnkerkrachten reuse the same array afterwards and a
        /// leftover change would shift their columns.
        /// </summary>
        private float[] percent = { 70f, 10f, 10f, 10f };
        private Image _drawingFasteners;
        private Font _standardFont;
        private Font _standardUnderlinedFont;
        private Font _standardItalicFont;
        /// <summary>
        /// Threshold above which a distance or eccentricity is printed as the infinity sign instead
        /// of a number. An edge distance of 1e6 prints as "∞", while 99999 prints as "99999".
        /// </summary>
        private readonly double _almostInfinity = 1e5;
        private readonly string _infinity = "∞";
        private Image _logo;
        /// <summary>
        /// Number format used with most ToString calls so decimals always use a point regardless of
        /// the machine culture. Values formatted with a plain ToString() follow the current culture
        /// instead.
        /// </summary>
        private NumberFormatInfo _nfi;

        /// <summary>
        /// Only creates an empty output; no report data is stored until CreateOutputContent is
        /// called. _output is not declared in this class and comes from ReportContent.
        /// </summary>
        public EN199242ReportContent()
        {
            _output = new myOutput();
        }

        /// <summary>
        /// The logo, output and union flag are stored before CreateOutputContent runs, because the
        /// header drawing reads _logo and every section reads _union.
        /// </summary>
        public EN199242ReportContent(myOutput output, Image logo, Projectgegevens project, EN1992_4_2Model model, EN1992_4_2Design design, System.Drawing.Image image, bool union)
        {
            _logo = logo;
            _output = output;
            _union = union;
            CreateOutputContent(project, model, design, image);
        }

        /// <summary>
        /// Stores the inputs, then writes the sections strictly top to bottom, because each call
        /// appends at the output's current position. The 6.2 intro returns false when there is
        /// neither a normal force nor a moment, and the 6.3 intro returns false when the design
        /// shear is zero. In those cases the intro has already printed that the mechanisms are not
        /// relevant, and the detail sections are skipped. Close is called only after all content
        /// has been written.
        /// </summary>
        internal void CreateOutputContent(Projectgegevens project, EN1992_4_2Model model, EN1992_4_2Design design, System.Drawing.Image image)
        {
            _projectgegevens = project;
            _model = model;
            _design = design;
            _drawingFasteners = image;
            // Created without user overrides (the false argument), so local settings cannot change
            // the decimal separator.
            _nfi = new CultureInfo("en-US", false).NumberFormat;
            SetFontSizes();
            // Writes the header, footer and all input data first; the flag is forwarded unchanged
            // to OutputAnkerOpmerking together with the bolt description.
            WriteAlgemeneGegevens(design.bFoundInAnkerList);
            WriteExternalForces();
            WriteAnkerkrachten();
            if (WriteBezwijkMechanismenArticle6_2())
            {
                WriteBezwijkMechanismenArticle6_2_5();
                WriteBezwijkMechanismenArticle6_2_6();
                WriteBezwijkMechanismenArticle6_2_7();
            }
            if (WriteBezwijkMechanismenArticle6_3_3_1())
            {
                WriteBezwijkMechanismenArticle6_3_4();
                WriteBezwijkMechanismenArticle6_3_5();
            }
            // The summary runs whether or not the failure sections were printed; it makes its own
            // load-based decision about which rows to show.
            WriteBezwijkMechanismenUnityChecks();
            _output.Close();
        }
        /// <summary>
        /// SetFontsizes
        /// </summary>
        private void SetFontSizes()
        {
            _titleFont = new Font("Tahoma", 12f, FontStyle.Bold);
            _undertitleFont = new Font("Tahoma", 10f, FontStyle.Bold);
            _sectionFont = new Font("Tahoma", 11f, FontStyle.Bold);
            _standardFont = new Font("Tahoma", 10f, FontStyle.Regular);
            _standardUnderlinedFont = new Font("Tahoma", 10f, FontStyle.Underline);
            _standardItalicFont = new Font("Tahoma", 10f, FontStyle.Italic);
        }
        /// <summary>
        /// Write the information about the project to the outputwindow
        /// </summary>
        private void WriteProjectGegevens()
        {
            //table settings wich will be used through out this method
            float[] widths = { 23f, 77f };
            // A new StringAlignment array holds zeros, which is StringAlignment.Near, so both
            // columns of these rows are left aligned.
            var alignments = new StringAlignment[2];
            var line = new string[2];

            _output.Font = _sectionFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            // When union is on, the block started above also includes this heading, so the heading
            // stays grouped with the project rows.
            _output.DrawString(EN199242Resources.Projectgegevens + "\n");
            _output.SkipLine(1);
            _output.Font = _standardFont;
            line[0] = EN199242Resources.ProjectOmschrijving;
            line[1] = _projectgegevens.ProjectOmschrijving + "\n";

            // The same two-element line array is reused for every row. Both cells are overwritten
            // before each CreateTable call, so nothing carries over from the previous row.
            _output.CreateTable(2, widths, line, alignments);
            line[0] = EN199242Resources.Onderdeel;
            line[1] = _projectgegevens.Onderdeel + "\n";
            _output.CreateTable(2, widths, line, alignments);
            line[0] = EN199242Resources.Gebruiker;
            line[1] = _projectgegevens.Gebruiker + "\n";
            _output.CreateTable(2, widths, line, alignments);
            line[0] = EN199242Resources.Klant;
            line[1] = _projectgegevens.Klant + "\n";
            _output.CreateTable(2, widths, line, alignments);
            line[0] = EN199242Resources.Datum;
            // ToShortDateString formats with the current culture, not with the en-US number format
            // used for the numeric values.
            line[1] = _projectgegevens.Datum.ToShortDateString() + "\n";
            _output.CreateTable(2, widths, line, alignments);
            _output.SkipLine(3);
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
        }

        /// <summary>
        /// Prints the closing summary. A table of tension checks appears when there is a normal
        /// force or moment, a table of shear checks when there is shear, and a combined tension and
        /// shear row only when both are present. The method then writes the governing unity check
        /// and the pass or fail conclusion. The governing check is whichever entry the sort places
        /// first, and that object is passed to every row so its mechanism can be underlined.
        /// </summary>
        private void WriteBezwijkMechanismenUnityChecks()
        {
            float[] percent2 = { 21, 28, 17, 17, 17 };
            var alignments2 = new StringAlignment[5];

            var ucs = _design.Unitychecklist;
            // Sorting uses UnityCheck's own comparison, and ucs[0] is then taken as the governing
            // check; the list must hold at least one entry for that index to exist.
            ucs.Sort();
            var maxUc = ucs[0];

            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.SkipLine(1);
            _output.DrawString(EN199242Resources.ControleBezwijkMechanismen + "\n", _sectionFont);
            _output.SkipLine(1);
            // Tension rows are shown under the same condition that lets
            // WriteBezwijkMechanismenArticle6_2 print its details: a nonzero normal force or
            // moment in the model.
            if (_model.Ndz != 0 || _model.Mdy != 0)
            {
                var header = new[]
                            {
                                EN199242Resources.Normaalkracht,
                                EN199242Resources.bezwijkmechanisme,
                                EN199242Resources.NRd,
                                EN199242Resources.NEd,
                                EN199242Resources.UnityCheck + "\n"
                            };
                var line = new[] { "", "", "", "", "" };
                _output.CreateTable(5, percent2, header, alignments2);

                // Passing true makes FillUCLine divide strength and solicitation by 1000 for every
                // tension row. The shear and combination rows further down pass false and are
                // printed as stored.
                FillUCLine(percent2, true, alignments2, line, _design.SteelTensionUC, maxUc);
                FillUCLine(percent2, true, alignments2, line, _design.PulloutUC, maxUc);
                FillUCLine(percent2, true, alignments2, line, _design.ConcreteConeUC, maxUc);
                FillUCLine(percent2, true, alignments2, line, _design.SplittingUC, maxUc);
                FillUCLine(percent2, true, alignments2, line, _design.BlowoutUC, maxUc);
                _output.SkipLine(1);
            }
            // This check uses the model's Vdx, while the 6.3 intro decides on the design's V_Ed,
            // so the two tests are made on different values.
            if (_model.Vdx != 0)
            {
                var header = new[]
                            {
                                EN199242Resources.Dwarskracht,
                                EN199242Resources.bezwijkmechanisme,
                                EN199242Resources.VRd,
                                EN199242Resources.VEd,
                                EN199242Resources.UnityCheck + "\n"
                            };
                var line = new[] { "", "", "", "", "" };
                _output.Font = _sectionFont;
                _output.CreateTable(5, percent2, header, alignments2);
                _output.Font = _standardFont;

                FillUCLine(percent2, false, alignments2, line, _design.ShearforceUC, maxUc);
                FillUCLine(percent2, false, alignments2, line, _design.ConcretePryOutUC, maxUc);
                FillUCLine(percent2, false, alignments2, line, _design.ConcreteEdgeUC, maxUc);
                _output.SkipLine(1);
            }
            // The combination row appears only when shear and at least one of normal force or
            // moment are present, since the interaction check needs both kinds of load.
            if (_model.Vdx != 0)
            {
                if (_model.Ndz != 0 || _model.Mdy != 0)
                {
                    var header = new[]
                                {
                                    EN199242Resources.Combination,
                                    EN199242Resources.bezwijkmechanisme,
                                    EN199242Resources.UCNmax,
                                    EN199242Resources.UCVmax,
                                    EN199242Resources.UnityCheck + "\n"
                                };
                    var line = new[] { "", "", "", "", "" };
                    _output.Font = _sectionFont;
                    _output.CreateTable(5, percent2, header, alignments2);
                    _output.Font = _standardFont;
                    FillUCLine(percent2, false, alignments2, line, _design.CombinedShearAndTensionUC, maxUc);
                }
            }
            _output.SkipLine(1);
            _output.Font = _standardFont;
            // Footer rows use the same five columns as the tables, but only the first two are
            // filled; the last cell carries the line break.
            var footer = new[] { "", "", "", "", "\n" };
            footer[0] = EN199242Resources.MaximumUnityCheck;
            footer[1] = maxUc.ToString();
            _output.CreateTable(5, percent2, footer, alignments2);
            // The comparison is strict, so a governing value of 0.99 selects the passing text and
            // exactly 1.0 selects the failing text. The numeric Value is tested, not the displayed
            // TextValue.
            var conclusie = maxUc.Value < 1 ? EN199242Resources.VerbindingVoldoet : EN199242Resources.VerbindingVoldoetNiet;
            footer[0] = EN199242Resources.Conclusie;
            // The conclusion resource is a format string whose {0} receives the first anchor's
            // bolt description, so Ankers must contain at least one anchor.
            footer[1] = String.Format(conclusie, _model.Ankers[0].BoltProperties.Description);
            _output.CreateTable(5, percent2, footer, alignments2);

            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
        }

        /// <summary>
        /// FillUCLine
        /// </summary>
        private void FillUCLine(float[] percent2, bool dividebymille, StringAlignment[] alignments2, string[] line, UnityCheck uc, UnityCheck maxUc)
        {
            // The row is underlined when its failure mechanism equals the governing one. The
            // comparison is on FailureMechanism rather than object identity, so any row sharing
            // the governing mechanism is underlined.
            if (uc.FailureMechanism != maxUc.FailureMechanism)
            {
                _output.Font = _standardFont;
            }
            else
            {
                _output.Font = _standardUnderlinedFont;
            }
            line[0] = EN199242Resources.artikel + " " + uc.Article;
            line[1] = uc.Mechanism;
            // Numeric strength and solicitation are printed with two decimals, and divided by 1000
            // for tension rows. For example, 12340 with dividebymille set prints "12.34", and 8.5
            // without it prints "8.50". When TextOverrulesUnityCheckVals is set, the text fields
            // replace both numbers.
            if (!uc.TextOverrulesUnityCheckVals)
            {
                line[2] = dividebymille ? (uc.Strength / 1000).ToString("F2", _nfi) : uc.Strength.ToString("F2", _nfi);
                line[3] = dividebymille ? (uc.Solicitation / 1000).ToString("F2", _nfi) : uc.Solicitation.ToString("F2", _nfi);
            } else 
            {
                line[2] = uc.TextStrength.ToString(_nfi);
                line[3] = uc.TextSolicitation.ToString(_nfi);
            }
            // The unity check column always shows TextValue, whether the numeric or the text
            // branch filled the other columns.
            line[4] = uc.TextValue + "\n";
            // The caller passes the same line array for several rows; all five cells are rewritten
            // above before each draw, so this reuse is harmless.
            _output.CreateTable(5, percent2, line, alignments2);
        }

        /// <summary>
        /// Writes the page header with logo and footer, the report title, the optional project
        /// block, and all input data taken from the first anchor. The input data cover size, bolt
        /// and connector steel with their safety factors, and the concrete data. The method ends
        /// with the anchor configuration text and the fastener drawing placed beside it. Only
        /// Ankers[0] is read, so the printed properties are those of the first anchor.
        /// </summary>
        private void WriteAlgemeneGegevens(bool bFoundInAnkerList)
        {
            _output.Header(_logo);
            _output.Footer();
            _output.Font = _standardFont;
            // Sets the brick graph's shared string format to near alignment for the text that
            // follows; later sections set it again before their own text.
            _output.brickGraph.StringFormat.Value.Alignment = StringAlignment.Near;
            _output.DrawString(EN199242Resources.AnkerberekeningVolgensEN199242 + "\n", _titleFont);
            _output.SkipLine(1);
            if (_projectgegevens != null)
            {
                WriteProjectGegevens();
            }
            _output.DrawString(EN199242Resources.AlgemeneInformatie + "\n", _sectionFont);
            _output.DrawString(EN199242Resources.AnkertypeIngestortBoutanker + "\n", _standardFont);
            _output.SkipLine(1);
            _output.DrawString(EN199242Resources.AnkerGegevens + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;

            // Extracts the letters that precede the diameter in the second dash-separated part of
            // the description. For example, "X-AB16-150" splits into "X", "AB16", "150"; the first
            // digit of "AB16" is at index 2, giving the prefix "AB". The description must contain
            // a dash, and its second part must contain a digit, or indexing parts[1] or
            // Substring(0, -1) throws.
            var descriptionParts = _model.Ankers[0].BoltProperties.Description.Split(new[] { "-" }, StringSplitOptions.None);
            var typePrefix = descriptionParts[1];
            var firstDigit = -1;
            for (var i = 0; i < typePrefix.Length; i++)
            {
                if (char.IsDigit(typePrefix[i]))
                {
                    firstDigit = i;
                    break;
                }
            }
            typePrefix = typePrefix.Substring(0, firstDigit);

            var ankertype = new[]
                                {
                                    EN199242Resources.Ankertype, "",
                                    _model.Ankers[0].BoltProperties.Type.ToString(), "\n"
                                };
            // The size shown is the extracted prefix plus diameter and length, e.g. prefix "AB",
            // diameter 16 and length 150 give "AB16-150". It is written with the culture-dependent
            // ToString.
            var afmeting = new[]
                               {
                                   EN199242Resources.AfmetingDNomXLengte, "",
                                   typePrefix + _model.Ankers[0].BoltProperties.Diameter.ToString() + "-" + _model.Ankers[0].BoltProperties.Length.ToString(),
                                   " mm\n"
                               };
            var ankerlengte = new[]
                                  {
                                      EN199242Resources.Ankerlengte, "h~ef~",
                                      _model.Ankers[0].BoltProperties.EffectiveLength.ToString(), " mm\n"
                                  };
            var sleutelwijdte = new[]
                                    {
                                        EN199242Resources.SleutelwijdteBout, "d~h~",
                                        _model.Ankers[0].BoltProperties.JawSize.ToString(), " mm\n"
                                    };
            var dikteBoutkop = new[]
                                   {
                                       EN199242Resources.DikteBoutkop, "t~h~",
                                       _model.Ankers[0].BoltProperties.ThicknessAnchorHead.ToString(), " mm\n"
                                   };
            var diameterAnkerbus = new[]
                                       {
                                           EN199242Resources.DiameterAnkerbus, EN199242Resources.DBus,
                                           _model.Ankers[0].BoltProperties.DiameterConnector.ToString("F0", _nfi), " mm\n"
                                       };
            var doorsnedeBout = new[]
                                    {
                                        EN199242Resources.SpanningsdoorsnedeBout, EN199242Resources.ASBout,
                                        _model.Ankers[0].BoltProperties.AreaBolt.ToString(), " mm^2^\n"
                                    };
            var doorsnedeAnkerbus = new[]
                                        {
                                            EN199242Resources.SpanningsdoorsnedeAnkerbus, EN199242Resources.ASBus,
                                            _model.Ankers[0].BoltProperties.AreaConnector.ToString("F0", _nfi), " mm^2^\n"
                                        };
            // Only the value column is right aligned; the label, symbol and unit columns keep the
            // default Near.
            var alignments = new StringAlignment[4];
            alignments[2] = StringAlignment.Far;

            _output.CreateTable(4, percent, ankertype, alignments);
            // The anchor remark is written directly after the anchor type row and before the size
            // row, so it appears under the type.
            _output.OutputAnkerOpmerking(_output, _model.Ankers[0].BoltProperties.Description, bFoundInAnkerList);
            // The value column widens from 10 to 20 and the label column narrows to 60 for the
            // longer size string. The next two statements restore 70 and 10 before the remaining
            // rows.
            percent[0] = 60f;
            percent[2] = 20f;
            _output.CreateTable(4, percent, afmeting, alignments);
            percent[0] = 70f;
            percent[2] = 10f;
            _output.CreateTable(4, percent, ankerlengte, alignments);
            _output.CreateTable(4, percent, sleutelwijdte, alignments);
            _output.CreateTable(4, percent, dikteBoutkop, alignments);
            _output.CreateTable(4, percent, diameterAnkerbus, alignments);
            _output.CreateTable(4, percent, doorsnedeBout, alignments);
            _output.CreateTable(4, percent, doorsnedeAnkerbus, alignments);
            _output.SkipLine(2);

            _output.DrawString(EN199242Resources.StaalgegevensBout + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            var boutkwaliteit = new[] { EN199242Resources.BoutkwaliteitMinimaal88, "", "", "\n" };
            var vloeigrensBout = new[]
                                     {
                                         EN199242Resources.KarakteristiekeWaardeVanVloeiOfRekgrens, "f~yk~",
                                         _model.Ankers[0].BoltProperties.BoltSteel.f_yk.ToString(), " MPa\n"
                                     };
            var treksterkteBout = new[]
                                      {
                                          EN199242Resources.KarakteristiekeTreksterkte, "f~uk~",
                                          _model.Ankers[0].BoltProperties.BoltSteel.f_uk.ToString(), " MPa\n"
                                      };
            var elasticiteitBout = new[]
                                       {
                                           EN199242Resources.Elasticiteitsmodulus, "E~sd~",
                                           _model.Ankers[0].BoltProperties.BoltSteel.ElasticityModulus.ToString(), " MPa\n"
                                       };
            // Heading rows such as this one carry only a label, with empty symbol and value cells
            // and a line break in the unit column.
            var factorenBout = new[] { EN199242Resources.PartieleVeiligheidsFactorenVoorStaalArtikel44311, "", "", "\n" };
            var trekfactorBout = new[]
                                     {
                                         EN199242Resources.PartieleVeiligheidsfactorVoorTrekbelasting, EN199242Resources.GMsTrek,
                                         _design.GammaMsTensionBolt.ToString("F2", _nfi), "\n"
                                     };
            var afschuiffactorBout = new[]
                                         {
                                             EN199242Resources.PartieleVeiligheidsfactorVoorAfschuifbelasting, EN199242Resources.GMsAfschuif,
                                             _design.GammaMsShearBolt.ToString("F2", _nfi), "\n"
                                         };
            _output.CreateTable(4, percent, boutkwaliteit, alignments);
            _output.CreateTable(4, percent, vloeigrensBout, alignments);
            _output.CreateTable(4, percent, treksterkteBout, alignments);
            _output.CreateTable(4, percent, elasticiteitBout, alignments);
            _output.SkipLine(1);
            _output.CreateTable(4, percent, factorenBout, alignments);
            _output.CreateTable(4, percent, trekfactorBout, alignments);
            _output.CreateTable(4, percent, afschuiffactorBout, alignments);
            _output.SkipLine(1);

            _output.DrawString(EN199242Resources.StaalgegevensAnkerbus + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            var vloeigrensBus = new[]
                                    {
                                        EN199242Resources.KarakteristiekeWaardeVanVloeiOfRekgrens, "f~yk~",
                                        _model.Ankers[0].BoltProperties.ConnectorSteel.f_yk.ToString(), " MPa\n"
                                    };
            var treksterkteBus = new[]
                                     {
                                         EN199242Resources.KarakteristiekeTreksterkte, "f~uk~",
                                         _model.Ankers[0].BoltProperties.ConnectorSteel.f_uk.ToString(), " MPa\n"
                                     };
            var elasticiteitBus = new[]
                                      {
                                          EN199242Resources.Elasticiteitsmodulus, "E~sd~",
                                          _model.Ankers[0].BoltProperties.ConnectorSteel.ElasticityModulus.ToString(), " MPa\n"
                                      };
            var factorenBus = new[] { EN199242Resources.PartieleVeiligheidsFactorenVoorStaalArtikel44311, "", "", "\n" };
            var trekfactorBus = new[]
                                    {
                                        EN199242Resources.PartieleVeiligheidsfactorVoorTrekbelasting, EN199242Resources.GMsTrek,
                                        _design.GammaMsTensionConnector.ToString("F2", _nfi), "\n"
                                    };
            var afschuiffactorBus = new[]
                                        {
                                            EN199242Resources.PartieleVeiligheidsfactorVoorAfschuifbelasting, EN199242Resources.GMsAfschuif,
                                            _design.GammaMsShearConnector.ToString("F2", _nfi), "\n"
                                        };
            _output.CreateTable(4, percent, vloeigrensBus, alignments);
            _output.CreateTable(4, percent, treksterkteBus, alignments);
            _output.CreateTable(4, percent, elasticiteitBus, alignments);
            _output.SkipLine(1);
            _output.CreateTable(4, percent, factorenBus, alignments);
            _output.CreateTable(4, percent, trekfactorBus, alignments);
            _output.CreateTable(4, percent, afschuiffactorBus, alignments);
            _output.SkipLine(1);

            _output.DrawString(EN199242Resources.Betongegevens + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            var sterkteklasse = new[]
                                    {
                                        EN199242Resources.Betonsterkteklasse, "",
                                        _model.Betonkwaliteit.ToString(), "\n"
                                    };
            var elementdikte = new[]
                                   {
                                       EN199242Resources.Elementdikte, EN199242Resources.HBeton,
                                       _model.HoogteBeton.ToString(), " mm\n"
                                   };
            var gescheurdText = _model.Betongescheurd ? EN199242Resources.Ja : EN199242Resources.Nee;
            var gescheurd = new[] { EN199242Resources.Gescheurd, "", gescheurdText, "\n" };
            var dekking = new[]
                              {
                                  EN199242Resources.MinimaleDekking, "c~min~",
                                  _model.Dekking.ToString(), " mm\n"
                              };
            // One value is shown for four partial factors because they all print GammaMcTension;
            // the long symbol string needs the wider second column set below.
            var factorenBeton = new[]
                                    {
                                        EN199242Resources.PartieleVeiligheidsFactoren, "@g~Mc~=@g~Mp~=@g~Msp~=@g~Mcb~",
                                        _design.GammaMcTension.ToString("F2", _nfi), "\n"
                                    };
            _output.CreateTable(4, percent, sterkteklasse, alignments);
            _output.CreateTable(4, percent, elementdikte, alignments);
            _output.CreateTable(4, percent, gescheurd, alignments);
            _output.CreateTable(4, percent, dekking, alignments);
            // The symbol column grows to 30 for the factor row only. Both entries are then
            // restored to 70 and 10 so percent again holds its initial values for
            // WriteExternalForces and WriteAnkerkrachten.
            percent[0] = 50f;
            percent[1] = 30f;
            _output.CreateTable(4, percent, factorenBeton, alignments);
            _output.SkipLine(1);
            percent[0] = 70f;
            percent[1] = 10f;

            // The vertical positions before and after the configuration text are passed to
            // DrawImage together with the fastener drawing, so the drawing is placed relative to
            // that span of text.
            var startY = _output.Y;
            _output.DrawString(EN199242Resources.Ankerconfiguratie + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            // The configuration paragraph is assembled from several resource fragments joined by
            // single spaces and drawn as one string.
            var configuratie = EN199242Resources.ConfiguratieVolgensFiguur + " " +
                               EN199242Resources.AnkersNietTegenVoetplaat + " " +
                               EN199242Resources.GelastArtikel6331 + " " +
                               EN199242Resources.AnkerplaatVervormtNietTen + " " +
                               EN199242Resources.GevolgeVanDe + " " +
                               EN199242Resources.OntwerpbelastingenArtikel731 + " " +
                               EN199242Resources.AlleAnkersHebbenEenGelijke + " " +
                               EN199242Resources.StijfheidArtikel731 + "\n";
            _output.DrawString(configuratie, 0f, 30f);
            _output.SkipLine(1);
            var endY = _output.Y;
            _output.DrawImage(_drawingFasteners, startY, endY);
        }

        /// <summary>
        /// Writes the design actions from the model: bending moment, normal force and shear with
        /// one decimal, then the shear eccentricity and its angle to the x axis with no decimals.
        /// The model values are printed as stored, without the division by 1000 applied to the
        /// design forces in WriteAnkerkrachten.
        /// </summary>
        private void WriteExternalForces()
        {
            var alignments = new StringAlignment[4];
            alignments[2] = StringAlignment.Far;

            _output.DrawString(EN199242Resources.UitwendigeBelastingOpDeVerbinding + "\n", _sectionFont);
            _output.Font = _standardFont;
            var moment = new[]
                             {
                                 EN199242Resources.BuigendMoment, "M~Ed;y~",
                                 _model.Mdy.ToString("F1", _nfi), " kNm\n"
                             };
            var normaalkracht = new[]
                                    {
                                        EN199242Resources.Normaalkracht, "N~Ed;z~",
                                        _model.Ndz.ToString("F1", _nfi), " kN\n"
                                    };
            var dwarskracht = new[]
                                  {
                                      EN199242Resources.Dwarskracht, "V~Ed;x~",
                                      _model.Vdx.ToString("F1", _nfi), " kN\n"
                                  };
            var excentriciteit = new[]
                                     {
                                         EN199242Resources.DwarskrachtExcentriciteit, "e~y~ V~Ed;x~",
                                         _model.EyVdx.ToString("F0", _nfi), " mm\n"
                                     };
            var hoek = new[]
                           {
                               EN199242Resources.HoekDwarskrachtEnPositieveXAs, "@a~VEd;x~",
                               _model.AngleVdx.ToString("F0", _nfi), " °\n"
                           };
            _output.CreateTable(4, percent, moment, alignments);
            _output.CreateTable(4, percent, normaalkracht, alignments);
            _output.CreateTable(4, percent, dwarskracht, alignments);
            _output.CreateTable(4, percent, excentriciteit, alignments);
            _output.CreateTable(4, percent, hoek, alignments);
            _output.SkipLine(2);
        }

        /// <summary>
        /// Writes the tension force in each anchor, the largest anchor force and the group force
        /// when the design holds a tension array; otherwise it prints that there is no tension in
        /// the bolts. It then writes the shear per anchor as the design shear spread evenly over
        /// all anchors, together with the group shear.
        /// </summary>
        private void WriteAnkerkrachten()
        {
            var alignments = new StringAlignment[4];
            alignments[2] = StringAlignment.Far;

            _output.DrawString(EN199242Resources.Ankerkrachten + "\n", _sectionFont);
            _output.DrawString(EN199242Resources.NormaalkrachtenInDeBouten + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            var normaalkrachten = _design.N_Ed;
            if (normaalkrachten != null)
            {
                // Anchor numbers are 1-based in the report. Each force is divided by 1000 and
                // shown with one decimal, e.g. 15000 prints "15.0".
                for (var i = 0; i < normaalkrachten.Length; i++)
                {
                    var ankerNummer = i + 1;
                    var symbool = String.Format(EN199242Resources.NEdAnker0, ankerNummer);
                    var line = new[]
                                   {
                                       EN199242Resources.Ankerkolom + ankerNummer.ToString() + "*", symbool,
                                       (normaalkrachten[i] / 1000).ToString("F1", _nfi), " kN\n"
                                   };
                    _output.CreateTable(4, percent, line, alignments);
                }
                var maximum = new[]
                                  {
                                      EN199242Resources.MaximumNormaalkrachtOpAnker, EN199242Resources.NEDAnkerMax,
                                      (_design.N_h_Ed / 1000).ToString("F1", _nfi), " kN\n"
                                  };
                var groep = new[]
                                {
                                    EN199242Resources.NormaalkrachtOpAnkergroep, EN199242Resources.NEDAnkergroep,
                                    (_design.N_g_Ed / 1000).ToString("F1", _nfi), " kN\n"
                                };
                _output.CreateTable(4, percent, maximum, alignments);
                _output.CreateTable(4, percent, groep, alignments);
                _output.SkipLine(1);
            }
            else
            {
                _output.DrawString(EN199242Resources.ErZijnGeenTrekkrachtenInDeBouten, _standardFont);
                _output.SkipLine(1);
            }
            _output.DrawString(EN199242Resources.DwarskrachtOpAnker + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            _output.DrawString(EN199242Resources.AlleAnkersWordenMeegenomenInDeAfdrachtVanDeDwarskracht + "\n");
            // Shear per anchor is an even split of the design shear over all anchors, e.g. V_Ed 20
            // with 4 anchors prints "5.0"; unlike the tension values, no division by 1000 is
            // applied here.
            var dwarskrachtAnker = new[]
                                       {
                                           EN199242Resources.MaximumDwarskrachtEnkelAnker, EN199242Resources.VEDAnkerMax,
                                           (_design.V_Ed / _model.Ankers.Count).ToString("F1", _nfi), " kN\n"
                                       };
            var dwarskrachtGroep = new[]
                                       {
                                           EN199242Resources.MaximumDwarskrachtAnkergroep, EN199242Resources.VEDAnkergroep,
                                           _design.V_Ed.ToString("F1", _nfi), " kN\n"
                                       };
            _output.CreateTable(4, percent, dwarskrachtAnker, alignments);
            _output.CreateTable(4, percent, dwarskrachtGroep, alignments);
            _output.SkipLine(3);
        }

        /// <summary>
        /// Prints the main heading for all failure calculations and the heading for tension
        /// failures. When the model has neither normal force nor moment, it prints a not-relevant
        /// note and returns false, so the caller skips articles 6.2.5 to 6.2.7. Otherwise it prints
        /// steel failure of bolt and connector, then pull-out including the bearing area formula,
        /// and returns true. All results come from the design; the method only assembles formula
        /// and value strings.
        /// </summary>
        private bool WriteBezwijkMechanismenArticle6_2()
        {
            _output.DrawString(EN199242Resources.BerekeningRekenwaardeVanDeSterkteVoorMogelijke + "\n", _titleFont);
            _output.DrawString(EN199242Resources.BezwijkmechanismenVolgensEN199242 + "\n", _titleFont);
            _output.SkipLine(2);
            _output.DrawString(EN199242Resources.ABezwijkmechnismenTenGevolgeVanNormaaltrekkrachtArtikel62 + "\n", _sectionFont);
            _output.SkipLine(1);
            // This test returns before any union block is opened, so no EndUnionRect is needed on
            // the early-return path.
            if (_model.Ndz == 0 && _model.Mdy == 0)
            {
                _output.Font = _standardFont;
                _output.DrawString(EN199242Resources.BezwijkmechanismenNietRelevantOmdatErGeenNormaalkrachtInDeAnkersAanwezigIs + "\n");
                _output.SkipLine(1);
                return false;
            }

            float[] titleWidths = { 50f, 50f };
            var titleAlignments = new StringAlignment[2];
            titleAlignments[1] = StringAlignment.Far;
            var title = new[] { EN199242Resources.StaalbreukAnkerEnkelAnker, EN199242Resources.Artikel623 + "\n" };
            _output.Font = _standardItalicFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, titleWidths, title, titleAlignments);
            _output.Font = _standardFont;
            _output.DrawString(EN199242Resources.ABout + "\n");

            // Six columns: symbol, symbolic formula, equals sign, substituted values, result and
            // unit; the equals, values and result columns are right aligned.
            float[] widths = { 9.6f, 35f, 2.4f, 33f, 10f, 10f };
            var alignments = new StringAlignment[6];
            alignments[2] = StringAlignment.Far;
            alignments[3] = StringAlignment.Far;
            alignments[4] = StringAlignment.Far;

            // Builds the substituted-values text; for example, area 100, f_uk 500 and gamma 1.5
            // give "100.0 * 500/1.5    =". The result cell shows N_Rd_s_bolt from the design, not
            // a value computed here. f_uk uses the culture-dependent ToString.
            var boltValues = String.Format("{0} * {1}/{2}    =",
                                           _model.Ankers[0].BoltProperties.AreaBolt.ToString("F1", _nfi),
                                           _model.Ankers[0].BoltProperties.BoltSteel.f_uk.ToString(),
                                           _design.GammaMsTensionBolt.ToString("F1", _nfi));
            var boltLine = new[]
                               {
                                   EN199242Resources.NRdSBout, "=  A~s;min~ * f~uk~ / @g~Ms~", "=", boltValues,
                                   _design.N_Rd_s_bolt.ToString("F1", _nfi), " kN\n"
                               };
            _output.CreateTable(6, widths, boltLine, alignments);
            _output.SkipLine(1);
            _output.DrawString(EN199242Resources.BAnkerbus + "\n");
            var connectorValues = String.Format("{0} * {1}/{2}    =",
                                                _model.Ankers[0].BoltProperties.AreaConnector.ToString("F1", _nfi),
                                                _model.Ankers[0].BoltProperties.ConnectorSteel.f_uk.ToString(),
                                                _design.GammaMsTensionConnector.ToString("F1", _nfi));
            var connectorLine = new[]
                                    {
                                        EN199242Resources.NRdSBus, "=  A~s;min~ * f~uk~ / @g~Ms~", "=", connectorValues,
                                        _design.N_Rd_s_connector.ToString("F1", _nfi), " kN\n"
                                    };
            _output.CreateTable(6, widths, connectorLine, alignments);
            // The union block is closed and a new one opened, so steel failure and pull-out form
            // separate groups.
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.SkipLine(1);
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }

            var pulloutTitle = new[] { EN199242Resources.UittrekkenEnkelAnker, EN199242Resources.Artikel624 + "\n" };
            _output.Font = _standardItalicFont;
            _output.CreateTable(2, titleWidths, pulloutTitle, titleAlignments);
            _output.SkipLine(1);
            _output.Font = _standardFont;
            // Pull-out values are shown as 6 times the bearing area, the cube strength and the
            // cracking factor over the partial factor; the result cell is the design's N_Rd_p.
            var pulloutValues = String.Format("6 * {0} * {1} * {2}/{3}    =",
                                              _design.En199242_6_2_4.A_h.ToString("F0", _nfi),
                                              _design.f_ck_cube.ToString("F0", _nfi),
                                              _design.En199242_6_2_4.Psi_ucr_N.ToString("F1", _nfi),
                                              _design.GammaMcTension.ToString("F1", _nfi));
            var pulloutLine = new[]
                                  {
                                      "N~Rd;p~", "=  6 * A~h~ * f~ck,cube~ * @Y~ucr,N~ / @g~Mp~", "=", pulloutValues,
                                      _design.N_Rd_p.ToString("F1", _nfi), " kN\n"
                                  };
            _output.CreateTable(6, widths, pulloutLine, alignments);
            // The bearing area is shown twice, once symbolically and once with numbers. For
            // example, D_h 30 and D 16 give pi/4 × (900 − 256) ≈ 505.8, printed as "506" if A_h
            // holds that value.
            var areaValues = String.Format("=@p/4*({0}^2^-{1}^2^)",
                                           _design.En199242_6_2_4.D_h.ToString("F0", _nfi),
                                           _design.En199242_6_2_4.D.ToString("F0", _nfi));
            var areaFormula = new[] { "A~h~", "=@p/4*(d~h~^2^-d~nom~^2^)", "=", "", "", "\n" };
            var areaResult = new[]
                                 {
                                     "", areaValues, "", "=",
                                     _design.En199242_6_2_4.A_h.ToString("F0", _nfi), " mm^2^\n"
                                 };
            _output.CreateTable(6, widths, areaFormula, alignments);
            _output.CreateTable(6, widths, areaResult, alignments);
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.SkipLine(1);
            return true;
        }

        /// <summary>
        /// Prints concrete cone failure of the anchor group. It shows the design value from
        /// ConcreteConeUC, the characteristic value, h_ef, s_cr,N and c_cr,N, then N0_Rk,c, the
        /// area ratio and the psi factors for edge, shell spalling and eccentricity. All numbers
        /// are read from the design's 6.2.5 article; this method only formats them.
        /// </summary>
        private void WriteBezwijkMechanismenArticle6_2_5()
        {
            float[] titleWidths = { 50f, 50f };
            float[] widths = { 10.2f, 34.7f, 2.4f, 32.7f, 10f, 10f };
            var titleAlignments = new StringAlignment[2];
            titleAlignments[1] = StringAlignment.Far;
            var alignments = new StringAlignment[6];
            alignments[2] = StringAlignment.Far;
            alignments[3] = StringAlignment.Far;
            alignments[4] = StringAlignment.Far;
            var article = _design.En199242_6_2_5;

            var title = new[] { EN199242Resources.BetonkegelbreukAnkergroep, EN199242Resources.Artikel625 + "\n" };
            _output.Font = _standardItalicFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, titleWidths, title, titleAlignments);
            _output.SkipLine(1);
            _output.Font = _standardFont;

            var designLine = new[]
                                 {
                                     "N~Rd;c~", "=  N~Rk;c~/@g~Mc~", "", "=",
                                     (_design.ConcreteConeUC.Strength / 1000).ToString("F1", _nfi), " kN\n"
                                 };
            var characteristicLine = new[]
                                         {
                                             "N~Rk;c~", "=  N^0^~Rk;c~*A~c,N~/A^0^~c,N~*@Y~S,N~*@Y~re,N~*@Y~ec,N~", "", "=",
                                             (article.N_Rk_c / 1000).ToString("F1", _nfi), " kN\n"
                                         };
            _output.CreateTable(6, widths, designLine, alignments);
            _output.CreateTable(6, widths, characteristicLine, alignments);

            // Narrows columns 1 and 2 to 10 and left-aligns them for the short "= value" and "mm"
            // rows; the formula rows below widen them again.
            widths[1] = 10f;
            widths[2] = 10f;
            alignments[1] = StringAlignment.Near;
            alignments[2] = StringAlignment.Near;
            var hefLine = new[]
                              {
                                  "h~ef~",
                                  String.Format("=  {0}", _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi)),
                                  "mm", "", "", "\n"
                              };
            _output.CreateTable(6, widths, hefLine, alignments);
            var scrLine = new[]
                              {
                                  "s~cr;N~", String.Format("=  {0}", article.S_cr_N.ToString("F0", _nfi)),
                                  "mm", "", "", "\n"
                              };
            _output.CreateTable(6, widths, scrLine, alignments);
            var ccrLine = new[]
                              {
                                  "c~cr;N~", String.Format("=  {0}", article.C_cr_N.ToString("F0", _nfi)),
                                  "mm", "", "", "\n"
                              };
            _output.CreateTable(6, widths, ccrLine, alignments);

            // Widths are set back for the formula rows, with the unit column reduced to 9. The
            // values column keeps its right alignment from the start of the method.
            widths[1] = 34.7f;
            widths[2] = 1.4f;
            widths[3] = 34.7f;
            widths[4] = 9f;
            alignments[1] = StringAlignment.Near;
            alignments[2] = StringAlignment.Far;

            string kSymbol;
            double kValue;
            // The k factor and its symbol follow the cracked-concrete flag of the article, so the
            // printed symbol always matches the value used.
            if (article.ConcreteCracked)
            {
                kSymbol = "k~cr~";
                kValue = article.k_cr;
            }
            else
            {
                kSymbol = "k~ucr~";
                kValue = article.k_ucr;
            }
            // For example, k 10.0, f_ck_cube 30 and h_ef 200 give "10.0*30^0.5^*200^1.5^  =". The
            // result cell is the article's N_0_Rk_c divided by 1000.
            var n0Values = String.Format("{0}*{1}^0.5^*{2}^1.5^  =",
                                         kValue.ToString("F1", _nfi),
                                         _design.f_ck_cube.ToString("F0", _nfi),
                                         _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi));
            var n0Line = new[]
                             {
                                 "N^0^~Rk;c~", "=  " + kSymbol + "*f~ck;cube~^0.5^*h~ef~^1.5^", "=", n0Values,
                                 (article.N_0_Rk_c / 1000).ToString("F1", _nfi), " kN\n"
                             };
            _output.CreateTable(6, widths, n0Line, alignments);

            var areaLine = new[]
                               {
                                   "A~c,N~/A^0^~c;N~", "=", "=",
                                   String.Format("{0} / {1}  =", article.A_c_N.ToString("F0", _nfi), article.A_0_c_N.ToString("F0", _nfi)),
                                   article.A_c_N_A_0_c_N.ToString("F2", _nfi), "\n"
                               };
            _output.CreateTable(6, widths, areaLine, alignments);

            // An edge distance above the threshold prints as the infinity sign, so a free edge
            // does not print as a huge number in the formula.
            var randafstand = article.C > _almostInfinity ? _infinity : article.C.ToString("F0", _nfi);
            var psiSLine = new[]
                               {
                                   "@Y~S,N~", "=  min(1,{0.7+0.3*(~~c/~~c~cr,N~)} )", "=",
                                   String.Format("min(1,{{0.7+0.3*({0}/{1})}})=", randafstand, article.C_cr_N.ToString("F0", _nfi)),
                                   article.Psi_s_N.ToString("F2", _nfi), "\n"
                               };
            _output.CreateTable(6, widths, psiSLine, alignments);

            // The shell spalling factor is shown as min(1, 0.5 + h_ef/200), e.g. h_ef 100 gives
            // 1.0; the printed result is the article's Psi_re_N.
            var psiReLine = new[]
                                {
                                    "@Y~re,N~", "=  min(1,{0.5+[~~h~ef~/200]})", "=",
                                    String.Format("min(1,{{0.5 +[{0}/200] }})=", _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi)),
                                    article.Psi_re_N.ToString("F2", _nfi), "\n"
                                };
            _output.CreateTable(6, widths, psiReLine, alignments);

            // The eccentricity uses the same infinity substitution as the edge distance before
            // being placed in the formula.
            var excentriciteit = article.e_N > _almostInfinity ? _infinity : article.e_N.ToString("F0", _nfi);
            var psiEcLine = new[]
                                {
                                    "@Y~ec,N~", "=  min(1, {1/[1+2*(~~e~N~/s~cr,N~)]})", "=",
                                    String.Format("min(1,{{1/[1+2*({0}/{1})]}})=", excentriciteit, article.S_cr_N.ToString("F0", _nfi)),
                                    article.Psi_ec_N.ToString("F2", _nfi), "\n"
                                };
            _output.CreateTable(6, widths, psiEcLine, alignments);
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
        }

        /// <summary>
        /// Prints splitting of the anchor group in two parts, splitting due to placement of the
        /// anchors and splitting due to loading. tabel4 selects the table 4 or table 2 wording from
        /// the model setting. When placement causes no splitting and the article reports no need
        /// for a split calculation, the method ends after the placement and loading messages.
        /// Otherwise it prints the splitting design value, h_ef, s_cr,sp and c_cr,sp, and the cone
        /// factors read from the cone article held inside the splitting article.
        /// </summary>
        private void WriteBezwijkMechanismenArticle6_2_6()
        {
            float[] titleWidths = { 50f, 50f };
            float[] widths = { 9.6f, 66.4f, 2f, 2f, 10f, 10f };
            var tabel4 = _model.Article6_3_5_2_7 == 0;
            var titleAlignments = new StringAlignment[2];
            titleAlignments[1] = StringAlignment.Far;
            var alignments = new StringAlignment[6];
            alignments[2] = StringAlignment.Far;
            alignments[3] = StringAlignment.Far;
            alignments[4] = StringAlignment.Far;
            var article = _design.En199242_6_2_6;

            _output.SkipLine(1);
            var title = new[] { EN199242Resources.SplijtenAnkergroep, EN199242Resources.Artikel626 + "\n" };
            _output.Font = _standardItalicFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, titleWidths, title, titleAlignments);
            _output.Font = _standardFont;
            _output.SkipLine(1);
            _output.brickGraph.StringFormat.Value.Alignment = StringAlignment.Near;

            // Evaluated once and reused for the placement message and for the early-return test
            // below.
            var geenSplijtenDoorPlaatsing = article.Check_SplittingDueToAnchorPlacement();
            _output.DrawString(EN199242Resources.SplijtenTenGevolgeVanPlaatsingAnkersEnMonterenVerbinding + "\n");
            if (geenSplijtenDoorPlaatsing)
            {
                _output.DrawString(EN199242Resources.SplijtenTenGevolgeVanPlaatsingHetAnkerEnMonterenVanDeVerbindingTreedtNietOp + "\n");
                _output.DrawString(EN199242Resources.DeVerbindingVoldoetAanDeMinimumEisenGesteldAanDeRandafstandOnderlinge + "\n");
                _output.DrawString(EN199242Resources.AfstandVanAnkersEnElementdikteIsVolgensCUR25Tabel4 + "\n");
            }
            else
            {
                if (tabel4)
                {
                    _output.DrawString(EN199242Resources.S1S2HCVoldoenNietAanDeMinimumWaardeVolgensTabel4Speciale + "\n");
                }
                else
                {
                    _output.DrawString(EN199242Resources.S1S2HCVoldoenNietAanDeMinimumWaardeVolgensTabel2Speciale + "\n");
                }
                _output.DrawString(EN199242Resources.WapeningIsBenodigdOmSplijtenTenGevolgeVanHetPlaatsenVanHetAnker + "\n");
                _output.DrawString(EN199242Resources.EnMonterenVanDeVerbindingTeVoorkomen + "\n");
            }
            _output.SkipLine(1);
            _output.DrawString(EN199242Resources.SplijtenTenGevolgeVanBelasten + "\n");
            // The early return needs both conditions; it closes the union block and skips lines
            // before leaving, like the normal end of the method.
            if (geenSplijtenDoorPlaatsing && article.NoNeedForSplitCalculation)
            {
                _output.DrawString(EN199242Resources.SplijtenTenGevolgeVanHetBelastenVanDeVerbindingTreedtNietOpOmdatDe + "\n");
                _output.DrawString(EN199242Resources.VerbindingVoldoetAanHetGesteldeInArtikel626 + "\n");
                if (_union)
                {
                    _output.brickGraph.EndUnionRect();
                }
                _output.SkipLine(1);
                return;
            }
            // Both branches print the same first and third lines; only the table reference in the
            // middle line differs.
            if (tabel4)
            {
                _output.DrawString(EN199242Resources.HCVoldoetNietAanDeVoorwaardeAlsGenoemdInArtikel626In + "\n");
                _output.DrawString(EN199242Resources.CombinatieMetTabel4ControleVanDeSplijtsterkteTeGevolgeVanBelasten + "\n");
                _output.DrawString(EN199242Resources.VolgensArtikel626IsNoodzakelijk + "\n");
            }
            else
            {
                _output.DrawString(EN199242Resources.HCVoldoetNietAanDeVoorwaardeAlsGenoemdInArtikel626In + "\n");
                _output.DrawString(EN199242Resources.CombinatieMetTabel2ControleVanDeSplijtsterkteTeGevolgeVanBelasten + "\n");
                _output.DrawString(EN199242Resources.VolgensArtikel626IsNoodzakelijk + "\n");
            }
            _output.SkipLine(1);

            var designLine = new[]
                                 {
                                     "N~Rd;sp~", "= N^0^~Rk~*@Y~A,N~*@Y~s,N~*@Y ~ec,N~*@Y~re,N~*@Y~h,sp~/ @g~Msp~", "", "=",
                                     (_design.SplittingUC.Strength / 1000).ToString("F1", _nfi), " kN\n"
                                 };
            _output.CreateTable(6, widths, designLine, alignments);
            _output.SkipLine(1);

            widths[1] = 10f;
            widths[2] = 10f;
            alignments[1] = StringAlignment.Near;
            alignments[2] = StringAlignment.Near;
            var hefLine = new[]
                              {
                                  "h~ef~",
                                  String.Format("=  {0}", _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi)),
                                  "mm", "", "", "\n"
                              };
            _output.CreateTable(6, widths, hefLine, alignments);
            var scrLine = new[]
                              {
                                  "s~cr;sp~", String.Format("=  {0}", article.S_cr_sp.ToString("F0", _nfi)),
                                  "mm", "", "", "\n"
                              };
            _output.CreateTable(6, widths, scrLine, alignments);
            var ccrLine = new[]
                              {
                                  "c~cr;sp~", String.Format("=  {0}", article.C_cr_sp.ToString("F0", _nfi)),
                                  "mm", "", "", "\n"
                              };
            _output.CreateTable(6, widths, ccrLine, alignments);

            // A new width array replaces the one changed above, which leaves the earlier mutations
            // without effect on these rows.
            widths = new[] { 9.6f, 35f, 1.4f, 35f, 9f, 10f };
            alignments[1] = StringAlignment.Near;
            alignments[2] = StringAlignment.Far;

            // The cone values here are read from the cone article held inside the splitting
            // article, not from the design's own 6.2.5 article.
            var coneArticle = article.En1992_4_2_A6_2_5;
            string kSymbol;
            double kValue;
            if (coneArticle.ConcreteCracked)
            {
                kSymbol = "k~cr~";
                kValue = coneArticle.k_cr;
            }
            else
            {
                kSymbol = "k~ucr~";
                kValue = coneArticle.k_ucr;
            }
            var n0Values = String.Format("{0}*{1}^0.5^*{2}^1.5^  =",
                                         kValue.ToString("F1", _nfi),
                                         _design.f_ck_cube.ToString("F0", _nfi),
                                         _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi));
            var n0Line = new[]
                             {
                                 "N^0^~Rk;c~", "=  " + kSymbol + "*f^'^~ck~^0.5^*h~ef~^1.5^", "=", n0Values,
                                 (coneArticle.N_0_Rk_c / 1000).ToString("F1", _nfi), " kN\n"
                             };
            _output.CreateTable(6, widths, n0Line, alignments);
            _output.SkipLine(1);

            var psiALine = new[]
                               {
                                   "@Y~A,N~", "=  A~c,N~/A^0^~c;N~", "=",
                                   String.Format("{0} / {1}  =", coneArticle.A_c_N.ToString("F0", _nfi), coneArticle.A_0_c_N.ToString("F0", _nfi)),
                                   coneArticle.A_c_N_A_0_c_N.ToString("F2", _nfi), "\n"
                               };
            _output.CreateTable(6, widths, psiALine, alignments);

            // The same infinity substitution as in the cone section; the denominator printed is
            // the nested article's C_cr_N.
            var randafstand = coneArticle.C > _almostInfinity ? _infinity : coneArticle.C.ToString("F0", _nfi);
            var psiSLine = new[]
                               {
                                   "@Y~S,N~", "=  min(1,{0.7+0.3*(~~c/c~cr,sp~)})", "=",
                                   String.Format("min(1,{{0.7+0.3*({0}/{1})}})=", randafstand, coneArticle.C_cr_N.ToString("F0", _nfi)),
                                   coneArticle.Psi_s_N.ToString("F2", _nfi), "\n"
                               };
            _output.CreateTable(6, widths, psiSLine, alignments);

            var psiReLine = new[]
                                {
                                    "@Y~re,N~", "=  min(1,{0.5+[~~h~ef~/200]})", "=",
                                    String.Format("min(1,{{0.5+[{0}/200]}})=", _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi)),
                                    coneArticle.Psi_re_N.ToString("F2", _nfi), "\n"
                                };
            _output.CreateTable(6, widths, psiReLine, alignments);

            var excentriciteit = coneArticle.e_N > _almostInfinity ? _infinity : coneArticle.e_N.ToString("F0", _nfi);
            var psiEcLine = new[]
                                {
                                    "@Y~ec,N~", "=  min(1,{1/[1+2*(~~e~N~/s~cr,sp~)]})", "=",
                                    String.Format("min(1,{{1/[1+2*({0}/{1})]}})=", excentriciteit, coneArticle.S_cr_N.ToString("F0", _nfi)),
                                    coneArticle.Psi_ec_N.ToString("F2", _nfi), "\n"
                                };
            _output.CreateTable(6, widths, psiEcLine, alignments);

            var psiHLine = new[]
                               {
                                   "@Y~h,sp~", "=  " + article.Psi_h_sp.ToString("F2", _nfi), "", "", "", "\n"
                               };
            _output.CreateTable(6, widths, psiHLine, alignments);
            // The note about special reinforcement is printed only in the table 4 case.
            if (tabel4)
            {
                _output.SkipLine(1);
                _output.DrawString(EN199242Resources.NoteMetSpecialeWapeningKanSplijtenWordenVoorkomen + "\n", _standardItalicFont);
            }
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.Font = _standardFont;
            _output.SkipLine(2);
        }

        /// <summary>
        /// Fills the comparison and verdict cells of one edge row against the test distance. For
        /// example, with a test distance of 100, an edge of 80 gives "&lt; 100" and a check-needed
        /// verdict, while 150 gives "&gt; 100" and a sufficient verdict. An edge exactly at 100 is
        /// not smaller, so it counts as sufficient. Cells 3 and 4 of the passed array are
        /// overwritten.
        /// </summary>
        private void Article6_2_7Helper(double toetsafstand, double afstand, string[] cx_x)
        {
            string vergelijking;
            string oordeel;
            if (toetsafstand > afstand)
            {
                oordeel = EN199242Resources.ControleNoodzakelijk;
                vergelijking = "<";
            }
            else
            {
                oordeel = EN199242Resources.Voldoende;
                vergelijking = ">";
            }
            cx_x[3] = String.Format("{0} {1}", vergelijking, toetsafstand);
            cx_x[4] = oordeel;
        }

        /// <summary>
        /// Prints blow-out of the anchor row nearest an edge. Each edge distance the model flags is
        /// listed against half the effective length. When the design reports no need for the check,
        /// it prints a reinforcement note only. Otherwise it builds a new 6.2.7 article from the
        /// model's edge distances and flags, then prints the design value and its factors for each
        /// of the four edges the article selects.
        /// </summary>
        private void WriteBezwijkMechanismenArticle6_2_7()
        {
            float[] titleWidths = { 50f, 50f };
            float[] widths = { 9.6f, 66.4f, 1f, 3f, 10f, 10f };
            var titleAlignments = new StringAlignment[2];
            titleAlignments[1] = StringAlignment.Far;
            var alignments = new StringAlignment[6];
            alignments[2] = StringAlignment.Far;
            alignments[3] = StringAlignment.Far;
            alignments[4] = StringAlignment.Far;

            var title = new[] { EN199242Resources.ZijdelingsuitbrekenAnkerrijDichtstBijDeRand, EN199242Resources.Artikel627 + "\n" };
            _output.Font = _standardItalicFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, titleWidths, title, titleAlignments);
            _output.Font = _standardFont;
            _output.brickGraph.StringFormat.Value.Alignment = StringAlignment.Near;
            // Resets the horizontal position to the left margin before the explanatory paragraph.
            _output.SetX(0f);
            _output.DrawString(EN199242Resources.ControleVanDeRandenAlsHetCriteriumCI05HEfOptreedt + "\n");
            _output.SkipLine(2);

            // The test distance is half the effective anchor length, e.g. h_ef 200 gives 100.
            var toetsafstand = 0.5 * _model.Ankers[0].BoltProperties.EffectiveLength;
            widths = new[] { 9.6f, 10f, 10f, 50.3f, 20f, 0.1f };
            alignments = new StringAlignment[6];
            const string afstandFormat = "=     {0}";
            // One row array serves all four edges; each flagged edge rewrites its label, distance
            // and both comparison cells before drawing, so the "{0} {1}" placeholder never reaches
            // the output.
            var randLine = new[] { "", afstandFormat, "mm", "{0} {1}", "", "\n" };
            if (_model.C1_1Needed)
            {
                randLine[0] = "c~1,1~";
                // The edge distance uses the culture-dependent ToString, unlike most other values
                // in this method.
                randLine[1] = String.Format(afstandFormat, _model.C1_1.ToString());
                Article6_2_7Helper(toetsafstand, _model.C1_1, randLine);
                _output.CreateTable(6, widths, randLine, alignments);
            }
            if (_model.C1_2Needed)
            {
                randLine[0] = "c~1,2~";
                randLine[1] = String.Format(afstandFormat, _model.C1_2.ToString());
                Article6_2_7Helper(toetsafstand, _model.C1_2, randLine);
                _output.CreateTable(6, widths, randLine, alignments);
            }
            if (_model.C2_1Needed)
            {
                randLine[0] = "c~2,1~";
                randLine[1] = String.Format(afstandFormat, _model.C2_1.ToString());
                Article6_2_7Helper(toetsafstand, _model.C2_1, randLine);
                _output.CreateTable(6, widths, randLine, alignments);
            }
            if (_model.C2_2Needed)
            {
                randLine[0] = "c~2,2~";
                randLine[1] = String.Format(afstandFormat, _model.C2_2.ToString());
                Article6_2_7Helper(toetsafstand, _model.C2_2, randLine);
                _output.CreateTable(6, widths, randLine, alignments);
            }

            if (!_design.Needforcheck_6_2_7)
            {
                _output.SkipLine(1);
                _output.DrawString(EN199242Resources.InDezeSituatieZalZijdelingsuitbrekenNietOptredenOmdatAlleRandenVoldoenAan + "\n");
                _output.DrawString(EN199242Resources.HetGesteldeCriterium + "\n");
                _output.SkipLine(1);
                _output.DrawString(EN199242Resources.LetOpBijEenAnkerverbindingInEenHoekOfEenSmalBetonelementC2C1MoetHetBetonIn + "\n");
                _output.DrawString(EN199242Resources.DeOmgevingVanDeKopVanDeAnkerboutWordenVoorzienVanWapeningMetEenStaafafstand + "\n");
                _output.DrawString("<= 50 mm.\n");
                if (_union)
                {
                    _output.brickGraph.EndUnionRect();
                }
            }
            else
            {
                alignments[4] = StringAlignment.Far;
                _output.SkipLine(1);
                // CalculateAfstanden fills both arrays through out parameters; the null initial
                // values are only there to declare them.
                double[] afstanden = null;
                bool[] randen = null;
                _model.CalculateAfstanden(out afstanden, out randen);
                var boltsAndEdges = new BoltsAndEdgesHelper(afstanden, randen);
                // The article is built here from model and design inputs rather than taken from
                // the design. The eccentricity comes from the design's 6.2.5 cone article.
                var article = new EN1992_4_2_A6_2_7(EN1992_4_1AnchorType.CastInPlace, boltsAndEdges, _design.f_ck_cube,
                                                    _model.Betongescheurd,
                                                    _model.Ankers[0].BoltProperties.EffectiveLength,
                                                    _model.ConcretePlate.HoogteBeton,
                                                    _model.Ankers[0].BoltProperties.Diameter,
                                                    _model.Ankers[0].BoltProperties.JawSize,
                                                    _design.En199242_6_2_5.e_N);
                // randIndex runs 0 to 3 as 2·i + j, matching the labels: 0 is c1,1, 1 is c1,2, 2
                // is c2,1 and 3 is c2,2.
                var randIndex = 0;
                for (var i = 0; i < 2; i++)
                {
                    for (var j = 0; j < 2; j++)
                    {
                        // Only edges for which this returns true are printed. All article values
                        // read below are taken after this call for the same randIndex.
                        if (article.Determine_N_Rk_cb(randIndex))
                        {
                            // Widths and alignments are set again on every printed edge, because
                            // the block further down replaces both arrays and that replacement
                            // would otherwise carry into the next edge.
                            widths = new[] { 9.6f, 66.4f, 2f, 2f, 10f, 10f };
                            alignments[3] = StringAlignment.Far;
                            var rand = String.Format("~~c~{0},{1}~", (i + 1).ToString(), (j + 1).ToString());
                            _output.DrawString(String.Format(EN199242Resources.ControleRand0 + "\n", rand));
                            _output.SkipLine(1);

                            var designLine = new[]
                                                 {
                                                     "N~Rd;cb~",
                                                     "=  N^0^~Rk;cb~*@A~c,Nb~/@A^0^~c,Nb~*@Y~s,Nb~*@Y~g,Nb~*@Y ~ec,Nb~*@Y~ucr,Nb~/ @g~Msp~",
                                                     "", "=",
                                                     (article.N_Rk_cb / 1000 / _design.GammaMcTension).ToString("F1", _nfi), " kN\n"
                                                 };
                            _output.CreateTable(6, widths, designLine, alignments);
                            _output.SkipLine(1);

                            var n0Formula = new[] { "N^0^~Rk;cb~", "", "", "", "", "" };
                            n0Formula[1] = String.Format("=  8*{0}*A^0.5^~h~*f'~ck,cube~^0.5^\n", rand);
                            _output.CreateTable(6, widths, n0Formula, alignments);

                            var c1 = article.c_1 > _almostInfinity ? _infinity : article.c_1.ToString("F0", _nfi);
                            var n0Values = String.Format("=  8*{0}*{1}*{2}^0.5^", c1,
                                                         article.A_h.ToString("F2", _nfi),
                                                         _design.f_ck_cube.ToString("F0", _nfi));
                            var n0Line = new[]
                                             {
                                                 "N^0^~Rk;cb~", n0Values, "", "=",
                                                 (article.N_0_Rk_cb / 1000).ToString("F2", _nfi), " kN\n"
                                             };
                            _output.CreateTable(6, widths, n0Line, alignments);

                            widths = new[] { 9.6f, 35f, 1.4f, 34f, 10f, 10f };
                            alignments = new StringAlignment[6];
                            alignments[2] = StringAlignment.Far;
                            alignments[3] = StringAlignment.Far;
                            alignments[4] = StringAlignment.Far;

                            var areaLine = new[]
                                               {
                                                   "A~c,Nb~/A^0^~c;Nb~", "=", "=",
                                                   String.Format("{0} / {1}  =", article.A_c_Nb.ToString("F0", _nfi), article.A_0_c_Nb.ToString("F0", _nfi)),
                                                   article.A_cNb_A_0_cNb.ToString("F2", _nfi), "\n"
                                               };
                            _output.CreateTable(6, widths, areaLine, alignments);

                            var psiSLine = new[] { "@Y~S,Nb~", "", "", "=", article.Psi_s_Nb.ToString("F1", _nfi), "\n" };
                            // For an edge in direction 1 (i equals 0), the minimum of the
                            // direction 2 edges is shown, and the reverse for direction 2.
                            var andereRanden = i == 0 ? "~~c~2,1~;c~2,2~" : "~~c~1,1~;c~1,2~";
                            psiSLine[1] = String.Format("=  min(1,{{0.7+0.3*(min[ {0}]/(2*{1}))}})", andereRanden, rand);
                            _output.CreateTable(6, widths, psiSLine, alignments);

                            var psiGLine = new[]
                                               {
                                                   "@Y~g,Nb~",
                                                   String.Format("=  n^0.5^+(1-n^0.5^)*{0}/(4*{1})", rand.Replace("c", "s"), rand),
                                                   "=",
                                                   String.Format("=  {0}^0.5^+(1-{0}^0.5^)*{2}/(4*{1})=",
                                                                 article.NBoltsInRow.ToString("F0", _nfi), c1,
                                                                 article.s_1.ToString("F2", _nfi)),
                                                   "", "\n"
                                               };
                            _output.CreateTable(6, widths, psiGLine, alignments);

                            var psiEcLine = new[]
                                                {
                                                    "@Y~ec,Nb~",
                                                    String.Format("=  min(1,{{1/[1+2*(~~e~N~/6*{0})]}})", rand),
                                                    "=",
                                                    String.Format("min(1,{{1/[1+2*({0}/6*{1})]}})=", article.e_N.ToString("F0", _nfi), c1),
                                                    article.Psi_ec_Nb.ToString("F2", _nfi), "\n"
                                                };
                            _output.CreateTable(6, widths, psiEcLine, alignments);

                            // The cracked-concrete text is appended only when the model's concrete
                            // is cracked; otherwise the factor is printed alone.
                            var gescheurd = _model.Betongescheurd ? EN199242Resources.GescheurdBeton : "";
                            var psiUcrLine = new[]
                                                 {
                                                     "@Y~ucr,N~",
                                                     String.Format("=  {0} {1}", article.Psi_ucr_Nb.ToString("F2", _nfi), gescheurd),
                                                     "", "", "", "\n"
                                                 };
                            _output.CreateTable(6, widths, psiUcrLine, alignments);
                            _output.SkipLine(1);
                        }
                        randIndex++;
                    }
                }
                // This closing note is printed once after the loop, whether or not any edge was
                // printed.
                _output.DrawString(EN199242Resources.LetOpBijEenAnkerElementInEenHoekOfEenSmalBetonelementWaarvoorGeldtDat + "\n");
                _output.DrawString(EN199242Resources.C1C2MoetHetBetonInDeOmgevingVanDeKopVanDeAnkerboutWorden + "\n");
                _output.DrawString(EN199242Resources.VoorzienVanWapeningMetEenStaafafstandVan50Mm + "\n");
                if (_union)
                {
                    _output.brickGraph.EndUnionRect();
                }
                _output.SkipLine(1);
            }
            _output.SkipLine(2);
        }

        /// <summary>
        /// Prints the shear heading. When the design shear is zero, it prints a not-relevant note,
        /// closes the union block and returns false, so the caller skips articles 6.3.4 and 6.3.5.
        /// Otherwise it prints steel failure without lever arm for bolt and connector as k2 × A_s ×
        /// f_uk over gamma, and returns true.
        /// </summary>
        private bool WriteBezwijkMechanismenArticle6_3_3_1()
        {
            float[] titleWidths = { 50f, 50f };
            float[] widths = { 9.6f, 35f, 2.4f, 33f, 10f, 10f };
            var titleAlignments = new StringAlignment[2];
            titleAlignments[1] = StringAlignment.Far;
            var alignments = new StringAlignment[6];
            alignments[2] = StringAlignment.Far;
            alignments[3] = StringAlignment.Far;
            alignments[4] = StringAlignment.Far;
            var boltArticle = _design.En199242_6_3_3_1_bolt;
            var connectorArticle = _design.En199242_6_3_3_1_connector;

            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.DrawString(EN199242Resources.BBezwijkmechanismenTenGevolgeVanAfschuifkrachtArtikel63 + "\n", _sectionFont);
            _output.SkipLine(1);
            if (_design.V_Ed == 0)
            {
                _output.Font = _standardFont;
                _output.DrawString(EN199242Resources.BezwijkmechanismenNietRelevantOmdatErGeenAfschuifkrachtAanwezigIs + "\n");
                if (_union)
                {
                    _output.brickGraph.EndUnionRect();
                }
                _output.SkipLine(1);
                return false;
            }
            _output.Font = _standardItalicFont;
            var title = new[] { EN199242Resources.StaalbreukZonderHefboomsarmEnkelAnker, EN199242Resources.Artikel6331 + "\n" };
            _output.CreateTable(2, titleWidths, title, titleAlignments);
            _output.Font = _standardFont;
            _output.brickGraph.StringFormat.Value.Alignment = StringAlignment.Near;
            _output.SkipLine(1);
            _output.DrawString(EN199242Resources.ABout + "\n");

            // For example, k2 1.0, A_s 100, f_uk 500 and gamma 1.25 give "1.0*100*500/1.25  =".
            // The result cell is V_Rd_s_bolt / 1000, so 40000 prints "40.0".
            var boltValues = String.Format("{0}*{1}*{2}/{3}  =",
                                           boltArticle.k_2.ToString("F1", _nfi),
                                           boltArticle.A_s.ToString("F0", _nfi),
                                           boltArticle.f_uk.ToString("F0", _nfi),
                                           _design.GammaMsShearBolt.ToString("F2", _nfi));
            var boltLine = new[]
                               {
                                   EN199242Resources.VRdSBout, "=  [k~2~ A~s~ f~uk~] / @g~Ms~", "=", boltValues,
                                   (_design.V_Rd_s_bolt / 1000).ToString("F1", _nfi), " kN\n"
                               };
            _output.CreateTable(6, widths, boltLine, alignments);
            _output.SkipLine(1);
            _output.DrawString(EN199242Resources.BAnkerbus + "\n");

            var connectorValues = String.Format("{0}*{1}*{2}/{3}  =",
                                                connectorArticle.k_2.ToString("F1", _nfi),
                                                connectorArticle.A_s.ToString("F0", _nfi),
                                                connectorArticle.f_uk.ToString("F0", _nfi),
                                                _design.GammaMsShearConnector.ToString("F2", _nfi));
            var connectorLine = new[]
                                    {
                                        EN199242Resources.VRdSBus, "[k~2~ A~s~ f~uk~] / @g~Ms~", "=", connectorValues,
                                        (_design.V_Rd_s_connector / 1000).ToString("F1", _nfi), " kN\n"
                                    };
            _output.CreateTable(6, widths, connectorLine, alignments);
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.SkipLine(2);
            return true;
        }

        /// <summary>
        /// Prints concrete pry-out of the anchor group as k3 × N_Rk,c over gamma. It shows the
        /// design strength from ConcretePryOutUC, followed by the pry-out article's N_Rk,c with a
        /// reference to the cone calculation of article 6.2.5.
        /// </summary>
        private void WriteBezwijkMechanismenArticle6_3_4()
        {
            float[] titleWidths = { 50f, 50f };
            float[] widths = { 9.6f, 35f, 2.4f, 33f, 10f, 10f };
            var titleAlignments = new StringAlignment[2];
            titleAlignments[1] = StringAlignment.Far;
            var alignments = new StringAlignment[6];
            alignments[2] = StringAlignment.Far;
            alignments[3] = StringAlignment.Far;
            alignments[4] = StringAlignment.Far;
            var article = _design.En199242_6_3_4;

            _output.Font = _standardItalicFont;
            var title = new[] { EN199242Resources.BetonachteruitbrekenAnkergroep, EN199242Resources.Artikel634 + "\n" };
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, titleWidths, title, titleAlignments);
            _output.Font = _standardFont;
            _output.brickGraph.StringFormat.Value.Alignment = StringAlignment.Near;
            _output.SkipLine(1);

            // The substituted text divides N_Rk_c by 1000, while the result cell prints
            // ConcretePryOutUC.Strength without a division.
            var values = String.Format("{0}*{1}/{2}  =",
                                       article.k_3.ToString("F2", _nfi),
                                       (article.N_Rk_c / 1000).ToString("F1", _nfi),
                                       _design.GammaMcTension.ToString("F1", _nfi));
            var designLine = new[]
                                 {
                                     "V~Rd;cp~", "= [k~3~ N~Rk,c~] / @g~Mc~", "=", values,
                                     _design.ConcretePryOutUC.Strength.ToString("F1", _nfi), " kN\n"
                                 };
            _output.CreateTable(6, widths, designLine, alignments);
            _output.SkipLine(1);
            var coneLine = new[]
                               {
                                   "N~Rk;c~", EN199242Resources.ZieNRkCArtikel625Betonkegelbreuk, "", "=",
                                   (_design.En199242_6_3_4.N_Rk_c / 1000).ToString("F1", _nfi), " kN\n"
                               };
            _output.CreateTable(6, widths, coneLine, alignments);
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
        }

        /// <summary>
        /// Prints concrete edge failure of the anchor group. When the design holds no 6.3.5
        /// article, only a note that there are no edges is printed. Otherwise it shows the design
        /// strength from ConcreteEdgeUC, then V0_Rk,c with its substituted values, the area ratio
        /// and the psi factors for spacing, thickness, eccentricity, load angle and reinforcement,
        /// all read from the article.
        /// </summary>
        private void WriteBezwijkMechanismenArticle6_3_5()
        {
            float[] titleWidths = { 50f, 50f };
            float[] widths = { 10.2f, 65.8f, 2f, 2f, 10f, 10f };
            var titleAlignments = new StringAlignment[2];
            titleAlignments[1] = StringAlignment.Far;
            var alignments = new StringAlignment[6];
            alignments[2] = StringAlignment.Far;
            alignments[3] = StringAlignment.Far;
            alignments[4] = StringAlignment.Far;
            var article = _design.En199242_6_3_5;

            var title = new[] { EN199242Resources.BetonrandbreukAnkergroep, EN199242Resources.Artikel635 + "\n" };
            _output.SkipLine(1);
            _output.Font = _standardItalicFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, titleWidths, title, titleAlignments);
            _output.Font = _standardFont;
            _output.SkipLine(1);
            _output.brickGraph.StringFormat.Value.Alignment = StringAlignment.Near;
            // A null article is the only case handled without formulas; the union block and the
            // trailing spacing below still apply to both branches.
            if (article == null)
            {
                _output.DrawString(EN199242Resources.BetonrandBreukZalNietPlaatsvindenOmdatErGeenRandenInHetOntwerpAanwezigZijn);
            }
            else
            {
                var designLine = new[]
                                     {
                                         "V~Rd;c~",
                                         "=  V^0^~Rk;c~*(A~c,V~/A^0^~c,V~)*@Y ~s,V~*@Y~h,V~*@Y~ec,V~*@Y~@a,V~*@Y~re,V~/ @g~Mc~",
                                         "", "=",
                                         _design.ConcreteEdgeUC.Strength.ToString("F1", _nfi), " kN\n"
                                     };
                _output.CreateTable(6, widths, designLine, alignments);
                _output.SkipLine(1);

                widths = new[] { 10.3f, 35f, 1.4f, 34.3f, 9f, 10f };
                alignments[1] = StringAlignment.Near;
                alignments[2] = StringAlignment.Far;

                // Edge distances above the threshold print as the infinity sign in every formula
                // that uses them.
                var c1 = article.C_1 > _almostInfinity ? _infinity : article.C_1.ToString("F0", _nfi);
                var c2 = article.C_2 > _almostInfinity ? _infinity : article.C_2.ToString("F0", _nfi);

                // Six substitutions fill the basic-value formula: d_nom with exponent alpha, l_f
                // with exponent beta, the cube strength and c1. The result cell is V_0_Rk_c
                // divided by 1000.
                var v0Values = String.Format("1.6*{0}^{1}^*{2}^{3}^*{4}^0.5^*{5}^1.5^  =",
                                             article.D_nom.ToString("F0", _nfi),
                                             article.Alpha.ToString("F1", _nfi),
                                             article.L_f.ToString("F0", _nfi),
                                             article.Beta.ToString("F1", _nfi),
                                             article.F_ck_cube.ToString("F0", _nfi),
                                             c1);
                var v0Line = new[]
                                 {
                                     "V^0^~Rk;c~", "=  1.6*d~nom~^@a^*l~f~^@b^*f~ck,cube~^0.5^*c~1~^1.5^", "=", v0Values,
                                     (article.V_0_Rk_c / 1000).ToString("F1", _nfi), " kN\n"
                                 };
                _output.CreateTable(6, widths, v0Line, alignments);
                _output.SkipLine(1);

                var areaLine = new[]
                                   {
                                       "A~c,V~/A^0^~c,V~", String.Format("=  {0}", article.A_cV_A_0_cV.ToString("F1", _nfi)),
                                       "", "", "", "\n"
                                   };
                _output.CreateTable(6, widths, areaLine, alignments);

                // The spacing factor compares c2 with 1.5 × c1; with an infinite c2 the text shows
                // the infinity sign, while the result is the article's Psi_s_V.
                var psiSLine = new[]
                                   {
                                       "@Y~s,V~", "=  min((0.7+0.3*(c~2~/1.5c~1~),1)", "=",
                                       String.Format("min((0.7+0.3*({0}/1.5*{1}),1) =", c2, c1),
                                       article.Psi_s_V.ToString("F2", _nfi), "\n"
                                   };
                _output.CreateTable(6, widths, psiSLine, alignments);

                // The thickness factor is shown as max of the square root of 1.5·c1/h and 1, e.g.
                // c1 100 and h 100 give about 1.22.
                var psiHLine = new[]
                                   {
                                       "@Y~h,V~", "=  max((1.5*c~1~/h)^0.5^,1)", "=",
                                       String.Format("max((1.5*{0}/{1})^0.5^,1)  =", c1, article.H.ToString("F0", _nfi)),
                                       article.Psi_h_V.ToString("F2", _nfi), "\n"
                                   };
                _output.CreateTable(6, widths, psiHLine, alignments);

                var psiEcLine = new[]
                                    {
                                        "@Y~ec,V~", "=  min((1/[1+2*(e~V~/3*c~1~)]),1)", "=",
                                        String.Format("min((1/[1+2*({0}/3*{1})]),1) =", article.E_V.ToString("F2", _nfi), c1),
                                        article.Psi_ec_V.ToString("F2", _nfi), "\n"
                                    };
                _output.CreateTable(6, widths, psiEcLine, alignments);

                var psiAlphaLine = new[]
                                       {
                                           "@Y~@a,V~", String.Format("=  {0} ", article.Psi_alpha_V.ToString("F2", _nfi)),
                                           "", "", "", "\n"
                                       };
                _output.CreateTable(6, widths, psiAlphaLine, alignments);

                var psiReLine = new[]
                                    {
                                        "@Y~re,V~", String.Format("=  {0} ", article.Psi_re_V.ToString("F2", _nfi)),
                                        "", "", "", "\n"
                                    };
                _output.CreateTable(6, widths, psiReLine, alignments);
            }
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.Font = _standardFont;
            _output.SkipLine(2);
        }
    }
}
