using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraPrinting;

using concretefastenings;

namespace concretefasteningsprinter
{
    public class VelreRaReportContent : ReportContent
    {

        /// <summary>
        /// When set, each report section is wrapped in a union rectangle on brickGraph.
        /// </summary>
        private bool _union;

        private Projectgegevens _projectgegevens;
        private VelreRaModel _model;
        private VelreRaDesign _design;

        private Font _titleFont;
        private Font _undertitleFont;
        private Font _sectionFont;
        private Font _standardFont;
        private Font _standardUnderlinedFont;
        private Font _standardItalicFont;

        /// <summary>
        /// Column widths in percent for the four-cell rows: label, symbol, value, unit. They total
        /// 100.
        /// </summary>
        float[] percent = { 70, 10, 10, 10 };

        private System.Drawing.Image _drawingFasteners;
        private System.Drawing.Image _logo;
        private System.Globalization.NumberFormatInfo _nfi;

        /// <summary>
        /// Produces no content. CreateOutputContent has to be called before the output is used, and
        /// no logo is set.
        /// </summary>
        public VelreRaReportContent()  // constructor
        {
            _output = new myOutput();  // a new output
        }

        public VelreRaReportContent(myOutput output, Image logo, Projectgegevens project, 
                            VelreRaModel model, VelreRaDesign design, Image image, bool union)  // constructor
        {
            _logo = logo;
            _output = output;  
            _union = union;
            CreateOutputContent(project, model, design, image);
       }

        internal void CreateOutputContent(Projectgegevens project, VelreRaModel model, VelreRaDesign design, Image image)
        {
            _projectgegevens = project;
            _model = model;
            _design = design;
            _drawingFasteners = image;

            // Fixes the decimal point for values formatted with _nfi. Plain ToString() calls, such
            // as the anchor and concrete values, still use the current culture.
            _nfi = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
           
            SetFontSizes();
            // Order matters. The sections stack down the page in this sequence, and
            // PrintQuatenixFormulas overwrites the percent field, so it has to run after every
            // other table.
            WriteAlgemeneGegevens(design.bFoundInAnkerList);
            WriteExternalForces();
            PrintQuatenixFormulas();
            
            // Closes the output after the last section. Write nothing after this call.
            _output.Close();
        }

        // set font sizes for printing in the asked script
        private void SetFontSizes()
        {
            _titleFont = new Font("Tahoma", 12, FontStyle.Bold);
            _undertitleFont = new Font("Tahoma", 10, FontStyle.Bold);
            _sectionFont = new Font("Tahoma", 11, FontStyle.Bold);
            _standardFont = new Font("Tahoma", 10, FontStyle.Regular);
            _standardUnderlinedFont = new Font("Tahoma", 10, FontStyle.Underline);
            _standardItalicFont = new Font("Tahoma", 10, FontStyle.Italic);
        }

        private void WriteAlgemeneGegevens(bool bFoundInAnkerList)
        {
            _output.Header(_logo);
            
            _output.Footer();

            _output.brickGraph.StringFormat.Value.Alignment = StringAlignment.Near;
            _output.DrawString(Properties.VelreRaResources.HijsankerberekeningMetFormulesVanVelreRa + "\n", _titleFont);
            _output.Font = _standardFont;
            _output.SkipLine(1);
            
            // WriteProjectGegevens opens and closes its own union rectangle. It runs before the
            // one opened below, so the two never nest.
            if (_projectgegevens != null)
            {
                WriteProjectGegevens();
            }

            _output.Font = _standardFont;
            _output.brickGraph.StringFormat.Value.Alignment = StringAlignment.Near;
            _output.DrawString(Properties.VelreRaResources.AlgemeneInformatie + "\n", _sectionFont);
            _output.DrawString(Properties.VelreRaResources.AnkertypeHijsanker + "\n", _standardFont);
            _output.SkipLine(1);

            // Each BeginUnionRect here is matched by EndUnionRect in the same method. Keep the
            // pair together when moving code between them.
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }

            _output.DrawString(Properties.VelreRaResources.Ankergegevens + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            // Every anchor row reads Ankers[0], so the model needs at least one anchor.
            string[] ankerData = { Properties.VelreRaResources.Ankertype, "", _model.Ankers[0].BoltProperties.Description, "\n" };
            string[] ankerData1 = { Properties.VelreRaResources.Ankerlengte, "L", _model.Ankers[0].BoltProperties.Length.ToString(), " mm\n" };
            string[] ankerData2 = { Properties.VelreRaResources.Diameter, "D", _model.Ankers[0].BoltProperties.Diameter.ToString(), " mm\n" };

            // The foot diameter and L1–L3 rows below appear only for Quatenix anchor properties.
            QuatenixFastenerProperties quatenixProperties = _model.Ankers[0].BoltProperties as QuatenixFastenerProperties;

            // Unset entries keep the enum default, Near. Only the value column is right-aligned.
            StringAlignment[] allignment = new StringAlignment[4];
            allignment[2] = StringAlignment.Far;
            _output.CreateTable(4, percent, ankerData, allignment);
            // Prints the anchor remark directly under the anchor type row, before length and
            // diameter.
            _output.OutputAnkerOpmerking(_output, _model.Ankers[0].BoltProperties.Description, bFoundInAnkerList);
            _output.CreateTable(4, percent, ankerData1, allignment);
            _output.CreateTable(4, percent, ankerData2, allignment);

            if (quatenixProperties != null)
            {
                string[] QuatenixData3 = { Properties.VelreRaResources.Voetdiameter, "D~9~", quatenixProperties.ThicknessAnchorHead.ToString(), " mm\n" };
                _output.CreateTable(4, percent, QuatenixData3, allignment);
                string[] ankerData4 = { Properties.VelreRaResources.QuatenixLengtes, "L~1~", quatenixProperties.L1.ToString(), " mm\n" };
                string[] ankerData5 = { "", "L~2~", quatenixProperties.L2.ToString(), " mm\n" };
                string[] ankerData6 = { "", "L~3~", quatenixProperties.L3.ToString(), " mm\n" };

                _output.CreateTable(4, percent, ankerData4, allignment);
                _output.CreateTable(4, percent, ankerData5, allignment);
                _output.CreateTable(4, percent, ankerData6, allignment);
            }

            _output.Font = _standardFont;
            _output.SkipLine(1);
            _output.DrawString(Properties.VelreRaResources.Betongegevens + "\n", _standardUnderlinedFont);
            _output.Font = _standardFont;
            string[] concreteData = { Properties.VelreRaResources.BetonKubusdruksterkte, "f~ck~", _model.ConcreteCubeStrength.ToString(), "MPa\n" };
            string[] concreteData1 = { string.Format(Properties.VelreRaResources.SituatieTenTijdeVanHijsen0, _model.Situation), "", "", "\n" };
            string[] concreteData2 = { Properties.VelreRaResources.DekkingOpDeVoetVanHetAnker, "c~min~", _model.Dekking.ToString(), " mm\n" };
            string[] concreteData3 = { Properties.VelreRaResources.Lengte, Properties.VelreRaResources.LBeton, _model.LengthConcreteElement.ToString(), " mm\n" };
            string[] concreteData4 = { Properties.VelreRaResources.Breedte, Properties.VelreRaResources.BBeton, _model.WidthConcreteElement.ToString(), " mm\n" };
            string[] concreteData5 = { Properties.VelreRaResources.Hoogte, Properties.VelreRaResources.HBeton, _model.HoogteBeton.ToString(), " mm\n" };

            _output.CreateTable(4, percent, concreteData, allignment);
            _output.CreateTable(4, percent, concreteData1, allignment);
            _output.SkipLine(0);
            _output.CreateTable(4, percent, concreteData2, allignment);
            _output.CreateTable(4, percent, concreteData3, allignment);
            _output.CreateTable(4, percent, concreteData4, allignment);
            _output.CreateTable(4, percent, concreteData5, allignment);
            
            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.SkipLine(1);

        }

        private void WriteProjectGegevens()
        {
            float[] projectdata_percent = { 23, 77 };
            StringAlignment[] allignment = new StringAlignment[2];
            string[] data = new string[2];

            _output.Font = _sectionFont;
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.DrawString(Properties.VelreRaResources.ProjectGegevens + "\n");
            _output.Font = _standardFont;

            data[0] = Properties.VelreRaResources.ProjectOmschrijving; data[1] = _projectgegevens.ProjectOmschrijving + "\n";
            _output.CreateTable(2, projectdata_percent, data, allignment);
            data[0] = Properties.VelreRaResources.Onderdeel; data[1] = _projectgegevens.Onderdeel + "\n";
            _output.CreateTable(2, projectdata_percent, data, allignment);
            data[0] = Properties.VelreRaResources.Gebruiker; data[1] = _projectgegevens.Gebruiker + "\n";
            _output.CreateTable(2, projectdata_percent, data, allignment);
            data[0] = Properties.VelreRaResources.Klant; data[1] = _projectgegevens.Klant + "\n";
            _output.CreateTable(2, projectdata_percent, data, allignment);
            data[0] = Properties.VelreRaResources.Datum; data[1] = _projectgegevens.Datum.ToShortDateString() + "\n";
            _output.CreateTable(2, projectdata_percent, data, allignment);

            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.SkipLine(1);
        }

        private void PrintQuatenixFormulas()
        {
            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }
            _output.DrawString(Properties.VelreRaResources.BerekeningsresultatenQuatenixFormules + "\n", _sectionFont);
            _output.Font = _standardFont;

            // Replaces the shared column widths for the rest of the report. WriteExternalForces
            // still gets 70/10/10/10 only because CreateOutputContent calls it first. The new
            // widths total 22+0+15+10 = 47 %, matching imageXstartFraction, so the tables stay
            // left of the image. The zero-width second column drops the symbol column.
            percent = new float[] { 22, 0, 15, 10 };

            // Remembers the section start so the image and the first table row share the same top.
            float yStart = _output.Y;  //to align the second column
            float imageXstartFraction = .47f;
            float imageXstart = imageXstartFraction * _output.brickGraph.ClientPageSize.Width;

            // Covers the image from 47 % of the page width to the right and bottom edges. With an
            // 800-wide page it starts at x 376 and is 424 wide.
            Rectangle rRand = new Rectangle((int)imageXstart, (int)yStart, (int)(_output.brickGraph.ClientPageSize.Width - imageXstart), (int)(_output.brickGraph.ClientPageSize.Height - yStart));
            _output.DrawImage(_drawingFasteners, rRand);

            // Moves back to the top of the image rectangle so the tables and texts below run
            // beside the image, not under it.
            _output.Y = yStart; // --> first data short of page position
            _output.Yline1 = yStart;

            StringAlignment[] allignment = new StringAlignment[4];
            allignment[2] = StringAlignment.Far;

            string[] quatenixData = { Properties.VelreRaResources.FToelaatbaarFormula0, "", _model.Ankers[0].BoltProperties.Description, " kN\n" };
            // Starts at Double.MaxValue so the first non-zero value replaces it. Zero entries are
            // skipped. With an empty list, or only zeros, minVal stays Double.MaxValue and takes
            // the "voldoet" branch below.
            double minVal = Double.MaxValue;
            
            for (int i = 0; i < _design.Unitychecklist.Count; i++)
            {
                quatenixData[0] = Properties.VelreRaResources.FToelaatbaarFormule0;
                // The resource text takes the check number as {0}.
                quatenixData[0] = string.Format(quatenixData[0], _design.Unitychecklist[i].Nr);
                quatenixData[2] = _design.Unitychecklist[i].TextValue;
                
                if (_design.Unitychecklist[i].Value != 0 && _design.Unitychecklist[i].Value < minVal)
                {
                    minVal = _design.Unitychecklist[i].Value;
                }
                
                _output.CreateTable(4, percent, quatenixData, allignment);
            }

            string strForce = _model.DesignForce.ToString("F2", _nfi) + " kN";
            
            _output.SkipLine(1);
            
            // The comparison is strict, so a minimum equal to the design force gets the "voldoet
            // niet" text and " < ".
            string strVolodet = (minVal > (_model.DesignForce)) ? Properties.VelreRaResources.QuatenixVerbindingVoldoet
                                                                       : Properties.VelreRaResources.QuatenixVerbindingVoldoetNiet;

            string strAan = (minVal > (_model.DesignForce)) ? " > " : " < ";

            string strVoldoetAan = minVal.ToString("F2", _nfi) + " kN";
            string strToejsing = string.Format(Properties.VelreRaResources.QuatenixToetsing1, strVoldoetAan, strForce);
            string strPrint = string.Format(strVolodet, _model.Ankers[0].BoltProperties.Description.ToString()) + "\n(" + strVoldoetAan + strAan + strForce + ")" + strToejsing;

            // Measured at half the page width, the same width used for the rectangle drawn below,
            // so the height fits the wrapped text.
            SizeF stringsize = _output.brickGraph.MeasureString(strPrint, (int)(.5 * _output.brickGraph.ClientPageSize.Width));
            TextBrick textbrick = _output.brickGraph.DrawString(strPrint, Color.Black, new RectangleF(new PointF(0, _output.Y), 
                                       new SizeF(.5f * _output.brickGraph.ClientPageSize.Width, stringsize.Height)), BorderSide.None);
            // A transparent background keeps the text from painting over anything drawn behind it.
            textbrick.BackColor = Color.Transparent;
            // Advances by whole lines only. The cast truncates, so a text 3.6 lines high skips 3
            // lines.
            _output.SkipLine((int)(stringsize.Height / _output.brickGraph.Font.GetHeight()));

            QuatenixFastenerProperties quatenixProperties = _model.Ankers[0].BoltProperties as QuatenixFastenerProperties;
            if (quatenixProperties != null)
            {
                // "(!!)" marks a KN that does not exceed the design force. Equal values also get
                // it.
                string strAanMin = (quatenixProperties.KN > (_model.DesignForce)) ? " > " : " < (!!) ";

                string strKNmin = quatenixProperties.KN.ToString("F2", _nfi) + " kN";
                string strToejsingMin = string.Format(Properties.VelreRaResources.QuatenixToetsing2, strKNmin);
                string strPrintMin = "(" + strKNmin + strAanMin + strForce + ")" + strToejsingMin;

                stringsize = _output.brickGraph.MeasureString(strPrintMin, (int)(.5 * _output.brickGraph.ClientPageSize.Width));
                textbrick = _output.brickGraph.DrawString(strPrintMin, Color.Black, new RectangleF(new PointF(0, _output.Y), 
                                       new SizeF(.5f * _output.brickGraph.ClientPageSize.Width, stringsize.Height)), BorderSide.None);
                textbrick.BackColor = Color.Transparent;
                _output.SkipLine((int)(stringsize.Height / _output.brickGraph.Font.GetHeight()));
            }

            _output.SkipLine(1);
            string strOpmerkingTitle = string.Format(Properties.VelreRaResources.OpmerkingenAdditioneleWapening);
            stringsize = _output.brickGraph.MeasureString(strOpmerkingTitle, (int)(.5 * _output.brickGraph.ClientPageSize.Width));
            textbrick = _output.brickGraph.DrawString(strOpmerkingTitle, Color.Black, new RectangleF(new PointF(0, _output.Y), 
                                 new SizeF(.5f * _output.brickGraph.ClientPageSize.Width, stringsize.Height)), BorderSide.None);
            textbrick.BackColor = Color.Transparent;
            _output.SkipLine((int)(stringsize.Height / _output.brickGraph.Font.GetHeight()));

            // Only an exactly empty string skips this block. A null Remarks still prints the
            // remarks line with an empty value.
            if (_model.Remarks != string.Empty)
            {
                _output.SkipLine(1);
                string strOpmerking = string.Format(Properties.VelreRaResources.Opmerkingen0, _model.Remarks);
                stringsize = _output.brickGraph.MeasureString(strOpmerking, (int)(.5 * _output.brickGraph.ClientPageSize.Width));
                textbrick = _output.brickGraph.DrawString(strOpmerking, Color.Black, new RectangleF(new PointF(0, _output.Y), new SizeF(.5f 
                                        * _output.brickGraph.ClientPageSize.Width, stringsize.Height)), BorderSide.None);
                textbrick.BackColor = Color.Transparent;
            }

            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }

        }

        private void WriteExternalForces()
        {
            StringAlignment[] allignment = new StringAlignment[4];
            allignment[2] = StringAlignment.Far;

            if (_union)
            {
                _output.brickGraph.BeginUnionRect();
            }

            _output.DrawString(Properties.VelreRaResources.BelastingEnFactoren + "\n", _sectionFont);
            _output.Font = _standardFont;
            string[] belastingData = { Properties.VelreRaResources.Hijshoekfactor, "", _model.HoistFactor.ToString("F2", _nfi), "\n" };
            string[] belastingData1 = { Properties.VelreRaResources.Stootfactor, "", _model.Bumpfactor.ToString("F2", _nfi), "\n" };
            string[] belastingData2 = { Properties.VelreRaResources.Kleeffactor, "", _model.CohesiveFactor.ToString("F2", _nfi), "\n" };
            // "F0" prints the anchor count without decimals.
            string[] belastingData3 = { Properties.VelreRaResources.AantalAnkers, "", _model.NumberOfFasteners.ToString("F0", _nfi), " st\n" };
            string[] belastingData4 = { Properties.VelreRaResources.GewichtBetonelement, "", _model.ElementWeight.ToString("F1", _nfi), " kN\n" };
            string[] belastingData5 = { Properties.VelreRaResources.FOptredend, "", _model.DesignForce.ToString("F1", _nfi), " kN\n" };
            _output.CreateTable(4, percent, belastingData, allignment);
            _output.CreateTable(4, percent, belastingData1, allignment);
            _output.CreateTable(4, percent, belastingData2, allignment);
            _output.CreateTable(4, percent, belastingData3, allignment);
            _output.CreateTable(4, percent, belastingData4, allignment);
            _output.CreateTable(4, percent, belastingData5, allignment);

            if (_union)
            {
                _output.brickGraph.EndUnionRect();
            }
            _output.SkipLine(1);
        }
    }
}
