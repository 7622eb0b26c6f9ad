/*
 * Turns a CUR 25 anchor calculation into a printed report. It reads a project record, a CUR25Model
 * (geometry and loads) and a CUR25Design (resistances, partial factors and unity checks). The full
 * constructor stores the logo, output and union flag and calls CreateOutputContent. That method
 * sets fonts and an en-US number format, then writes general data, external loads, anchor forces,
 * the tension and shear mechanism sections and a unity-check summary, in that order, before
 * closing the output. Every section draws through the shared _output, fonts, _nfi and percent
 * column widths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using concretefastenings;
using concretefasteningsHelper;
using System.Globalization;
using cur25;

namespace concretefasteningsprinter
{
    /// <summary>
    /// Holds the inputs and formatting state for one report. Every Write method draws straight into
    /// the inherited _output in sequence, so the order of calls in CreateOutputContent is the order
    /// of the printed pages.
    /// </summary>
    public class CUR25ReportContent : ReportContent
    {
        /// <summary>
        /// When true, each calculation block is wrapped in a BeginUnionRect/EndUnionRect pair on
        /// brickGraph. Every method that opens such a pair closes it on each of its return paths,
        /// so a new early return must close it too.
        /// </summary>
        private bool _union;
        /// <summary>
        /// Widths of the four-column rows (label, symbol, value, unit), summing to 70+10+10+10 =
        /// 100. WriteAlgemeneGegevens changes entries and sets them back to 70/10/10/10.
        /// WriteExternalForces and WriteAnkerkrachten reuse this same array later and depend on
        /// those restored values.
        /// </summary>
        private float[] percent = { 70, 10, 10, 10 };
        private Projectgegevens _projectgegevens;
        /// <summary>
        /// Bolt data is read from Ankers[0] everywhere in this class, so the first anchor's
        /// BoltProperties stand for the printed bolt, steel and connector data.
        /// </summary>
        private CUR25Model _model;
        /// <summary>
        /// Source of every printed resistance, partial factor, intermediate article result and
        /// unity check; the report formats these values and does not compute them.
        /// </summary>
        private CUR25Design _design;
        private Font _titleFont;
        private Font _undertitleFont;
        private Font _sectionFont;
        /// <summary>
        /// The fastener drawing is placed with DrawImage at the end of the general data, below the
        /// configuration explanation.
        /// </summary>
        private Image _drawingFasteners;
        private Image _logo;
        private Font _standardFont;
        private Font _standardUnderlinedFont;
        private Font _standardItalicFont;
        /// <summary>
        /// Set in CreateOutputContent. Values formatted with it use a dot as decimal separator
        /// whatever the machine culture, so 12.5 prints as "12.5". ToString calls without _nfi use
        /// the current culture instead.
        /// </summary>
        private NumberFormatInfo _nfi;
        /// <summary>
        /// Distances and eccentricities above this threshold print as _infinity inside substituted
        /// formulas. For example, 1e9 prints as "∞" while 250 prints as "250".
        /// </summary>
        private readonly double _almostInfinity = 100000;
        private readonly String _infinity = "∞";

        /// <summary>
        /// Creates only an empty myOutput. No fonts, model or content are set, _logo stays null and
        /// _union stays false, so CreateOutputContent has to run before anything is drawn.
        /// </summary>
        public CUR25ReportContent()
        {
            _output = new myOutput();
        }

        /// <summary>
        /// The logo, output and union flag are stored before CreateOutputContent runs, because the
        /// header and the union blocks read these fields while the whole report is written. The
        /// output is already closed when this constructor returns.
        /// </summary>
        public CUR25ReportContent(myOutput output,
                                    Image logo,
                                    Projectgegevens project,
                                    CUR25Model model,
                                    CUR25Design design,
                                    Image image,
                                    bool union)
        {
            _logo = logo;
            _output = output;
            _union = union;
            CreateOutputContent(project, model, design, image);
        }

        /// <summary>
        /// The arguments are stored in fields first because every Write method reads those fields
        /// instead of taking parameters. The order is fixed: number format and fonts before any
        /// drawing, then the sections, then Close.
        /// </summary>
        internal void CreateOutputContent(Projectgegevens project,
                                          CUR25Model model,
                                          CUR25Design design,
                                          Image image)
        {
            _projectgegevens = project;
            _model = model;
            _design = design;
            _drawingFasteners = image;
            // The false argument ignores user overrides of the en-US settings, so numbers
            // formatted with _nfi look the same on every machine.
            CultureInfo ci = new CultureInfo("en-US", false);
            _nfi = ci.NumberFormat;

            // Has to run before the first Write call, because each one assigns these font fields
            // to _output.Font or passes them to DrawString.
            SetFontSizes();

            // bFoundInAnkerList is handed on to OutputAnkerOpmerking, which is called right after
            // the anchor type row.
            WriteAlgemeneGegevens(design.bFoundInAnkerList);
            WriteExternalForces();
            WriteAnkerkrachten();

            // The 8.2.1 writer returns false when both Ndz and Mdy are zero. The cone, splitting
            // and blow-out articles are then left out entirely.
            if (WriteBezwijkMechanismenArticle8_2_1())
            {
                WriteBezwijkMechanismenArticle8_2_1_4();
                WriteBezwijkMechanismenArticle8_2_1_5();
                WriteBezwijkMechanismenArticle8_2_1_6();
            }
            if (WriteBezwijkMechanismenArticle8_2_2_2())
            {
                WriteBezwijkMechanismenArticle8_2_2_4();
                WriteBezwijkMechanismenArticle8_2_2_5();
            }

            // The summary gets its union pair here, because WriteBezwijkMechanismenUnityChecks
            // opens none of its own.
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            WriteBezwijkMechanismenUnityChecks();
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }

            // Closing ends the document; nothing may be drawn through _output after this point.
            _output.Close();
        }

        /// <summary>
        /// Creates new Tahoma fonts on each call: 12 pt bold for titles, 11 pt bold for sections,
        /// 10 pt bold for subtitles, and 10 pt regular, underlined and italic for body text.
        /// </summary>
        private void SetFontSizes()
        {
            _titleFont = new System.Drawing.Font("Tahoma", 12, System.Drawing.FontStyle.Bold);
            _undertitleFont = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Bold);
            _sectionFont = new System.Drawing.Font("Tahoma", 11, System.Drawing.FontStyle.Bold);
            _standardFont = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Regular);
            _standardUnderlinedFont = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Underline);
            _standardItalicFont = new System.Drawing.Font("Tahoma", 10, System.Drawing.FontStyle.Italic);
        }

        /// <summary>
        /// Prints project description, part, user, client and date as a two-column table. Each row
        /// is a separate CreateTable call that reuses the line array. The 23/77 split keeps the
        /// labels in a narrow first column. It is called only when _projectgegevens is not null.
        /// </summary>
        private void WriteProjectGegevens()
        {
            float[] percent2 = { 23, 77 };
            System.Drawing.StringAlignment[] alignments2
                              = { StringAlignment.Near, StringAlignment.Near };
            string[] line = new string[2];
            _output.Font = _sectionFont;
            _output.DrawString(Properties.CUR25Resources.Projectgegevens + "\n");
            _output.SkipLine(1);
            _output.Font = _standardFont;

            line[0] = Properties.CUR25Resources.ProjectOmschrijving;
            line[1] = _projectgegevens.ProjectOmschrijving + "\n";
            _output.CreateTable(2, percent2, line, alignments2);

            line[0] = Properties.CUR25Resources.Onderdeel;
            line[1] = _projectgegevens.Onderdeel + "\n";
            _output.CreateTable(2, percent2, line, alignments2);

            line[0] = Properties.CUR25Resources.Gebruiker;
            line[1] = _projectgegevens.Gebruiker + "\n";
            _output.CreateTable(2, percent2, line, alignments2);

            line[0] = Properties.CUR25Resources.Klant;
            line[1] = _projectgegevens.Klant + "\n";
            _output.CreateTable(2, percent2, line, alignments2);

            line[0] = Properties.CUR25Resources.Datum;
            // ToShortDateString formats with the current culture, not with _nfi.
            line[1] = _projectgegevens.Datum.ToShortDateString() + "\n";
            _output.CreateTable(2, percent2, line, alignments2);

            _output.SkipLine(3);
        }
        /// <summary>
        /// Prints the axial, shear and combined unity-check tables, then the maximum check and the
        /// verdict. The first element after sorting is used as the governing check. It is passed to
        /// FillUCLine for underlining and is printed in the footer.
        /// </summary>
        private void WriteBezwijkMechanismenUnityChecks()
        {
            float[] percent2 = { 21, 28, 17, 17, 17 };
            System.Drawing.StringAlignment[] alignments2
                              = { StringAlignment.Near, StringAlignment.Near, StringAlignment.Near, StringAlignment.Near, StringAlignment.Near };
            List<UnityCheck> ucl = _design.Unitychecklist;
            // Sort uses UnityCheck's own ordering. The rest of the method relies on index 0
            // afterwards being the highest check.
            ucl.Sort();
            UnityCheck maxUC = ucl[0];

            _output.DrawString(Properties.CUR25Resources.ControleBezwijkMechanismen + "\n", _sectionFont);
            _output.SkipLine(1);

            // The axial table appears when either normal force or moment is present, the same
            // condition that gates the 8.2.1 detail. Its five rows are steel, pull-out, cone,
            // splitting and blow-out, all printed with the 1000 division.
            if (_model.Ndz != 0 || _model.Mdy != 0)
            {
                string[] header
                    = { Properties.CUR25Resources.Normaalkracht,
                        Properties.CUR25Resources.bezwijkmechanisme,
                        "N~Rd~",
                        "N~Sd~",
                        Properties.CUR25Resources.UnityCheck + "\n"};
                // A scratch row for FillUCLine. Each call overwrites all five slots, so no text
                // carries over from one row to the next.
                string[] empty = new string[5];
                empty[0] = "";
                empty[1] = "";
                empty[2] = "";
                empty[3] = "";
                empty[4] = "";

                // The header's last cell carries the newline that ends the row. Every row array
                // passed to CreateTable follows that convention.
                _output.CreateTable(5, percent2, header, alignments2);

                FillUCLine(percent2, true, alignments2, empty, _design.SteelTensionUC, maxUC);
                FillUCLine(percent2, true, alignments2, empty, _design.PulloutUC, maxUC);
                FillUCLine(percent2, true, alignments2, empty, _design.ConcreteConeUC, maxUC);
                FillUCLine(percent2, true, alignments2, empty, _design.SplittingUC, maxUC);
                FillUCLine(percent2, true, alignments2, empty, _design.BlowoutUC, maxUC);

                _output.SkipLine(1);
            }

            if (_model.Vdx != 0)
            {
                string[] header2
                    = { Properties.CUR25Resources.Dwarskracht,
                        Properties.CUR25Resources.bezwijkmechanisme,
                        "V~Rd~",
                        "V~Sd~",
                        Properties.CUR25Resources.UnityCheck + "\n"};
                string[] empty = new string[5];
                empty[0] = "";
                empty[1] = "";
                empty[2] = "";
                empty[3] = "";
                empty[4] = "";
                // The header is drawn in the section font and the font is set back right after, so
                // the data rows use the standard font.
                _output.Font = _sectionFont;
                _output.CreateTable(5, percent2, header2, alignments2);
                _output.Font = _standardFont;

                FillUCLine(percent2, false, alignments2, empty, _design.ShearforceUC, maxUC);
                FillUCLine(percent2, false, alignments2, empty, _design.ConcretePryOutUC, maxUC);
                FillUCLine(percent2, false, alignments2, empty, _design.ConcreteEdgeUC, maxUC);

                _output.SkipLine(1);
            }
            // The combined shear-and-tension row is printed only when shear and an axial action
            // are both present, because only then do both maxima exist.
            if (_model.Vdx != 0)
            {
                if (_model.Ndz != 0 || _model.Mdy != 0)
                {
                    string[] header3
                        = { Properties.CUR25Resources.Combination,
                            Properties.CUR25Resources.bezwijkmechanisme,
                        Properties.CUR25Resources.MaxUCAxial,
                        Properties.CUR25Resources.MaxUCShear,
                        Properties.CUR25Resources.UnityCheck + "\n"};
                    string[] empty = new string[5];
                    empty[0] = "";
                    empty[1] = "";
                    empty[2] = "";
                    empty[3] = "";
                    empty[4] = "";
                    _output.Font = _sectionFont;
                    _output.CreateTable(5, percent2, header3, alignments2);
                    _output.Font = _standardFont;

                    FillUCLine(percent2, false, alignments2, empty, _design.CombinedShearAndTensionUC, maxUC);

                }
            }
            _output.SkipLine(1);
            _output.Font = _standardFont;
            // A five-column row whose last cell ends the line. Columns 0 and 1 are overwritten
            // first for the maximum check and then for the conclusion, so the array is printed
            // twice.
            string[] footer = { "", "", "", "", "\n" };
            footer[0] = Properties.CUR25Resources.MaximumUnityCheck;
            footer[1] = ucl[0].ToString();
            _output.CreateTable(5, percent2, footer, alignments2);
            // With ucl[0].Value 0.85 the passing text is chosen; with 1.0 or more the failing text
            // is chosen.
            string conclusion = (ucl[0].Value < 1.0) ? Properties.CUR25Resources.VerbindingVoldoet : Properties.CUR25Resources.VerbindingVoldoetNiet;
            footer[0] = Properties.CUR25Resources.Conclusie;
            // The conclusion resource is a format string whose {0} receives the first anchor's
            // bolt description.
            footer[1] = string.Format(conclusion, _model.Ankers[0].BoltProperties.Description.ToString());
            _output.CreateTable(5, percent2, footer, alignments2);
        }
        /// <summary>
        /// Writes one five-column unity-check row into line and prints it. The row is underlined
        /// when uc has the same FailureMechanism as maxUc, so every check sharing the governing
        /// mechanism is underlined. With dividebymille true, values are divided by 1000 before F2
        /// formatting, so a strength of 45000 prints as 45.00. With false, 45.0 prints as 45.00.
        /// </summary>
        private void FillUCLine(float[] percent2, bool dividebymille, System.Drawing.StringAlignment[] alignments2, string[] line, UnityCheck uc, UnityCheck maxUc)
        {
            if (uc.FailureMechanism != maxUc.FailureMechanism)
            {
                _output.Font = _standardFont;
            }
            else
            {
                _output.Font = _standardUnderlinedFont;
            }
            // Column 0 joins the article label resource and uc.Article with a space; column 1 is
            // the mechanism text.
            line[0] = (Properties.CUR25Resources.artikel) + " " + uc.Article;
            line[1] = uc.Mechanism;
            // When TextOverrulesUnityCheckVals is set, the prepared text fields replace both
            // numbers and the 1000 division does not apply.
            if (!uc.TextOverrulesUnityCheckVals)
            {
                line[2] = dividebymille ? (uc.Strength / 1000).ToString("F2", _nfi) 
                                        : uc.Strength.ToString("F2", _nfi);
                line[3] = dividebymille ? (uc.Solicitation / 1000).ToString("F2", _nfi) 
                                        : uc.Solicitation.ToString("F2", _nfi);
            }
            else
            {
                line[2] = uc.TextStrength.ToString(_nfi);
                line[3] = uc.TextSolicitation.ToString(_nfi);
            }
            // The unity-check column always comes from TextValue, so it is printed as text even
            // when the numbers are shown.
            line[4] = uc.TextValue + "\n";
            _output.CreateTable(5, percent2, line, alignments2);
        }
        /// <summary>
        /// Writes the page header and footer, the title, the optional project data, then the
        /// anchor, bolt steel, connector steel, concrete and configuration blocks, and ends with
        /// the fastener drawing. It also changes the shared percent widths and restores them before
        /// returning.
        /// </summary>
        private void WriteAlgemeneGegevens(bool bFoundInAnkerList)
        {
            // Header receives _logo, which is null when the parameterless constructor was used.
            _output.Header(_logo);
            _output.Footer();

            _output.Font = _standardFont;
            // Sets the shared brickGraph string format to near alignment before the titles are
            // drawn. Several later sections set this again before their own text.
            _output.brickGraph.StringFormat.Value.Alignment = System.Drawing.StringAlignment.Near;
            _output.DrawString(Properties.CUR25Resources.AnkerberekeningVolgensCURAanbeveling25 + "\n", _titleFont);
            _output.DrawString(Properties.CUR25Resources.TweedeHerzieneUitgave + "\n", _undertitleFont);
            _output.SkipLine(1);

            if (_projectgegevens != null)
            {
                WriteProjectGegevens();
            }

            _output.DrawString(Properties.CUR25Resources.AlgemeneInformatie + "\n", _sectionFont);
            _output.DrawString(Properties.CUR25Resources.AnkertypeIngestortBoutanker + "\n", _standardFont);
            _output.SkipLine(1);


            _output.DrawString(Properties.CUR25Resources.AnkerGegevens + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            // names for bolts always like this a-b-
            string name = _model.Ankers[0].BoltProperties.Description;
            // Takes the part between the first and second '-' and keeps only the characters before
            // its first digit. For "P-Q20-x", splittedName[1] is "Q20" and the first digit is at
            // index 1, so name becomes "Q". The size row then prints name + Diameter + "-" +
            // Length, e.g. "Q" + 20 + "-" + 150 gives "Q20-150".
            string[] splittedName = name.Split('-');
            name = splittedName[1];
            int index = -1;
            char[] checkedChars = name.ToCharArray();
            for (int i = 0; i < checkedChars.Length; i++)
            {
                if (Char.IsDigit(name[i]))
                {
                    index = i; 
                    break;
                }
            }
            name = name.Substring(0, index);

            // Four-column rows: label, symbol, value and unit text. The value column is
            // right-aligned (Far) by the alignments array below.
            string[] header = { Properties.CUR25Resources.Ankertype, "",_model.Ankers[0].BoltProperties.Type.ToString(), "\n" };

            string[] bolttable = { Properties.CUR25Resources.AfmetingDNomXLengte, "", name + _model.Ankers[0].BoltProperties.Diameter + "-"+_model.Ankers[0].BoltProperties.Length.ToString(), " mm\n" };
            string[] effectivelength = { Properties.CUR25Resources.Ankerlengte, "h~ef~",  _model.Ankers[0].BoltProperties.EffectiveLength.ToString()," mm\n" };
            string[] jawsize = { Properties.CUR25Resources.SleutelwijdteBout, "d~h~", _model.Ankers[0].BoltProperties.JawSize.ToString(), " mm\n" };
            string[] thicknessBolt = { Properties.CUR25Resources.DikteBoutkop, "t~h~", _model.Ankers[0].BoltProperties.ThicknessAnchorHead.ToString(), " mm\n" };
            // Connector diameter and area use F0 with _nfi, while the other bolt values use plain
            // ToString with the current culture.
            string[] diamConnector = { Properties.CUR25Resources.DiameterAnkerbus, Properties.CUR25Resources.DBus, _model.Ankers[0].BoltProperties.DiameterConnector.ToString("F0", _nfi), " mm\n" };
            string[] crossectionBolt = { Properties.CUR25Resources.SpanningsdoorsnedeBout, Properties.CUR25Resources.ASBout, _model.Ankers[0].BoltProperties.AreaBolt.ToString(), " mm^2^\n" };
            string[] crosectionConnector = { Properties.CUR25Resources.SpanningsdoorsnedeAnkerbus, Properties.CUR25Resources.ASBus, _model.Ankers[0].BoltProperties.AreaConnector.ToString("F0", _nfi), " mm^2^\n" };

            System.Drawing.StringAlignment[] alignments
                   = { StringAlignment.Near, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near };
            this._output.CreateTable(4, percent, header, alignments);
            // OutputAnkerOpmerking gets the output itself, the full bolt description and
            // bFoundInAnkerList, so any remark it adds appears directly under the anchor type row.
            this._output.OutputAnkerOpmerking(_output, _model.Ankers[0].BoltProperties.Description, bFoundInAnkerList);
            // Only the size row gets a wider value column: 60+10+20+10 = 100. The next assignments
            // restore 70 and 10, because the following rows and later methods use this same field.
            percent[0] = 60;
            percent[2] = 20;
            this._output.CreateTable(4, percent, bolttable, alignments);
            percent[0] = 70;
            percent[2] = 10;
            this._output.CreateTable(4, percent, effectivelength, alignments);
            this._output.CreateTable(4, percent, jawsize, alignments);
            this._output.CreateTable(4, percent, thicknessBolt, alignments);
            this._output.CreateTable(4, percent, diamConnector, alignments);
            this._output.CreateTable(4, percent, crossectionBolt, alignments);
            this._output.CreateTable(4, percent, crosectionConnector, alignments);
            _output.SkipLine(2);

            _output.DrawString(Properties.CUR25Resources.StaalgegevensBout + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            // The steel heading row has empty symbol and value cells, so it spans only the label
            // column.
            string[] steelHeader = { Properties.CUR25Resources.BoutkwaliteitMinimaal88, "", "", "\n" };
            string[] steelValeldinggsgrens = { Properties.CUR25Resources.KarakteristiekeWaardeVanVloeiOfRekgrens, "f~yk~", _model.Ankers[0].BoltProperties.BoltSteel.f_yk.ToString(), " MPa\n" };
            string[] steelTreksterkte = { Properties.CUR25Resources.KarakteristiekeTreksterkte, "f~uk~", _model.Ankers[0].BoltProperties.BoltSteel.f_uk.ToString(), " MPa\n" };
            string[] steelElasticiteitsmodulus = { Properties.CUR25Resources.Elasticiteitsmodulus, "E~sd~", _model.Ankers[0].BoltProperties.BoltSteel.ElasticityModulus.ToString(), " MPa\n" };
            string[] steelPartielefactoren = { Properties.CUR25Resources.PartieleVeiligheidsFactorenVoorStaalArtikel642, "", "", "\n" };
            // Partial factors come from _design, not from the bolt data. F2 with _nfi prints 1.5
            // as "1.50".
            string[] steelPartieleveiligheidsfactorTrek = { Properties.CUR25Resources.PartieleVeiligheidsfactorVoorTrekbelasting, Properties.CUR25Resources.GMsTrek, _design.GammaMsTensionBolt.ToString("F2", _nfi), "\n" };
            string[] steelPartieleveiligheidsfactorAfschuif = { Properties.CUR25Resources.PartieleVeiligheidsfactorVoorAfschuifbelasting, Properties.CUR25Resources.GMsAfschuif, _design.GammaMsShearBolt.ToString("F2", _nfi), "\n" };
            _output.CreateTable(4, percent, steelHeader, alignments);
            _output.CreateTable(4, percent, steelValeldinggsgrens, alignments);
            _output.CreateTable(4, percent, steelTreksterkte, alignments);
            _output.CreateTable(4, percent, steelElasticiteitsmodulus, alignments);
            _output.SkipLine(1);
            _output.CreateTable(4, percent, steelPartielefactoren, alignments);
            _output.CreateTable(4, percent, steelPartieleveiligheidsfactorTrek, alignments);
            _output.CreateTable(4, percent, steelPartieleveiligheidsfactorAfschuif, alignments);
            _output.SkipLine(1);

            // The connector block repeats the bolt steel rows with ConnectorSteel values and the
            // connector partial factors.
            _output.DrawString(Properties.CUR25Resources.StaalgegevensAnkerbus + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            string[] steelValeldinggsgrensAnkerbus = { Properties.CUR25Resources.KarakteristiekeWaardeVanVloeiOfRekgrens, "f~yk~", _model.Ankers[0].BoltProperties.ConnectorSteel.f_yk.ToString(), " MPa\n" };
            string[] steelTreksterkteAnkerbus = { Properties.CUR25Resources.KarakteristiekeTreksterkte, "f~uk~", _model.Ankers[0].BoltProperties.ConnectorSteel.f_uk.ToString(), " MPa\n" };
            string[] steelElasticiteitsmodulusAnkerbus = { Properties.CUR25Resources.Elasticiteitsmodulus, "E~sd~", _model.Ankers[0].BoltProperties.ConnectorSteel.ElasticityModulus.ToString(), " MPa\n" };
            string[] steelPartielefactorenAnkerbus = { Properties.CUR25Resources.PartieleVeiligheidsFactorenVoorStaalArtikel642, "", "", "\n" };
            string[] steelPartieleveiligheidsfactorTrekAnkerbus = { Properties.CUR25Resources.PartieleVeiligheidsfactorVoorTrekbelasting, Properties.CUR25Resources.GMsTrek, _design.GammaMsTensionConnector.ToString("F2", _nfi), "\n" };
            string[] steelPartieleveiligheidsfactorAfschuifAnkerbus = { Properties.CUR25Resources.PartieleVeiligheidsfactorVoorAfschuifbelasting, Properties.CUR25Resources.GMsAfschuif, _design.GammaMsShearConnector.ToString("F2", _nfi), "\n" };
            _output.CreateTable(4, percent, steelValeldinggsgrensAnkerbus, alignments);
            _output.CreateTable(4, percent, steelTreksterkteAnkerbus, alignments);
            _output.CreateTable(4, percent, steelElasticiteitsmodulusAnkerbus, alignments);
            _output.SkipLine(1);
            _output.CreateTable(4, percent, steelPartielefactorenAnkerbus, alignments);
            _output.CreateTable(4, percent, steelPartieleveiligheidsfactorTrekAnkerbus, alignments);
            _output.CreateTable(4, percent, steelPartieleveiligheidsfactorAfschuifAnkerbus, alignments);
            _output.SkipLine(1);

            _output.DrawString(Properties.CUR25Resources.Betongegevens + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            string[] headerbetongegevens = { Properties.CUR25Resources.Betonsterkteklasse, "",_model.Betonkwaliteit.ToString(), "\n" };
            string[] betongegevensElementdikte = { Properties.CUR25Resources.Elementdikte, Properties.CUR25Resources.HBeton, _model.HoogteBeton.ToString(), " mm\n" };
            // Cracked concrete is shown as the yes or no resource text, not as a boolean.
            string strCracks = _model.Betongescheurd ? Properties.CUR25Resources.Ja : Properties.CUR25Resources.Nee;
            string[] betongegevensCracked = { Properties.CUR25Resources.Gescheurd, "", strCracks , "\n" };
            string[] betongegevensCover = { Properties.CUR25Resources.MinimaleDekking, "c~min~", _model.Dekking.ToString(), " mm\n" };
            // The symbol cell lists four factors as equal and prints the single GammaMcbTension
            // value for all of them.
            string[] betongegevensFactors = { Properties.CUR25Resources.PartieleVeiligheidsFactoren, "@g~Mc~=@g~Mp~=@g~Msp~=@g~Mcb~", _design.GammaMcbTension.ToString("F2", _nfi), "\n" };

            _output.CreateTable(4, percent, headerbetongegevens, alignments);
            _output.CreateTable(4, percent, betongegevensElementdikte, alignments);
            _output.CreateTable(4, percent, betongegevensCracked, alignments);
            _output.CreateTable(4, percent, betongegevensCover, alignments);
            // This long symbol cell needs a wider column 1: 50+30+10+10 = 100. Both entries are
            // set back to 70 and 10 directly after the row.
            percent[0] = 50;
            percent[1] = 30;
            _output.CreateTable(4, percent, betongegevensFactors, alignments);
            _output.SkipLine(1);
            percent[0] = 70;
            percent[1] = 10;
            // The vertical position before the configuration heading is kept and passed as the
            // first coordinate to DrawImage. The position after the explanation is passed as the
            // second.
            float drawingPosX = _output.Y;
            _output.DrawString(Properties.CUR25Resources.Ankerconfiguratie + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            // The explanation is built from eight resource fragments joined by spaces and drawn as
            // one string.
            string explain = Properties.CUR25Resources.ConfiguratieVolgensFiguur + " " +
                            Properties.CUR25Resources.AnkersNietTegenVoetplaat + " " +
                            Properties.CUR25Resources.GelastArtikel8222 + " " +
                            Properties.CUR25Resources.AnkerplaatVervormtNietTen + " " +
                            Properties.CUR25Resources.GevolgeVanDe + " " +
                            Properties.CUR25Resources.OntwerpbelastingenArtikel731 + " " +
                            Properties.CUR25Resources.AlleAnkersHebbenEenGelijke + " " +
                            Properties.CUR25Resources.StijfheidArtikel731 + "\n";
            _output.DrawString(explain, 0, 30);
            _output.SkipLine(1);
            float drawingPosY = _output.Y;
            _output.DrawImage(_drawingFasteners, drawingPosX, drawingPosY);
        }

        /// <summary>
        /// Prints the five design loads as stored in the model: moment, normal force and shear to
        /// one decimal, and shear eccentricity and shear angle as whole numbers, all with _nfi. No
        /// 1000 division is applied here, unlike the bolt forces.
        /// </summary>
        private void WriteExternalForces()
        {
            System.Drawing.StringAlignment[] alignments
                   = { StringAlignment.Near, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near };
            _output.DrawString(Properties.CUR25Resources.UitwendigeBelastingOpDeVerbinding + "\n", _sectionFont);
            _output.Font = _standardFont;
            string[] tableMy = { Properties.CUR25Resources.BuigendMoment, "M~yd~", _model.Mdy.ToString("F1", _nfi), " kNm\n" };
            string[] tableN = { Properties.CUR25Resources.Normaalkracht, "N~zd~", _model.Ndz.ToString("F1", _nfi), " kN\n" };
            string[] tableV = { Properties.CUR25Resources.Dwarskracht, "V~xd~", _model.Vdx.ToString("F1", _nfi), " kN\n" };
            string[] tableEyV = { Properties.CUR25Resources.DwarskrachtExcentriciteit, "e~y~ V~xd~", _model.EyVdx.ToString("F0", _nfi), " mm\n" };
            string[] tableAngV = { Properties.CUR25Resources.HoekDwarskrachtEnPositieveXAs, "@a~Vxd~", _model.AngleVdx.ToString("F0", _nfi), " °\n" };
            _output.CreateTable(4, percent, tableMy, alignments);
            _output.CreateTable(4, percent, tableN, alignments);
            _output.CreateTable(4, percent, tableV, alignments);
            _output.CreateTable(4, percent, tableEyV, alignments);
            _output.CreateTable(4, percent, tableAngV, alignments);
            _output.SkipLine(2);
        }

        /// <summary>
        /// Prints the normal force per bolt, the maximum bolt force and the group force, then the
        /// shear per anchor and for the group. A null N_sd array replaces all tension rows with a
        /// single message.
        /// </summary>
        private void WriteAnkerkrachten()
        {
            System.Drawing.StringAlignment[] alignments
                                = { StringAlignment.Near, StringAlignment.Near, StringAlignment.Far, StringAlignment.Near };
            _output.DrawString(Properties.CUR25Resources.Ankerkrachten + "\n", _sectionFont);

            _output.DrawString(Properties.CUR25Resources.NormaalkrachtenInDeBouten + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            double[] nsds = _design.N_sd;
            if (nsds != null)
            {
                // Bolts are numbered from 1 in the label and in the NSdAnker0 format. Each force
                // is divided by 1000, so nsds[2] = 12345 appears on the third row as 12.3.
                for (int i = 0; i < nsds.Length; i++)
                {
                    int boltnr = i + 1;
                    string nsdLet = String.Format(Properties.CUR25Resources.NSdAnker0, boltnr);
                    string[] tableN = { Properties.CUR25Resources.Ankerkolom + boltnr.ToString() + "*", nsdLet, (nsds[i] / 1000).ToString("F1", _nfi), " kN\n" };
                    _output.CreateTable(4, percent, tableN, alignments);
                }
                // The maximum and group values come from N_h_Sd and N_g_Sd in the design, not from
                // the nsds array.
                string[] tableNSdAnker = { Properties.CUR25Resources.MaximumNormaalkrachtOpAnker, Properties.CUR25Resources.NSDAnkerMax, (_design.N_h_Sd / 1000).ToString("F1", _nfi), " kN\n" };
                _output.CreateTable(4, percent, tableNSdAnker, alignments);

                string[] tableNSdAnkergroep = { Properties.CUR25Resources.NormaalkrachtOpAnkergroep, Properties.CUR25Resources.NSDAnkergroep, (_design.N_g_Sd / 1000).ToString("F1", _nfi), " kN\n" };
                _output.CreateTable(4, percent, tableNSdAnkergroep, alignments);
                _output.SkipLine(1);
            }
            else
            {
                // This message has no trailing newline, unlike the other DrawString calls;
                // SkipLine follows it.
                _output.DrawString(Properties.CUR25Resources.ErZijnGeenTrekkrachtenInDeBouten, _standardFont);
                _output.SkipLine(1);
            }

            _output.DrawString(Properties.CUR25Resources.DwarskrachtOpAnker + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            _output.DrawString(Properties.CUR25Resources.AlleAnkersWordenMeegenomenInDeAfdrachtVanDeDwarskracht + "\n");
            // Shear is shared equally over all anchors: V_Sd 20 with 4 anchors prints 5.0 per
            // anchor. V_Sd is printed without the 1000 division that the normal forces get.
            string[] tableVSdAnker = { Properties.CUR25Resources.MaximumDwarskrachtEnkelAnker, Properties.CUR25Resources.VSDAnkerMax, (_design.V_Sd / _model.Ankers.Count).ToString("F1", _nfi), " kN\n" };
            string[] tableVSdAnkergroep = { Properties.CUR25Resources.MaximumDwarskrachtAnkergroep, Properties.CUR25Resources.VSDAnkergroep, _design.V_Sd.ToString("F1", _nfi), " kN\n" };
            _output.CreateTable(4, percent, tableVSdAnker, alignments);
            _output.CreateTable(4, percent, tableVSdAnkergroep, alignments);

            _output.SkipLine(3);
        }

        /// <summary>
        /// Writes the tension heading and, unless Ndz and Mdy are both zero, steel failure of bolt
        /// and connector and then pull-out. The return value tells CreateOutputContent whether the
        /// cone, splitting and blow-out articles follow. The early return happens before any
        /// BeginUnionRect, so no pair is left open.
        /// </summary>
        private bool WriteBezwijkMechanismenArticle8_2_1()            // Tensile and pull out forces
        {
            _output.DrawString(Properties.CUR25Resources.BerekeningRekenwaardeVanDeSterkteVoorMogelijke + "\n", _titleFont);
            _output.DrawString(Properties.CUR25Resources.BezwijkmechanismenVolgensCURAanbeveling25 + "\n", _titleFont);
            _output.SkipLine(2);

            _output.DrawString(Properties.CUR25Resources.ABezwijkmechnismenTenGevolgeVanNormaaltrekkrachtArtikel821 + "\n", _sectionFont);
            _output.SkipLine(1);

            if (_model.Ndz == 0 && _model.Mdy == 0)
            {
                _output.Font = _standardFont;
                _output.DrawString(Properties.CUR25Resources.BezwijkmechanismenNietRelevantOmdatErGeenNormaalkrachtInDeAnkersAanwezigIs + "\n");
                _output.SkipLine(1);
                return false;
            }

            // The article header is a two-column row: the mechanism name at the left, the article
            // number right-aligned.
            float[] Sperc = { 50, 50 };
            System.Drawing.StringAlignment[] alignments2
                                             = { StringAlignment.Near, StringAlignment.Far };

            string[] header = { Properties.CUR25Resources.StaalbreukAnkerEnkelAnker, Properties.CUR25Resources.Artikel8212 + "\n" };
            _output.Font = _standardItalicFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, Sperc, header, alignments2);
            _output.Font = _standardFont;
            _output.DrawString(Properties.CUR25Resources.ABout + "\n");

            // Six columns: symbol, formula, '=', substituted values, result, unit.
            // 9.6+35+2.4+33+10+10 = 100.
            float[] percent2 = { (float)9.6, 35, (float)2.4, 33, 10, 10 };
            System.Drawing.StringAlignment[] alignments
                   = { StringAlignment.Near, StringAlignment.Near, StringAlignment.Far, StringAlignment.Far, StringAlignment.Far, StringAlignment.Near };

            // The values cell shows area, f_uk and partial factor as inputs. The result cell
            // prints the design's N_Rd_s_bolt as given, not a product of the shown numbers.
            string[] tableCalcBoutNRdSBout = { Properties.CUR25Resources.NRdSBout ,"=  A~s;min~ * f~uk~ / @g~Ms~", "=", String.Format("{0} * {1}/{2}    =",
                                                                                          _model.Ankers[0].BoltProperties.AreaBolt.ToString("F1", _nfi), _model.Ankers[0].BoltProperties.BoltSteel.f_uk.ToString(), _design.GammaMsTensionBolt.ToString("F1", _nfi)),
                                                                                          _design.N_Rd_s_bolt.ToString("F1", _nfi)," kN\n"};
            _output.CreateTable(6, percent2, tableCalcBoutNRdSBout, alignments);

            _output.SkipLine(1);

            _output.DrawString(Properties.CUR25Resources.BAnkerbus + "\n");
            string[] tableCalcAnkerbusNRdSBus = { Properties.CUR25Resources.NRdSBus, "=  A~s;min~ * f~uk~ / @g~Ms~", "=", String.Format("{0} * {1}/{2}    =", _model.Ankers[0].BoltProperties.AreaConnector.ToString("F1", _nfi), _model.Ankers[0].BoltProperties.ConnectorSteel.f_uk.ToString(),
                                                                                                                    _design.GammaMsTensionConnector.ToString("F1", _nfi)), _design.N_Rd_s_connector.ToString("F1", _nfi), " kN\n" };
            _output.CreateTable(6, percent2, tableCalcAnkerbusNRdSBus, alignments);
            // Steel failure and pull-out are separate union blocks, each opened and closed within
            // this method.
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.SkipLine(1);


            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            string[] header2 = { Properties.CUR25Resources.UittrekkenEnkelAnker, Properties.CUR25Resources.Artikel8213 + "\n" };
            _output.Font = _standardItalicFont;
            _output.CreateTable(2, Sperc, header2, alignments2);
            _output.SkipLine(1);
            _output.Font = _standardFont;

            // Pull-out inputs come from Cur25_8_2_1_3. The factor shown under the pull-out symbol
            // is GammaMcbTension, and the result is N_Rd_p.
            string[] table8_2_13BerekeningNRdp = { "N~Rd;p~", "=  p~k~ * A~h~ / @g~Mp~", "=", String.Format("{0} * {1}/{2}    =",
                _design.Cur25_8_2_1_3.P_k.ToString("F0", _nfi), _design.Cur25_8_2_1_3.A_h.ToString("F0", _nfi), _design.GammaMcbTension.ToString("F1", _nfi)),
                _design.N_Rd_p.ToString("F1", _nfi), " kN\n" };
            _output.CreateTable(6, percent2, table8_2_13BerekeningNRdp, alignments);

            // The head area takes two rows. The formula row leaves its value cells empty; the next
            // row repeats the formula with D_h and D filled in and gives the result A_h in its
            // fifth cell.
            string[] table8_2_13Berekeningsoppervlakunderkop = { "A~h~", "=@p/4*(d~h~^2^-d~nom~^2^)", "=",
                                                                "", "", "\n"};
            string[] table8_2_13BerekeningsoppervlakunderkopWaarden = { "",
                String.Format("=@p/4*({0}^2^-{1}^2^)", _design.Cur25_8_2_1_3.D_h.ToString("F0", _nfi), _design.Cur25_8_2_1_3.D.ToString("F0", _nfi)),
                "", "=", _design.Cur25_8_2_1_3.A_h.ToString("F0", _nfi), " mm^2^\n" };

            _output.CreateTable(6, percent2, table8_2_13Berekeningsoppervlakunderkop, alignments);
            _output.CreateTable(6, percent2, table8_2_13BerekeningsoppervlakunderkopWaarden, alignments);
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.SkipLine(1);
            return true;
        }

        /// <summary>
        /// Prints concrete cone failure of the group from Cur25_8_2_1_4: design and characteristic
        /// resistance, the inputs h_ef, s_cr,N and c_cr,N, then N0_Rk,c and each factor with its
        /// substituted values.
        /// </summary>
        private void WriteBezwijkMechanismenArticle8_2_1_4()
        {
            float[] Sperc = { 50, 50 };
            // Repeats the values the array initializer already set.
            Sperc[0] = 50;
            Sperc[1] = 50;

            float[] percent2 = { (float)9.6, 35, (float)2.4, 33, 10, 10 };
            System.Drawing.StringAlignment[] alignments
                   = { StringAlignment.Near, StringAlignment.Near, StringAlignment.Far, StringAlignment.Far, StringAlignment.Far, StringAlignment.Near };
            CUR25_8_2_1_4 br = _design.Cur25_8_2_1_4;
            System.Drawing.StringAlignment[] alignments2
                                   = { StringAlignment.Near, StringAlignment.Far };

            string[] header1 = { Properties.CUR25Resources.BetonkegelbreukAnkergroep, Properties.CUR25Resources.Artikel8214 + "\n" };
            _output.Font = _standardItalicFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, Sperc, header1, alignments2);
            _output.SkipLine(1);
            _output.Font = _standardFont;

            // The design value comes from ConcreteConeUC.Strength divided by 1000, so it matches
            // the cone row of the summary.
            string[] tableCalcNRdC = { "N~Rd;c~", "=  N~Rk;c~/@g~Mc~", "", "=", (_design.ConcreteConeUC.Strength / 1000).ToString("F1", _nfi), " kN\n" };
            _output.CreateTable(6, percent2, tableCalcNRdC, alignments);
            string[] tableCalcNRkC = { "N~Rk;c~", "=  N^0^~Rk;c~*@Y~A,N~*@Y~S,N~*@Y~ec,N~*@Y~re,N~*@Y~ucr,N~", "", "=", (br.N_Rk_c / 1000).ToString("F1", _nfi), " kN\n" };
            _output.CreateTable(6, percent2, tableCalcNRkC, alignments);

            // Short value-and-unit rows use narrow columns 1 and 2 with left alignment. Both
            // arrays are changed in place and set back before the factor rows.
            percent2[1] = 10;
            percent2[2] = 10;
            alignments[1] = alignments[2] = System.Drawing.StringAlignment.Near;

            string[] tableCalchEf = { "h~ef~", "=  " + _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi), "mm", "", "", "\n" };
            _output.CreateTable(6, percent2, tableCalchEf, alignments);

            string[] tableCalcScrN = { "s~cr;N~", "=  " + br.S_cr_N.ToString("F0", _nfi), "mm", "", "", "\n" };
            _output.CreateTable(6, percent2, tableCalcScrN, alignments);

            string[] tableCalccCrN = { "c~cr;N~", "=  " + br.C_cr_N.ToString("F0", _nfi), "mm", "", "", "\n" };
            _output.CreateTable(6, percent2, tableCalccCrN, alignments);

            // Factor rows use 9.6+35+1.4+35+9+10 = 100, with the '=' column right-aligned again.
            percent2[1] = 35;
            percent2[2] = (float)1.4;
            percent2[3] = 35;
            percent2[4] = 9;
            alignments[1] = System.Drawing.StringAlignment.Near;
            alignments[2] = System.Drawing.StringAlignment.Far;

            string[] tableCalcNRk0RkC = { "N^0^~Rk;c~", "=  k1*f^'^~ck~^0.5^*h~ef~^1.5^", "=", String.Format("{0}*{1}^0.5^*{2}^1.5^  =",
                                                                                                br.K_1.ToString("F1", _nfi),
                                                                                                _design.f_ck.ToString("F0", _nfi),
                                                                                                _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi)),
                                                                                                (br.N_0_Rk_c / 1000).ToString("F1", _nfi), " kN\n" };
            _output.CreateTable(6, percent2, tableCalcNRk0RkC, alignments);
            string[] tableCalcPsiAN = { "@Y~A,N~", "=  A~c,N~/A^0^~c;N~", "=", br.A_c_N.ToString("F0", _nfi) + " / " + br.A_0_c_N.ToString("F0", _nfi) + "  =", br.Psi_A_N.ToString("F2", _nfi),"\n" };
            _output.CreateTable(6, percent2, tableCalcPsiAN, alignments);
            string C;
            // Large edge distances print as ∞, so the row reads e.g. min(1,{0.7+0.3*(∞/300)})
            // while the factor itself is still br.Psi_s_N.
            if (br.C > _almostInfinity)
            {
                C = _infinity;
            }
            else
            {
                C = br.C.ToString("F0", _nfi);
            }
            string[] tableCalcPsiSN = { "@Y~S,N~", "=  min(1,{0.7+0.3*(~~c/~~c~cr,N~)} )", "=", String.Format("min(1,{{0.7+0.3*({0}/{1})}})=", C, br.C_cr_N.ToString("F0", _nfi)), br.Psi_s_N.ToString("F2", _nfi), "\n" };
            _output.CreateTable(6, percent2, tableCalcPsiSN, alignments);
            string e_N;
            // A very large eccentricity prints as ∞ in the substituted formula; the factor is
            // still taken from br.Psi_ec_N.
            if (br.e_N > _almostInfinity)
            {
                e_N = _infinity;
            }
            else
            {
                e_N = br.e_N.ToString("F0", _nfi);
            }
            string[] tableCalcPse_c = { "@Y~ec,N~", "=  min(1, {1/[1+2*(~~e~N~/s~cr,N~)]})", "=", String.Format("min(1,{{1/[1+2*({0}/{1})]}})=", e_N, br.S_cr_N.ToString("F0", _nfi)), br.Psi_ec_N.ToString("F2", _nfi), "\n" };
            _output.CreateTable(6, percent2, tableCalcPse_c, alignments);
            string[] tableCalcPsire = { "@Y~re,N~", "=  min(1,{0.5+[~~h~ef~/200]})", "=", String.Format("min(1,{{0.5 +[{0}/200] }})=",
                                            _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi)), br.Psi_re_N.ToString("F2", _nfi), "\n" };
            _output.CreateTable(6, percent2, tableCalcPsire, alignments);

            // The cracked-concrete note is appended only when the model marks the concrete as
            // cracked; otherwise an empty string follows the value.
            string strCracked = (_model.Betongescheurd) ? Properties.CUR25Resources.GescheurdBeton : "";
            string[] tableCalcPsiucrN = { "@Y~ucr,N~", "=  " + br.Psi_ucr_N.ToString("F2", _nfi) + " " + strCracked, "", "", "", "\n" };
            _output.CreateTable(6, percent2, tableCalcPsiucrN, alignments);

            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
        }

        /// <summary>
        /// Prints the splitting check. It asks in turn whether placing and mounting the anchors can
        /// split the concrete, and whether loading can. When both br checks report no need, the
        /// method closes its union block and returns early. Otherwise it prints N_Rd,sp and the
        /// factors of the cone calculation nested in br.
        /// </summary>
        private void WriteBezwijkMechanismenArticle8_2_1_5()
        {
            float[] Sperc = { 50, 50 };
            Sperc[0] = 50;
            Sperc[1] = 50;
            float[] percent2 = { (float)9.6, (float)66.4, 2, 2, 10, 10 };
            // group is true when Figuur24 is 0. It chooses between the table-4 and table-2 wording
            // throughout the method and adds the reinforcement note at the end.
            bool group = _model.Figuur24 == 0;

            System.Drawing.StringAlignment[] alignments
                   = { StringAlignment.Near, StringAlignment.Near, StringAlignment.Far, StringAlignment.Far, StringAlignment.Far, StringAlignment.Near };
            CUR25_8_2_1_5 br = _design.Cur25_8_2_1_5;
            System.Drawing.StringAlignment[] alignments2
                                            = { StringAlignment.Near, StringAlignment.Far };

            string[] header1 = { Properties.CUR25Resources.SplijtenAnkergroep, Properties.CUR25Resources.Artikel8215 + "\n"};
            _output.SkipLine(1);
            _output.Font = _standardItalicFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, Sperc, header1, alignments2);
            _output.Font = _standardFont;
            _output.SkipLine(1);
            // Near alignment is set again before the free text, since the header table preceded
            // it.
            _output.brickGraph.StringFormat.Value.Alignment = System.Drawing.StringAlignment.Near;

            // This result decides the first paragraph. Together with NoNeedForSplitCalculation it
            // also decides whether the load calculation follows.
            bool noNeedForSplittingCalculation = br.Check_SplittingDueToAnchorPlacement();
            _output.DrawString(Properties.CUR25Resources.SplijtenTenGevolgeVanPlaatsingAnkersEnMonterenVerbinding +"\n");
            if (noNeedForSplittingCalculation)
            {
                _output.DrawString(Properties.CUR25Resources.SplijtenTenGevolgeVanPlaatsingHetAnkerEnMonterenVanDeVerbindingTreedtNietOp + "\n");
                _output.DrawString(Properties.CUR25Resources.DeVerbindingVoldoetAanDeMinimumEisenGesteldAanDeRandafstandOnderlinge + "\n");
                if (group)
                {
                    _output.DrawString(Properties.CUR25Resources.AfstandVanAnkersEnElementdikteIsVolgensCUR25Tabel4 + "\n");
                }
                else
                {
                    _output.DrawString(Properties.CUR25Resources.AfstandVanAnkersEnElementdikteIsVolgensCUR25Tabel2 + "\n");
                }
            }
            else
            {
                if (group)
                {
                    _output.DrawString(Properties.CUR25Resources.S1S2HCVoldoenNietAanDeMinimumWaardeVolgensTabel4Speciale + "\n");
                }
                else
                {
                    _output.DrawString(Properties.CUR25Resources.S1S2HCVoldoenNietAanDeMinimumWaardeVolgensTabel2Speciale + "\n");
                }
                _output.DrawString(Properties.CUR25Resources.WapeningIsBenodigdOmSplijtenTenGevolgeVanHetPlaatsenVanHetAnker + "\n");
                _output.DrawString(Properties.CUR25Resources.EnMonterenVanDeVerbindingTeVoorkomen + "\n");
            }
            _output.SkipLine(1);
            _output.DrawString(Properties.CUR25Resources.SplijtenTenGevolgeVanBelasten + "\n");
            // Both flags must hold to skip the calculation; if either is false the full
            // calculation is printed. The early return closes the union pair opened above.
            if (noNeedForSplittingCalculation && br.NoNeedForSplitCalculation)
            {
                _output.DrawString(Properties.CUR25Resources.SplijtenTenGevolgeVanHetBelastenVanDeVerbindingTreedtNietOpOmdatDe + "\n");
                if (group)
                {
                    _output.DrawString(Properties.CUR25Resources.VerbindingVoldoetAanHetGesteldeInArtikel8215Ad2a + "\n");
                }
                else
                {
                    _output.DrawString(Properties.CUR25Resources.VerbindingVoldoetAanHetGesteldeInArtikel633 + "\n");
                }
                if (_union)
                {
                    _output.brickGraph.EndUnionRect();
                }
                _output.SkipLine(1);
                return;
            }

            // The three lines that introduce the calculation differ between group and table-2
            // wording; the article reference in the last line is the same in both.
            if (group)
            {
                _output.DrawString(Properties.CUR25Resources.HCVoldoetNietAanDeVoorwaardeAlsGenoemdInArtikel8215Ad2aIn + "\n");
                _output.DrawString(Properties.CUR25Resources.CombinatieMetTabel4ControleVanDeSplijtsterkteTeGevolgeVanBelasten + "\n");
                _output.DrawString(Properties.CUR25Resources.VolgensArtikel8215Ad2cIsNoodzakelijk + "\n");
            }
            else
            {
                _output.DrawString(Properties.CUR25Resources.VoldoetNietAanDeVoorwaardeAlsGenoemdInArtikel633 + "\n");
                _output.DrawString(Properties.CUR25Resources.CombinatieMetTabel2ControleVanDeSplijtsterkteTeGevolgeVanBelasten + "\n");
                _output.DrawString(Properties.CUR25Resources.VolgensArtikel8215Ad2cIsNoodzakelijk + "\n");
            }
            _output.SkipLine(1);

            // The design splitting resistance is SplittingUC.Strength divided by 1000.
            string[] tableCalcNRdSP = { "N~Rd;sp~", "= N^0^~Rk;c~*@Y~A,N~*@Y~s,N~*@Y ~ec,N~*@Y~re,N~*@Y~ucr,N~*@Y~h,N~/ @g~Msp~", "",
                                        "=", (_design.SplittingUC.Strength / 1000).ToString("F1", _nfi), " kN\n" };
            _output.CreateTable(6, percent2, tableCalcNRdSP, alignments);

            _output.SkipLine(1);

            percent2[1] = 10;
            percent2[2] = 10;
            alignments[1] = alignments[2] = System.Drawing.StringAlignment.Near;

            string[] tableCalchEf = { "h~ef~", "=  " + _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi), "mm", "", "", "\n" };
            _output.CreateTable(6, percent2, tableCalchEf, alignments);

            string[] tableCalcScrN = { "s~cr;sp~", "=  " + br.S_cr_sp.ToString("F0", _nfi), "mm", "", "", "\n" };
            _output.CreateTable(6, percent2, tableCalcScrN, alignments);

            string[] tableCalccCrN = { "c~cr;sp~", "=  " + br.C_cr_sp.ToString("F0", _nfi), "mm", "", "", "\n" };
            _output.CreateTable(6, percent2, tableCalccCrN, alignments);

            // A new array replaces percent2 here instead of editing entries in place.
            percent2 = new float[] { (float)9.6, 35, (float)1.4, 35, 9, 10 };
            alignments[1] = System.Drawing.StringAlignment.Near;
            alignments[2] = System.Drawing.StringAlignment.Far;

            // The factor rows reuse br.Cur25_8_2_1_4 and show the same K_1, areas and factors as
            // the cone article. The characteristic spacing and edge rows above come from S_cr_sp
            // and C_cr_sp.
            string[] tableCalcNRk0RkC = { "N^0^~Rk;c~", "=  k1*f^'^~ck~^0.5^*h~ef~^1.5^", "=",
                                          String.Format("{0}*{1}^0.5^*{2}^1.5^  =", br.Cur25_8_2_1_4.K_1.ToString("F1", _nfi), _design.f_ck.ToString("F0", _nfi),
                                          _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi)),
                                          (br.Cur25_8_2_1_4.N_0_Rk_c / 1000).ToString("F1", _nfi), " kN\n" };
            _output.CreateTable(6, percent2, tableCalcNRk0RkC, alignments);
            _output.SkipLine(1);

            string[] tableCalcPsiAN = { "@Y~A,N~", "=  A~c,N~/A^0^~c;N~", "=", br.Cur25_8_2_1_4.A_c_N.ToString("F0", _nfi) + " / " + 
                                        br.Cur25_8_2_1_4.A_0_c_N.ToString("F0", _nfi) + "  =", br.Cur25_8_2_1_4.Psi_A_N.ToString("F2", _nfi), "\n" };
            _output.CreateTable(6, percent2, tableCalcPsiAN, alignments);
            string C;
            if (br.Cur25_8_2_1_4.C > _almostInfinity)
            {
                C = _infinity;
            }
            else
            {
                C = br.Cur25_8_2_1_4.C.ToString("F0", _nfi);
            }
            string[] tableCalcPsiSN = { "@Y~S,N~", "=  min(1,{0.7+0.3*(~~c/c~cr,sp~)})", "=", 
                                        String.Format("min(1,{{0.7+0.3*({0}/{1})}})=", C, br.Cur25_8_2_1_4.C_cr_N.ToString("F0", _nfi)), br.Cur25_8_2_1_4.Psi_s_N.ToString("F2", _nfi), "\n" };
            _output.CreateTable(6, percent2, tableCalcPsiSN, alignments);
            string e_N;
            if (br.Cur25_8_2_1_4.e_N > _almostInfinity)
            {
                e_N = _infinity;
            }
            else
            {
                e_N = br.Cur25_8_2_1_4.e_N.ToString("F0", _nfi);
            }
            string[] tableCalcPse_c = { "@Y~ec,N~", "=  min(1,{1/[1+2*(~~e~N~/s~cr,sp~)]})", "=",
                                        String.Format("min(1,{{1/[1+2*({0}/{1})]}})=", e_N, br.Cur25_8_2_1_4.S_cr_N.ToString("F0", _nfi)), br.Cur25_8_2_1_4.Psi_ec_N.ToString("F2", _nfi), "\n" };
            _output.CreateTable(6, percent2, tableCalcPse_c, alignments);
            string[] tableCalcPsire = { "@Y~re,N~", "=  min(1,{0.5+[~~h~ef~/200]})", "=",
                                        String.Format("min(1,{{0.5+[{0}/200]}})=", _model.Ankers[0].BoltProperties.EffectiveLength.ToString("F0", _nfi)), br.Cur25_8_2_1_4.Psi_re_N.ToString("F2", _nfi), "\n" };
            _output.CreateTable(6, percent2, tableCalcPsire, alignments);

            string strCracked = (_model.Betongescheurd) ? Properties.CUR25Resources.GescheurdBeton : "";
            string[] tableCalcPsiucrN = { "@Y~ucr,N~", "=  " + br.Cur25_8_2_1_4.Psi_ucr_N.ToString("F2", _nfi) + " " + strCracked, "", "", "", "\n" };
            _output.CreateTable(6, percent2, tableCalcPsiucrN, alignments);

            // The reinforcement note is printed only for the group case.
            if (group)
            {
                _output.SkipLine(1);
                _output.DrawString(Properties.CUR25Resources.NoteMetSpecialeWapeningKanSplijtenWordenVoorkomen + "\n", _standardItalicFont);
            }
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            // The font is reset to standard in case the caller left another one set; no union is
            // open after this point.
            _output.Font = _standardFont;
            _output.SkipLine(2);
        }

        /// <summary>
        /// Fills the comparison and verdict cells of one edge row. cx_x[3] must hold a two-slot
        /// format and receives the sign and the test distance; cx_x[4] receives the verdict. With
        /// toetsafstand 100, edge 80 gives "&lt; 100" and the check-needed text, and edge 150 gives
        /// "&gt; 100" and the sufficient text. An edge of exactly 100 counts as sufficient.
        /// </summary>
        private void Article8_2_1_6Helper(double toetsafstand, double afstand, string[]cx_x)
        {
            String gtTeken = ">";
            String ltTeken = "<";
            string teken1;
            string niet = Properties.CUR25Resources.Voldoende;
            string controle = Properties.CUR25Resources.ControleNoodzakelijk;
            string conclusie;
            if (toetsafstand > afstand)
            {
                conclusie = controle;
                teken1 = ltTeken;
            }
            else
            {
                conclusie = niet;
                teken1 = gtTeken;
            }

            // The format is replaced in place, so the caller must set cx_x[3] back to "{0} {1}"
            // before each reuse of the array.
            cx_x[3] = String.Format(cx_x[3], teken1, toetsafstand);
            cx_x[4] = conclusie;
        }

        /// <summary>
        /// Prints blow-out for the anchor row nearest an edge. Each edge the model flags as needed
        /// is first compared with half the effective length. When Needforcheck_8_2_1_6 is set, a
        /// new CUR25_8_2_1_6 is built from model data and every edge for which Determine_N_Rk_cb
        /// succeeds is printed. Both branches close the union pair opened at the top.
        /// </summary>
        private void WriteBezwijkMechanismenArticle8_2_1_6()
        {
            float[] Sperc = { 50, 50 };

            float[] percent2 = { (float)9.6, (float)66.4, 1, 3, 10, 10 };

            System.Drawing.StringAlignment[] alignments = { StringAlignment.Near, StringAlignment.Far };
            string[] header0 = { Properties.CUR25Resources.ZijdelingsuitbrekenAnkerrijDichtstBijDeRand, Properties.CUR25Resources.Artikel8216 + "\n" };
            _output.Font = _standardItalicFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, Sperc, header0, alignments);
            _output.Font = _standardFont;
            _output.brickGraph.StringFormat.Value.Alignment = System.Drawing.StringAlignment.Near;
            // SetX(0) returns the cursor to the left margin before the explanation text.
            _output.SetX(0);
            _output.DrawString(Properties.CUR25Resources.ControleVanDeRandenAlsHetCriteriumCI05HEfOptreedt + "\n");
            _output.SkipLine(2);

            // The test distance is half the effective length: h_ef 200 gives 100 mm.
            double toetsafstand = 0.5 * _model.Ankers[0].BoltProperties.EffectiveLength;

            percent2 = new float[] { (float)9.6, 10, 10, (float)50.3, 20, (float)0.1 };
            alignments = new StringAlignment[] { StringAlignment.Near, StringAlignment.Near, StringAlignment.Near, StringAlignment.Near, StringAlignment.Near, StringAlignment.Near };
            string ctext = "=     {0}";
            // One row array serves all four edges: column 0 holds the edge symbol, column 1 the
            // distance, column 3 the comparison and column 4 the verdict.
            string[] randLine = { "", ctext, "mm", "{0} {1}", "", "\n" };
            if (_model.C1_1Needed)
            {
                randLine[0] = "c~1,1~";
                randLine[1] = string.Format(ctext, _model.C1_1);
                randLine[3] = "{0} {1}";
                Article8_2_1_6Helper(toetsafstand, _model.C1_1, randLine);
                _output.CreateTable(6, percent2, randLine, alignments);
            }
            if (_model.C1_2Needed)
            {
                randLine[0] = "c~1,2~";
                randLine[1] = string.Format(ctext, _model.C1_2);
                randLine[3] = "{0} {1}";
                Article8_2_1_6Helper(toetsafstand, _model.C1_2, randLine);
                _output.CreateTable(6, percent2, randLine, alignments);
            }
            if (_model.C2_1Needed)
            {
                randLine[0] = "c~2,1~";
                randLine[1] = string.Format(ctext, _model.C2_1);
                randLine[3] = "{0} {1}";
                Article8_2_1_6Helper(toetsafstand, _model.C2_1, randLine);
                _output.CreateTable(6, percent2, randLine, alignments);
            }
            if (_model.C2_2Needed)
            {
                randLine[0] = "c~2,2~";
                randLine[1] = string.Format(ctext, _model.C2_2);
                randLine[3] = "{0} {1}";
                Article8_2_1_6Helper(toetsafstand, _model.C2_2, randLine);
                _output.CreateTable(6, percent2, randLine, alignments);
            }

            // When no further check is needed, only the explanation and reinforcement note are
            // printed, and the union pair is closed inside this branch.
            if (!_design.Needforcheck_8_2_1_6)
            {
                _output.SkipLine(1);
                _output.DrawString(Properties.CUR25Resources.InDezeSituatieZalZijdelingsuitbrekenNietOptredenOmdatAlleRandenVoldoenAan + "\n");
                _output.DrawString(Properties.CUR25Resources.HetGesteldeCriterium + "\n");
                _output.SkipLine(1);
                _output.DrawString(Properties.CUR25Resources.LetOpBijEenAnkerverbindingInEenHoekOfEenSmalBetonelementC2C1MoetHetBetonIn + "\n");
                _output.DrawString(Properties.CUR25Resources.DeOmgevingVanDeKopVanDeAnkerboutWordenVoorzienVanWapeningMetEenStaafafstand + "\n");
                _output.DrawString("<= 50 mm.\n");
                if (_union)
                {
                    _output.brickGraph.EndUnionRect();
                }
            }
            else
            {
                // Column 4 turns right-aligned for the calculation rows. The alignments array is
                // shared and keeps this change for the rest of the branch.
                alignments[4] = System.Drawing.StringAlignment.Far;
                _output.SkipLine(1);

                double[] da_afstanden = null;
                bool[] ba_verticaal = null;
                // CalculateAfstanden returns distance and vertical-flag arrays for
                // BoltsAndEdgesHelper. The blow-out object is computed from model geometry instead
                // of being read from _design, using e_N from the cone result.
                _model.CalculateAfstanden(out da_afstanden, out ba_verticaal);
                BoltsAndEdgesHelper beh = new BoltsAndEdgesHelper(da_afstanden, ba_verticaal);
                CUR25_8_2_1_6 cc_cur = new CUR25_8_2_1_6(cur25.CUR25AnchorType.Ingestort, beh, _design.f_ck, _model.Betongescheurd, _model.Ankers[0].BoltProperties.EffectiveLength,
                                                                    _model.ConcretePlate.HoogteBeton, _model.Ankers[0].BoltProperties.Diameter, _model.Ankers[0].BoltProperties.JawSize, _design.Cur25_8_2_1_4.e_N);

                // index runs from 0 to 3 across the nested loops in the order c1,1, c1,2, c2,1,
                // c2,2, matching idstring built from j+1 and i+1. It advances even when an edge is
                // skipped, so each index stays tied to its edge.
                int index = 0;
                bool uitvoerbaar = false;
                for (int j = 0; j < 2; j++)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        uitvoerbaar = false;
                        // Only edges for which Determine_N_Rk_cb returns true get a block. The
                        // values printed below are read from cc_cur right after this call for the
                        // same index.
                        if (cc_cur.Determine_N_Rk_cb(index))
                        {
                            uitvoerbaar = true;
                        }
                        if (uitvoerbaar)
                        {
                            percent2 = new float[] { (float)9.6, (float)66.4, 2, 2, 10, 10 };
                            alignments[3] = System.Drawing.StringAlignment.Far;
                            string idstring = "~~c~" + (j + 1) + "," + (i + 1) + "~";
                            _output.DrawString(string.Format(Properties.CUR25Resources.ControleRand0 + "\n", idstring));
                            _output.SkipLine(1);
                            string[] table8_2_16AsWaardenVanNRdSp = { "N~Rd;cb~" ,"=  N^0^~Rk;cb~*@Y~A,Nb~*@Y~s,Nb~*@Y ~ec,Nb~*@Y~ucr,Nb~/ @g~Msp~", "",
                                                                     "=", (cc_cur.N_Rk_cb / 1000 / _design.GammaMcbTension).ToString("F1", _nfi), " kN\n" };
                            _output.CreateTable(6, percent2, table8_2_16AsWaardenVanNRdSp, alignments);
                            _output.SkipLine(1);
                            string[] tableCalcNRk0RkCbFormula = { "N^0^~Rk;cb~", "" , "", "", "", "" };

                            // D_h_d_1_5 selects between the constant 7.4 and the square-root form.
                            // The same flag, tested with the opposite sense, picks the substituted
                            // text below.
                            string d_h = (cc_cur.D_h_d_1_5) ? "7.4" : "6.7*(d~h~^2^/d^2^-1)^0.5^";
                            tableCalcNRk0RkCbFormula[1] = string.Format("=  " + d_h + "*" + idstring + "*d*f'~ck~^0.5^\n");
                            _output.CreateTable(6, percent2, tableCalcNRk0RkCbFormula, alignments);

                            string d_h_d1_5 = (!cc_cur.D_h_d_1_5) ? "6.7*(" + cc_cur.d_h + "^2^/" + cc_cur.d + "^2^-1)^0.5^" : "7.4";
                            // The substituted values use plain ToString and so the current
                            // culture, unlike the _nfi-formatted results.
                            string n0Values = "=  " + d_h_d1_5 + "*" + cc_cur.c.ToString() + "*" + cc_cur.d.ToString() + "*" + _design.f_ck.ToString() + "^0.5^";

                            string[] tableCalcNRk0RkCb = { "N^0^~Rk;cb~" , n0Values , "", "=", (cc_cur.N_0_Rk_cb / 1000.0).ToString("F2", _nfi), " kN\n" };
                            _output.CreateTable(6, percent2, tableCalcNRk0RkCb, alignments);

                            // From here on, factor rows use 9.6+35+1.4+34+10+10 = 100 with columns
                            // 2 to 4 right-aligned.
                            percent2 = new float[] { (float)9.6, 35, (float)1.4, 34, 10, 10 };
                            alignments[2] = System.Drawing.StringAlignment.Far;
                            alignments[3] = System.Drawing.StringAlignment.Far;
                            alignments[4] = System.Drawing.StringAlignment.Far;
                            string[] tableCalcPsiANb = { "@Y~A,Nb~" , "=  A~c,Nb~/A^0^~c;Nb~", "=", cc_cur.A_c_Nb.ToString("F0", _nfi) + " / " + cc_cur.A_0_c_Nb.ToString("F0", _nfi) + "  =", cc_cur.Psi_A_Nb.ToString("F2", _nfi), "\n" };
                            _output.CreateTable(6, percent2, tableCalcPsiANb, alignments);

                            string[] tableCalcPsiSNb = { "@Y~S,Nb~", "", "", "=", cc_cur.Psi_s_Nb.ToString("F1",_nfi), "\n" };
                            // For an edge of the first pair (j == 0), the psi_s formula lists c2,1
                            // and c2,2 as the other edges; for j == 1 it lists c1,1 and c1,2.
                            string andereRanden = (j == 0) ? "~~c~2,1~;c~2,2~" : "~~c~1,1~;c~1,2~";
                            tableCalcPsiSNb[1] = String.Format("=  min(1,{{0.7+0.3*(min[ {0}]/{1})}})", andereRanden, idstring);
                            _output.CreateTable(6, percent2, tableCalcPsiSNb, alignments);

                            // The eccentricity formula divides by six times the current edge
                            // distance, and the substituted text shows cc_cur.e_N and cc_cur.c.
                            string[] tableCalcPsiEcNb = { "@Y~ec,Nb~" , String.Format("=  min(1,{{1/[1+2*(~~e~N~/6*{0})]}})", idstring), "=", 
                                                    String.Format("min(1,{{1/[1+2*({0}/6*{1})]}})=", cc_cur.e_N.ToString("F0", _nfi), cc_cur.c.ToString("F0", _nfi)), 
                                                    cc_cur.Psi_ec_Nb.ToString("F2",_nfi), "\n" };
                            _output.CreateTable(6, percent2, tableCalcPsiEcNb, alignments);

                            string strCracked = (_model.Betongescheurd) ? Properties.CUR25Resources.GescheurdBeton : "";
                            string[] tableCalcPsiucrNb = { "@Y~ucr,N~", "=  " + cc_cur.Psi_ucr_Nb.ToString("F2", _nfi) + " " + strCracked, "", "", "", "\n" };
                            _output.CreateTable(6, percent2, tableCalcPsiucrNb, alignments);
                            _output.SkipLine(1);
                        }
                        ++index;
                    }
                }
                // The closing corner and narrow-element note is printed once after all edges,
                // whether or not any edge block was printed.
                string stt1 = Properties.CUR25Resources.LetOpBijEenAnkerElementInEenHoekOfEenSmalBetonelementWaarvoorGeldtDat + "\n";
                string stt2 = Properties.CUR25Resources.C1C2MoetHetBetonInDeOmgevingVanDeKopVanDeAnkerboutWorden + "\n";
                string stt3 = Properties.CUR25Resources.VoorzienVanWapeningMetEenStaafafstandVan50Mm + "\n";
                _output.DrawString(stt1);
                _output.DrawString(stt2);
                _output.DrawString(stt3);
                if (_union)
                {
                    _output.brickGraph.EndUnionRect();
                }
                _output.SkipLine(1);
            }
            _output.SkipLine(2);

        }

        /// <summary>
        /// Prints the shear heading and steel failure without lever arm for bolt and connector.
        /// Returns false when V_Sd is zero, so the caller leaves out pry-out and edge failure. The
        /// union pair is opened before the heading, so the early return closes it as well.
        /// </summary>
        private bool WriteBezwijkMechanismenArticle8_2_2_2()
        {
            float[] Sperc = { 50, 50 };
            Sperc[0] = 50;
            Sperc[1] = 50;
            float[] percent2 = { (float)9.6, 35, (float)2.4, 33, 10, 10 };
            System.Drawing.StringAlignment[] alignments2
                                   = { StringAlignment.Near, StringAlignment.Far };
            System.Drawing.StringAlignment[] alignments
                   = { StringAlignment.Near, StringAlignment.Near, StringAlignment.Far, StringAlignment.Far, StringAlignment.Far, StringAlignment.Near };
            // Bolt and connector use separate CUR25_8_2_2_2 results, each giving its own K_2, A_s
            // and F_uk for the substituted text.
            CUR25_8_2_2_2 br = _design.Cur25_8_2_2_2_bolt;
            CUR25_8_2_2_2 bc = _design.Cur25_8_2_2_2_connector;

            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.DrawString(Properties.CUR25Resources.BBezwijkmechanismenTenGevolgeVanAfschuifkrachtArtikel822 + "\n", _sectionFont);
            _output.SkipLine(1);

            if (_design.V_Sd == 0)
            {
                _output.Font = _standardFont;
                _output.DrawString(Properties.CUR25Resources.BezwijkmechanismenNietRelevantOmdatErGeenAfschuifkrachtAanwezigIs + "\n");
                if (_union)
                {
                    _output.brickGraph.EndUnionRect();
                }
                _output.SkipLine(1);
                return false;
            }
            _output.Font = _standardItalicFont;
            string[] header = { Properties.CUR25Resources.StaalbreukZonderHefboomsarmEnkelAnker, Properties.CUR25Resources.Artikel8222 + "\n" };
            _output.CreateTable(2, Sperc, header, alignments2);
            _output.Font = _standardFont;
            _output.brickGraph.StringFormat.Value.Alignment = System.Drawing.StringAlignment.Near;
            _output.SkipLine(1);

            _output.DrawString(Properties.CUR25Resources.ABout + "\n");
            // V_Rd_s_bolt is divided by 1000 for printing, and GammaMsShearBolt is shown with two
            // decimals.
            string[] tableCalcBoutVRdSP = { Properties.CUR25Resources.VRdSBout, "=  [k~2~ A~s~ f~uk~] / @g~Ms~", "=", String.Format("{0}*{1}*{2}/{3}  =", br.K_2.ToString("F1", _nfi), br.A_s.ToString("F0", _nfi), br.F_uk.ToString("F0", _nfi), _design.GammaMsShearBolt.ToString("F2", _nfi)),
                                                (_design.V_Rd_s_bolt / 1000).ToString("F1", _nfi)," kN\n"};
            _output.CreateTable(6, percent2, tableCalcBoutVRdSP, alignments);
            _output.SkipLine(1);

            _output.DrawString(Properties.CUR25Resources.BAnkerbus + "\n");
            // The connector row uses the same layout with bc values, GammaMsShearConnector and
            // V_Rd_s_connector.
            string[] tableCalcAnkerbusVRdSP = { Properties.CUR25Resources.VRdSBus, "[k~2~ A~s~ f~uk~] / @g~Ms~", "=", String.Format("{0}*{1}*{2}/{3}  =", bc.K_2.ToString("F1", _nfi), bc.A_s.ToString("F0", _nfi), bc.F_uk.ToString("F0", _nfi), _design.GammaMsShearConnector.ToString("F2", _nfi)),
                                                (_design.V_Rd_s_connector / 1000).ToString("F1", _nfi)," kN\n"};
            _output.CreateTable(6, percent2, tableCalcAnkerbusVRdSP, alignments);
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.SkipLine(2);
            return true;
        }

        /// <summary>
        /// Prints pry-out failure: V_Rd,cp from k_3, N_Rk,c and GammaMcbTension, followed by a
        /// reference row that repeats N_Rk,c from the cone article.
        /// </summary>
        private void WriteBezwijkMechanismenArticle8_2_2_4()
        {
            float[] Sperc = { 50, 50 };
            Sperc[0] = 50;
            Sperc[1] = 50;
            float[] percent2 = { (float)9.6, 35, (float)2.4, 33, 10, 10 };
            System.Drawing.StringAlignment[] alignments2
                                   = { StringAlignment.Near, StringAlignment.Far };
            System.Drawing.StringAlignment[] alignments
                   = { StringAlignment.Near, StringAlignment.Near, StringAlignment.Far, StringAlignment.Far, StringAlignment.Far, StringAlignment.Near };
            CUR25_8_2_2_4 br = _design.Cur25_8_2_2_4;

            _output.Font = _standardItalicFont;
            string[] header2 = { Properties.CUR25Resources.BetonachteruitbrekenAnkergroep, Properties.CUR25Resources.Artikel8224 + "\n" };
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, Sperc, header2, alignments2);
            _output.Font = _standardFont;
            _output.brickGraph.StringFormat.Value.Alignment = System.Drawing.StringAlignment.Near;
            _output.SkipLine(1);
            // N_Rk_c is divided by 1000 in the substituted text, but ConcretePryOutUC.Strength is
            // printed as stored.
            string[] tableCalcVRdmc = { "V~Rd;cp~", "= [k~3~ N~Rk,c~] / @g~Mc~", "=", string.Format("{0}*{1}/{2}  =", br.k_3.ToString("F1", _nfi), (br.N_Rk_c / 1000).ToString("F1", _nfi), _design.GammaMcbTension.ToString("F1", _nfi)),
                                                (_design.ConcretePryOutUC.Strength).ToString("F1",_nfi), " kN\n"};
            _output.CreateTable(6, percent2, tableCalcVRdmc, alignments);
            _output.SkipLine(1);
            // This row reads N_Rk_c from Cur25_8_2_1_4, while the formula row above uses br.N_Rk_c
            // from the pry-out result.
            string[] tableCalcNRkC = { "N~Rk;c~", Properties.CUR25Resources.ZieNRkCArtikel8214Betonkegelbreuk, "", "=", (_design.Cur25_8_2_1_4.N_Rk_c / 1000).ToString("F1", _nfi), " kN\n" };
            _output.CreateTable(6, percent2, tableCalcNRkC, alignments);
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.SkipLine(1);
        }

        /// <summary>
        /// Prints concrete edge failure. A null Cur25_8_2_2_5 means the design has no edges, and
        /// only a message is printed. Otherwise V_Rd,c, V0_Rk,c and the factors follow with c_1 and
        /// c_2 filled in. The union pair closes after either branch.
        /// </summary>
        private void WriteBezwijkMechanismenArticle8_2_2_5()
        {
            float[] Sperc = { 50, 50 };
            Sperc[0] = 50;
            Sperc[1] = 50;
            float[] percent2 = { (float)9.6, (float)66.4, 2, 2, 10, 10 };
            System.Drawing.StringAlignment[] alignments2
                                   = { StringAlignment.Near, StringAlignment.Far };
            System.Drawing.StringAlignment[] alignments
                   = { StringAlignment.Near, StringAlignment.Near, StringAlignment.Far, StringAlignment.Far, StringAlignment.Far, StringAlignment.Near };
            CUR25_8_2_2_5 br = _design.Cur25_8_2_2_5;
            string[] header3 = { Properties.CUR25Resources.Betonrandbreuk, Properties.CUR25Resources.Artikel8225 + "\n" };
            _output.SkipLine(1);
            _output.Font = _standardItalicFont;

            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.CreateTable(2, Sperc, header3, alignments2);
            _output.Font = _standardFont;
            _output.SkipLine(1);
            _output.brickGraph.StringFormat.Value.Alignment = System.Drawing.StringAlignment.Near;

            if (br == null)
            {
                _output.DrawString(Properties.CUR25Resources.BetonrandBreukZalNietPlaatsvindenOmdatErGeenRandenInHetOntwerpAanwezigZijn + "\n");
            }
            else
            {
                string c_1;
                // Edge distances above _almostInfinity print as ∞ in every substituted formula
                // that uses c_1 or c_2.
                if (br.C_1 > _almostInfinity)
                {
                    c_1 = _infinity;
                }
                else
                {
                    c_1 = br.C_1.ToString("F0", _nfi);
                }
                string c_2;
                if (br.C_2 > _almostInfinity)
                {
                    c_2 = _infinity;
                }
                else
                {
                    c_2 = br.C_2.ToString("F0", _nfi);
                }
                // ConcreteEdgeUC.Strength is printed without a 1000 division, matching the shear
                // rows of the summary, which also skip it.
                string[] tableCalcVRdC = { "V~Rd;c~", "= V^0^~Rk;c~*@Y~A,V~*@Y~h,V~*@Y ~s,V~*@Y~ec,V~*@Y~@a,V~*@Y~ucr,V~/ @g~Mc~", "", "=", _design.ConcreteEdgeUC.Strength.ToString("F1", _nfi), " kN\n" };
                _output.CreateTable(6, percent2, tableCalcVRdC, alignments);
                _output.SkipLine(1);

                percent2[1] = 10;
                percent2[2] = 10;
                alignments[1] = alignments[2] = System.Drawing.StringAlignment.Near;

                percent2 = new float[] { (float)9.6, 35, (float)1.4, 35, 9, 10 };
                alignments[1] = System.Drawing.StringAlignment.Near;
                alignments[2] = System.Drawing.StringAlignment.Far;

                // V0_Rk,c is divided by 1000, and its substituted text uses K_4, f_ck and the c_1
                // string.
                string[] tableCalcVRk0RkC = { "V^0^~Rk;c~", "=  k4*f^'^~ck~^0.5^*c~1~^1.5^", "=",
                                              String.Format("{0}*{1}^0.5^*{2}^1.5^  =", br.K_4.ToString("F1", _nfi), _design.f_ck.ToString("F0", _nfi), c_1),
                                                (br.V_0_Rk_c / 1000).ToString("F1", _nfi), " kN\n" };
                _output.CreateTable(6, percent2, tableCalcVRk0RkC, alignments);
                _output.SkipLine(1);

                string[] tableCalcPsiAV = { "@Y~A,V~", "=  A~c,V~/A^0^~c;V~", "=", br.A_c_V.ToString("F0", _nfi) + " / " + br.A_0_c_V.ToString("F0", _nfi) + "  =", br.Psi_A_V.ToString("F2", _nfi), "\n" };
                _output.CreateTable(6, percent2, tableCalcPsiAV, alignments);

                // The formula text and the substituted text are built separately; the printed
                // factor is br.Psi_h_V. With c_1 400 and H 300, the text reads
                // max((1.5*400/300)^1/3^,1).
                string ch = "=  max((1.5*c~1~/h)^1/3^,1)";
                string Ch = "max((1.5*" + c_1 + "/" + br.H.ToString("F0", _nfi) + ")^1/3^,1)  =";

                string[] tableCalcPsihV = { "@Y~h,V~", ch, "=", Ch, br.Psi_h_V.ToString("F2", _nfi), "\n" };
                _output.CreateTable(6, percent2, tableCalcPsihV, alignments);

                // The substituted text shows c_2 over 1.5 times c_1 as strings, so ∞ can appear on
                // either side.
                string[] tableCalcPsisV = { "@Y~s,V~", "=  min((0.7+0.3*(c~2~/1.5c~1~),1)", "=", "min((0.7+0.3*("+ c_2 +"/1.5*"+ c_1+"),1) =", br.Psi_s_V.ToString("F2", _nfi), "\n" };
                _output.CreateTable(6, percent2, tableCalcPsisV, alignments);

                string[] tableCalcPsiecV = { "@Y~ec,V~", "=  min((1/[1+2*(e~V~/3*c~1~)]),1)", "=",
                                            "min((1/[1+2*("+br.E_V.ToString("F2",_nfi)+"/3*"+c_1+")]),1) ="
                , br.Psi_ec_V.ToString("F2", _nfi), "\n" };
                _output.CreateTable(6, percent2, tableCalcPsiecV, alignments);

                // Psi_alpha_V and Psi_ucr_V are printed as single values without a formula or
                // substituted inputs.
                string[] tableCalcalpha = {"@Y~@a,V~", "=  " + br.Psi_alpha_V.ToString("F2", _nfi) + " "  , "", "", "", "\n" };
                _output.CreateTable(6, percent2, tableCalcalpha, alignments);

                string[] tableCalcPsiucrV = { "@Y~ucr,V~", "=  " + br.Psi_ucr_V.ToString("F2", _nfi) + " ", "", "", "", "\n" };
                _output.CreateTable(6, percent2, tableCalcPsiucrV, alignments);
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
