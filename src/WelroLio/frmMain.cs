/*
 * Main window of a concrete-fastening design program. It hosts a general-data page and one
 * calculation page, and the project's standard (CUR25, EN1992_4_2 or VelreRa) decides which
 * calculation dialog fills that page. Projects are saved and loaded as a binary stream holding the
 * project data followed by that standard's model, and the model can be turned into a printed,
 * previewed, RTF or text report. The Open and Modified properties decide which menu items are
 * enabled and what the status bar shows, and every load, save and close goes through them. A test
 * mode hides message boxes and writes text reports into a reference-results folder; its automatic
 * variant processes every project in a directory and then closes the form. Recent files, skin,
 * language and the last standard are kept in the application settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using concretefastenings;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using concretefasteningsprinter;
using System.Diagnostics;
using System.Threading;
using System.Globalization;
using TSUIDevExpressUtilities;
using DrataRel;

namespace WelroLio
{
    public partial class frmMain : XtraForm
    {
        /// <summary>
        /// Calculation dialogs for the three standards. InitDesignDialog creates the one matching
        /// the current standard and puts it on the second tab. make_output, SaveFile and LoadFile
        /// pick the model through whichever of these fields is set.
        /// </summary>
        private dlgBerekeningVelreRa _dlgBerekeningVelreRa;
        private dlgBerekeningCUR25 _dlgBerekeningCUR25;
        private dlgBerekeningEN1992_2_4 _dlgBerekeningEN1992_2_4;
        /// <summary>
        /// General-data page on the first tab. Its Projectgegevens.Norm is read everywhere to
        /// choose the standard-specific branch, so it must exist before InitDesignDialog runs.
        /// </summary>
        private dlgAlgemeen _dlgAlgemeen;
        /// <summary>
        /// Only started in automatic test mode. Its first tick closes the file and the form.
        /// </summary>
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        private BackgroundWorker _backgroundworker;
        /// <summary>
        /// Filled on the background worker thread by AsyncReportContentObject. GenerateOutput only
        /// checks it for null to decide between a new output object and clearing the existing one.
        /// </summary>
        private CUR25ReportContent _reportcontent;
        /// <summary>
        /// Static so the static ForceMessageBox can read it. When true, message boxes are skipped
        /// and errors go to reference files instead.
        /// </summary>
        private static bool _TsTest;
        private bool _TsTestAuto;
        private myOutput _myoutput;
        /// <summary>
        /// Name given to a document that has never been saved. iSave_ItemClick and SaveQuestion
        /// compare DocName with it to send the user to Save As.
        /// </summary>
        readonly string docNameDefault = "document1." + DefaultsPerCompany.Instance.FileExtension;
        private bool modified;
        private bool open;
        private string docName;
        /// <summary>
        /// Prefix placed before every skin caption. It is empty, so a skin menu caption is the
        /// exact skin name that OnSkinClick passes to ChangeSkinStyle and stores in the settings.
        /// </summary>
        private string skinMask = "";
        /// <summary>
        /// Cursor saved by RefreshForm(true) and put back by RefreshForm(false).
        /// </summary>
        Cursor currentCursor;
        /// <summary>
        /// Re-entry guard for ChangedController while it forces a look-and-feel change.
        /// </summary>
        bool skinProcessing = false;

        /// <summary>
        /// bTsTest enables test mode. bTsTestAuto makes filename a directory to scan, not a file to
        /// open. TsTestLanguage temporarily replaces the saved language. The order of steps
        /// matters: culture and the external library first, then controls, then the pages that
        /// depend on them.
        /// </summary>
        public frmMain(bool bTsTest, bool bTsTestAuto, string TsTestLanguage, string filename, string strCommandLine)
        {
            // Language to put back into the settings after an automatic test run. It only changes
            // from "nl-nl" in test mode.
            string TaalTeHerstellen = "nl-nl";
            _TsTest = bTsTest;
            if (bTsTest)
            {
                _TsTestAuto = bTsTestAuto;
                TaalTeHerstellen = WelroLio.Properties.Settings.Default.Language;
                WelroLio.Properties.Settings.Default.Language = TsTestLanguage;
            }

            string companyName = DefaultsPerCompany.Instance.DefaultCompanyName;
            // The external library is set up before any form content is built.
            CYMELIX.twlibpro.TWLIB_InitMaatwerk(BRAVEREL.TSF_CODES.tsf_Mtw_SoldarixZenmevel, BRAVEREL.TAAL.TAAL_NL, companyName, strCommandLine);
            System.Threading.Thread.CurrentThread.CurrentCulture = DefaultsPerCompany.Instance.RetrieveLanguage();
            System.Threading.Thread.CurrentThread.CurrentUICulture = DefaultsPerCompany.Instance.RetrieveLanguage();
            // Forces a point as the decimal separator whatever language was retrieved, so numbers
            // are formatted and parsed the same way in every culture.
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator = ".";

            InitializeComponent();
            Text = DefaultsPerCompany.Instance.DefaultApplicationName;
            // The window title becomes the application name followed by " - " and the executing
            // assembly's version text.
            String swVersion = SytaRel.VersionUtil.GetVersionText(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
            Text = Text + " - " +  swVersion;

            AddRecentFilesToMenuItem();

            // Builds the report content object off the UI thread while the form finishes starting.
            // The completion handler does nothing.
            _backgroundworker = new BackgroundWorker();
            _backgroundworker.DoWork += new DoWorkEventHandler(_backgroundworker_DoWork);
            _backgroundworker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_backgroundworker_RunWorkerCompleted);
            _backgroundworker.RunWorkerAsync();

            // Open is still false here, so the Edit and Format category items start disabled.
            InitOpen();
            rtPadClear();
            menuitemSave.Enabled = false;

            // Every paint-style change on the bar controller runs ChangedController, which swaps
            // image lists and toggles form skins.
            barManager1.GetController().Changed += new EventHandler(ChangedController);

            // Open is still false at this point, so the DocName setter shows an empty name in the
            // status bar.
            DocName = docNameDefault;
            ips_Init();

            InitSkins();
            // An empty stored skin name keeps the skin set in the designer.
            if (WelroLio.Properties.Settings.Default.SkinName != string.Empty)
                ChangeSkinStyle(WelroLio.Properties.Settings.Default.SkinName);

            // Creates the pages. It must run before any LoadFile call, because loading writes into
            // _dlgAlgemeen and the calculation dialogs.
            Init();
            
            menuitemWebLink.Caption = DefaultsPerCompany.Instance.DefaultWebsiteLink;
            // Both web items open their caption as an address through iWeb_ItemClick.
            menuitemWebLink2.Caption = "www.hakronterwa.example";            

            this.Icon = DefaultsPerCompany.Instance.DefaultApplicationIcon;

            // In automatic test mode the filename argument is the project directory for
            // DoTechnoTest, so it is not opened here.
            if (filename != string.Empty && !_TsTestAuto)
                if (LoadFile(filename))
                {
                    DocName = filename;
                    Modified = false;
                    RefreshForm(false);
                    _dlgAlgemeen.SetRadioAndTabAccordingToNorm();
                }

            // Set after any load, so the Edit and Format items end up enabled. Modified is reset
            // because filling the dialogs may have marked the document changed.
            Open = true;
            Modified = false;

            // The whole test run happens inside the constructor, before the form is shown. The
            // timer can only tick once the message loop runs, so the form closes right after the
            // run.
            if (_TsTestAuto)
            {
                _timer.Tick += new EventHandler(_timer_Tick);
                _timer.Start();

                DoTechnoTest(filename);
                WelroLio.Properties.Settings.Default.Language = TaalTeHerstellen;
            }
        }

        /// <summary>
        /// Runs once in automatic test mode. CloseFile does not prompt there, because SaveQuestion
        /// skips the question when _TsTestAuto is set.
        /// </summary>
        void _timer_Tick(object sender, EventArgs e)
        {
            CloseFile();
            Close();
        }

        /// <summary>
        /// With save true, dir is stored as the recent path and returned unchanged. With save
        /// false, the stored recent path replaces dir when it is non-empty. For example, after
        /// saving to "C:\proj\a.htb" the next open dialog starts in "C:\proj".
        /// </summary>
        private string InitialDirectory(string dir, bool save)
        {
            if (save)
            {
                WelroLio.Properties.Settings.Default.RecentFilePath = dir;
                WelroLio.Properties.Settings.Default.Save();
            }
            else
            {
                if (WelroLio.Properties.Settings.Default.RecentFilePath != "")
                    dir = WelroLio.Properties.Settings.Default.RecentFilePath;
            }
            return dir;
        }

        /// <summary>
        /// Rebuilds the recent-files submenu from the settings list. The newest entries sit at the
        /// end of that list, so the loop walks backwards and the submenu shows the most recent file
        /// first, at most 10 entries.
        /// </summary>
        private void AddRecentFilesToMenuItem()
        {
            int numberOfItems = 0;
            string[] filelist = null;
            if(WelroLio.Properties.Settings.Default.RecentFiles != null )
            {
                filelist = new string[WelroLio.Properties.Settings.Default.RecentFiles.Count];
                WelroLio.Properties.Settings.Default.RecentFiles.CopyTo(filelist, 0);
                // Caps the menu at 10 even when the stored list is longer.
                numberOfItems = filelist.Length > 10 ? 10 : filelist.Length;
            }

            // Drops the old links before adding new ones, so repeated rebuilds after each save or
            // load do not pile up entries.
            menuitemRecenteBestanden.ClearLinks();

            if (numberOfItems > 0 && filelist != null)
            {
                BarItem[] barButtonItems = new BarItem[numberOfItems];
                int i = 0;
                // Walks from the last index down to Length - numberOfItems. With 15 files,
                // numberOfItems is 10 and index runs from 14 down to 5, because the loop stops
                // once index is no longer greater than 4.
                for (int index = filelist.Length - 1; index > filelist.Length - numberOfItems - 1; index--)
                {
                    BarItem barButtonItem = new BarButtonItem();
                    // Each entry opens the file named by its caption through item_ItemClick.
                    barButtonItem.ItemClick += new ItemClickEventHandler(item_ItemClick);
                    barButtonItem.Caption = filelist[index];
                    barButtonItems[i++] = barButtonItem;
                }

                menuitemRecenteBestanden.Enabled = true;
                menuitemRecenteBestanden.AddItems(barButtonItems);
            }
            else
                menuitemRecenteBestanden.Enabled = false;
        }


        private void textFileClick(object sender, ItemClickEventArgs e)
        {
            make_output(typeOutput.Text);
        }

        /// <summary>
        /// Opens a recent file. Unlike iOpen_ItemClick, it loads without asking to save the current
        /// changes first.
        /// </summary>
        private void item_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarItem item = e.Item;
            if (item != null)
            {
                // Open is set before loading, so the Edit and Format items are enabled even if the
                // load fails.
                Open = true;
                if (LoadFile(item.Caption))
                {
                    DocName = item.Caption;
                    Modified = false;
                    RefreshForm(false);
                    // After the new project data is in place, the general page updates its
                    // standard selection and tab.
                    _dlgAlgemeen.SetRadioAndTabAccordingToNorm();
                }
            }
        }

        private void AsyncReportContentObject()
        {
            _reportcontent = new CUR25ReportContent();
        }

        void _backgroundworker_DoWork(object sender, DoWorkEventArgs e)
        {
            AsyncReportContentObject();
        }

        void _backgroundworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Checks that the current model can produce output before handing over to GenerateOutput.
        /// The model comes from the first existing calculation dialog in the order CUR25,
        /// EN1992_4_2, VelreRa. If the model reports no forces, or the dialog lists a design error
        /// whose class description contains "Model", the method stops and resets the cursor.
        /// </summary>
        private void make_output(typeOutput iout)
        {
            Cursor = Cursors.WaitCursor;

            ConcreteFasteningModel model;
            IErrorListControl errorcontrol;

            if (_dlgBerekeningCUR25 != null)
            {
                model = _dlgBerekeningCUR25.Cur25Model;
                errorcontrol = _dlgBerekeningCUR25;
            }
            else
                if (_dlgBerekeningEN1992_2_4 != null)
                {
                    model = _dlgBerekeningEN1992_2_4.En1992_4_2Model;
                    errorcontrol = _dlgBerekeningEN1992_2_4;
                }
                else
                    if (_dlgBerekeningVelreRa != null)
                    {
                        model = _dlgBerekeningVelreRa.VelreRaModel;
                        errorcontrol = _dlgBerekeningVelreRa;
                    }
                    else
                    {
                        model = _dlgBerekeningEN1992_2_4.En1992_4_2Model;
                        errorcontrol = _dlgBerekeningEN1992_2_4;
                    }

            // Forces() false means the user has not entered the loads yet. ForceMessageBox
            // explains this, except in test mode.
            if (! model.Forces())
            {
                ForceMessageBox();
                Cursor = Cursors.Default;
                return;
            }

            if (errorcontrol != null && errorcontrol.Errors != null)
            {
                foreach (DesignError err in errorcontrol.Errors)
                {
                    // Only errors whose ClassDescription contains "Model" block output. Other
                    // listed errors let the report go ahead.
                    if (err.ClassDescription.Contains("Model"))
                    {
                        string txtUitleg = WelroLio.Properties.Resources.UitvoerNietGenereren;
                        txtUitleg += "\n"; 
                        txtUitleg += err.Description;
                        if (!_TsTest)
                            DevExpress.XtraEditors.XtraMessageBox.Show(txtUitleg,
                                    WelroLio.Properties.Resources.Invoerfouten,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                        else
                            TsTest_OutputError(iout, txtUitleg);
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }
            GenerateOutput(iout);
        }

        /// <summary>
        /// Builds the report for the current standard and sends it to the printer, a preview, an
        /// RTF file or a text file. A drawing of the model is rendered first and passed into the
        /// report content. The finally block resets the cursor, disposes the image and deletes any
        /// temporary metafile on every exit path, including the early return for an unknown
        /// standard.
        /// </summary>
        private void GenerateOutput(typeOutput iout)
        {
            // create empty output
            if (_myoutput == null || _reportcontent == null || _reportcontent.Output == null)
                _myoutput = new myOutput();
            else _myoutput.Clear();
            _myoutput.TsTest = _TsTest;
            _myoutput.Firma = TypeFirma.SoldarixZenmevel;
            string tempFileName = null;
            Image img = null;
            try
            {
                // CreateWmf may set tempFileName to a file it wrote. The finally block deletes
                // that file.
                using (Graphics g = CreateGraphics())
                    img = ModelDrawing.Instance.CreateWmf(g, Color.Transparent, ref tempFileName);
                if (img.Width == 0) // Mono: libgdiplus records no metafile
                {
                    img.Dispose();
                    // Falls back to a 500 by 500 white bitmap with the model drawn into the same
                    // area, so the report still gets a picture.
                    img = new Bitmap(500, 500);
                    using (Graphics g = Graphics.FromImage(img)) { g.Clear(Color.White); ModelDrawing.Instance.DrawModel(g, new RectangleF(0, 0, 500, 500), false); }
                }

                // initialize the output reportcontent
                ReportContent rcontent;

                #region NORM

                // The last argument is false only for RTF output, and true for print, preview and
                // text.
                if (_dlgAlgemeen.Projectgegevens.Norm == Standard.CUR25)
                    rcontent = new CUR25ReportContent(_myoutput, DefaultsPerCompany.Instance.DefaultLogo,
                                                    _dlgAlgemeen.Projectgegevens,
                                                    _dlgBerekeningCUR25.Cur25Model, _dlgBerekeningCUR25.Cur25Design,
                                                    img, !(iout == typeOutput.Rtf));

                else if (_dlgAlgemeen.Projectgegevens.Norm == Standard.EN1992_4_2)
                    rcontent = new EN199242ReportContent(_myoutput, DefaultsPerCompany.Instance.DefaultLogo,
                                                    _dlgAlgemeen.Projectgegevens,
                                                    _dlgBerekeningEN1992_2_4.En1992_4_2Model, _dlgBerekeningEN1992_2_4.En1992_4_2Design,
                                                    img, !(iout == typeOutput.Rtf));

                else if (_dlgAlgemeen.Projectgegevens.Norm == Standard.VelreRa)
                    rcontent = new VelreRaReportContent(_myoutput, DefaultsPerCompany.Instance.DefaultLogo,
                                                    _dlgAlgemeen.Projectgegevens,
                                                    _dlgBerekeningVelreRa.VelreRaModel,
                                                    _dlgBerekeningVelreRa.VelreRaDesign,
                                                    img, !(iout == typeOutput.Rtf));
                else
                    return;
                #endregion

                // The report content's Output is the object that actually prints, previews or
                // writes files.
                myOutput rOutput = rcontent.Output;

                switch (iout)
                {
                    case typeOutput.Print:
                        rOutput.Print();
                        break;
                    case typeOutput.Preview:
                        rOutput.ShowPreview();

                        break;
                    case typeOutput.Rtf:
                        {
                            FileDialog dlg = CreateFileDialog(true, "RTF (*.rtf)|*.rtf");
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                rOutput.Rtf(dlg.FileName);

                                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format(
                                    WelroLio.Properties.Resources.BestandIsOpgeslagen,
                                    dlg.FileName),
                                    WelroLio.Properties.Resources.SoldarixZenmevelFileOpslaan,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                            }
                            break;
                        }
                    case typeOutput.Text:
                        {
                            if (_TsTest)
                            {
                                // Builds the reference path from the project path. For example,
                                // "/t/docs/case1.htb" becomes "case1.ref". The code then takes the
                                // parent of "/t/docs", which is "/t", the first
                                // "refresults/soldarix" folder below it, and the current language
                                // folder, giving ".../refresults/soldarix/nl-nl/case1.ref".
                                string fname = DocName;
                                fname = fname.Replace(".htb", ".ref");
                                fname = fname.Replace(".tba", ".ref");
                                string filename = System.IO.Path.GetFileName(fname); 
                                FileInfo fileInfo;
                                fileInfo = new FileInfo(fname);
                                DirectoryInfo docsDir = fileInfo.Directory; 
                                docsDir = docsDir.Parent;
                                // Taking element 0 assumes the folder exists. Otherwise the
                                // indexing throws, and the catch below swallows the exception
                                // silently in test mode.
                                DirectoryInfo[] refDirsSoldarix = docsDir.GetDirectories("refresults/soldarix");
                                docsDir = refDirsSoldarix[0];
                                fname = docsDir.FullName + "/" + WelroLio.Properties.Settings.Default.Language + "/" + filename;
                                rOutput.Text(fname);
                                // Collapses whitespace in the written reference file, so runs with
                                // different tab or space layout compare equal.
                                TrimRefFile(fname); 
                            } else
                            {
                                FileDialog dlg = CreateFileDialog(true, "Text (*.txt)|*.txt");
                                if (dlg.ShowDialog() == DialogResult.OK)
                                {
                                    rOutput.Text(dlg.FileName);

                                    DevExpress.XtraEditors.XtraMessageBox.Show(String.Format(
                                        WelroLio.Properties.Resources.BestandIsOpgeslagen,
                                        dlg.FileName),
                                        WelroLio.Properties.Resources.SoldarixZenmevelFileOpslaan,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                                }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // In test mode every exception is dropped without a message, so a batch run keeps
                // going.
                if (!_TsTest)
                    ExceptionShower.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;

                if (img != null)
                    img.Dispose();
                if (tempFileName != null)
                {
                    // A temporary file that cannot be deleted is left behind without an error.
                    try
                    { 
                        File.Delete(tempFileName);
                    }
                    catch
                    { }
                }
            }
        }

        /// <summary>
        /// Test-mode substitute for the input-error message box. It writes the same reference path
        /// that a text report would use, and fills it with four lines: product and version, the
        /// path, "Error in input" and the explanation.
        /// </summary>
        private void TsTest_OutputError(typeOutput iout, string txtUitleg)
        {
            string fname = DocName;
            fname = fname.Replace(".htb", ".ref");
            fname = fname.Replace(".tba", ".ref");
            string filename = System.IO.Path.GetFileName(fname);
            FileInfo fileInfo;
            fileInfo = new FileInfo(fname);
            DirectoryInfo docsDir = fileInfo.Directory;
            docsDir = docsDir.Parent;
            DirectoryInfo[] refDirsSoldarix = docsDir.GetDirectories("refresults/soldarix");
            docsDir = refDirsSoldarix[0];
            fname = docsDir.FullName + "/" + WelroLio.Properties.Settings.Default.Language + "/" + filename;

            String swVersion = SytaRel.VersionUtil.GetVersionText(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);

            // The StreamWriter overwrites any earlier reference output for this project.
            using (StreamWriter outfile = new StreamWriter(fname))
            {
                outfile.WriteLine(TypeFirma.SoldarixZenmevel.ToString() + " - " + swVersion);
                outfile.WriteLine(fname);
                outfile.WriteLine("Error in input");
                outfile.WriteLine(txtUitleg);
            }
        }

        /// <summary>
        /// Shown when a model reports no forces. It is static so it can be called without a form
        /// instance, and it stays silent in test mode.
        /// </summary>
        internal static void ForceMessageBox()
        {
            if (!_TsTest)
                DevExpress.XtraEditors.XtraMessageBox.Show(WelroLio.Properties.Resources.ForceInputMessage + "\n", WelroLio.Properties.Resources.ForceInput
                    , System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        private void InitHelpProvider(Control control)
        {
        }

        /// <summary>
        /// Creates the general page, fills the first tab with it, and then builds the calculation
        /// page for its current standard. InitDesignDialog reads _dlgAlgemeen, so that order is
        /// required.
        /// </summary>
        private void Init()
        {
            _dlgAlgemeen = new dlgAlgemeen();
            _dlgAlgemeen.Dock = DockStyle.Fill;
            // A change in project data marks the document modified, and may swap the calculation
            // dialog when the standard changed.
            _dlgAlgemeen.ProjectGegevensChanged += new EventHandler<EventArgs>(SomethingChanged);

            this.xtraTabPage1.Controls.Add(_dlgAlgemeen);

            InitDesignDialog();
        }

        /// <summary>
        /// Disposes the first calculation dialog found in the order EN1992_4_2, CUR25, VelreRa, and
        /// clears its field.
        /// </summary>
        private void DisposeOfDialogs()
        {
            if (_dlgBerekeningEN1992_2_4 != null)
            {
                _dlgBerekeningEN1992_2_4.Dispose();
                _dlgBerekeningEN1992_2_4 = null;
            }
            else if (_dlgBerekeningCUR25 != null)
            {
                _dlgBerekeningCUR25.Dispose();
                _dlgBerekeningCUR25 = null;
            }
            else if (_dlgBerekeningVelreRa != null)
            {
                _dlgBerekeningVelreRa.Dispose();
                _dlgBerekeningVelreRa = null;
            }
        }

        /// <summary>
        /// Replaces the second tab's content with a new calculation dialog for the current
        /// standard. Any standard other than CUR25 or EN1992_4_2 gets the VelreRa dialog. The
        /// dialog's model-change event is wired to SomethingChanged, and the tab caption is set
        /// from resources.
        /// </summary>
        private void InitDesignDialog()
        {
            Control controlDesign;

            if (_dlgAlgemeen.Projectgegevens.Norm == Standard.CUR25)
            {
                DisposeOfDialogs();
                _dlgBerekeningCUR25 = new dlgBerekeningCUR25();
                _dlgBerekeningCUR25.CUR25ModelChanged += new EventHandler<EventArgs>(SomethingChanged);
                xtraTabPage2.Text = WelroLio.Properties.Resources.CUR25Text;
                controlDesign = _dlgBerekeningCUR25;
            }
            else
                if (_dlgAlgemeen.Projectgegevens.Norm == Standard.EN1992_4_2)
                {
                    DisposeOfDialogs();
                    _dlgBerekeningEN1992_2_4 = new dlgBerekeningEN1992_2_4();
                    _dlgBerekeningEN1992_2_4.EN1992_4_2ModelChanged += new EventHandler<EventArgs>(SomethingChanged);
                    controlDesign = _dlgBerekeningEN1992_2_4;
                    xtraTabPage2.Text = WelroLio.Properties.Resources.EN1992_4_2Text;
                }
                else
                {
                    DisposeOfDialogs();
                    _dlgBerekeningVelreRa = new dlgBerekeningVelreRa();
                    _dlgBerekeningVelreRa.DrIngQuatenixModelChanged += new EventHandler<EventArgs>(SomethingChanged);
                    controlDesign = _dlgBerekeningVelreRa;
                    xtraTabPage2.Text = WelroLio.Properties.Resources.VelreRaText;
                }

            // Grows the tab control only when the dialog is wider than it. The new client size is
            // the dialog size plus the tab control's frame around the page. For example, bounds of
            // 600x400 with a page client area of 590x370 give 10 and 30; a 700x500 dialog then
            // makes the client size 710x530.
            if (controlDesign.Size.Width > xtraTabControl1.Size.Width)
            {
                Rectangle dlgBound = controlDesign.Bounds;
                int hDiff = xtraTabControl1.Bounds.Height - xtraTabControl1.PageClientBounds.Height;
                int wDiff = xtraTabControl1.Bounds.Width - xtraTabControl1.PageClientBounds.Width;
                dlgBound.Height += hDiff;
                dlgBound.Width += wDiff;
                xtraTabControl1.ClientSize = new Size(dlgBound.Width, dlgBound.Height); 
            }
            controlDesign.Dock = DockStyle.Fill;
            // Removes the previous dialog's control before adding the new one, so only one
            // calculation dialog sits on the page.
            xtraTabPage2.Controls.Clear();
            xtraTabPage2.Controls.Add(controlDesign);
        }

        /// <summary>
        /// True when the dialog for the selected standard does not exist yet, which means the user
        /// just switched standards and the page must be rebuilt.
        /// </summary>
        private bool IsSelectedDifferentStandard()
        {
            if (_dlgAlgemeen.Projectgegevens.Norm == Standard.CUR25 && _dlgBerekeningCUR25 == null ||
                _dlgAlgemeen.Projectgegevens.Norm == Standard.EN1992_4_2 && _dlgBerekeningEN1992_2_4 == null ||
                _dlgAlgemeen.Projectgegevens.Norm == Standard.VelreRa && _dlgBerekeningVelreRa == null)
                return true;
            return false;
        }

        /// <summary>
        /// Handles change events from the general page and the calculation dialogs. Every event
        /// marks the document modified. Only events from the general page can rebuild the
        /// calculation page, and only when the standard switched.
        /// </summary>
        private void SomethingChanged(object sender, EventArgs e)
        {
            Modified = true;
            dlgAlgemeen dlg = (sender as dlgAlgemeen);
            if (dlg != null)
                if (IsSelectedDifferentStandard())
                    InitDesignDialog();
        }

        private void CreateColorPopup(PopupControlContainer container)
        {
        }

        /// <summary>
        /// Fills the paint-style submenu with one entry per skin registered in the skin manager.
        /// The submenu caption shows the active skin when the controller already paints in "Skin"
        /// style.
        /// </summary>
        void InitSkins()
        {
            // manually initialize the BarManager and UserLookAndFeel, 
            // in order to enable the transfer of the currently active skin to popup-forms 
            barManager1.ForceInitialize();
            // associate the menu with the currently active skin 
            if (barManager1.GetController().PaintStyleName == "Skin")
                menuitemPaintStyle.Caption = WelroLio.Properties.Resources.Stijl + skinMask +
                    UserLookAndFeel.Default.ActiveSkinName;

            foreach(SkinContainer cnt in SkinManager.Default.Skins)
            {
                BarButtonItem item = new BarButtonItem(barManager1, skinMask + cnt.SkinName);
                menuitemPaintStyle.AddItem(item);
                item.ItemClick += new ItemClickEventHandler(OnSkinClick);
            }
        }

        /// <summary>
        /// Applies the clicked skin and stores its name. The constructor reapplies it on the next
        /// start.
        /// </summary>
        void OnSkinClick(object sender, ItemClickEventArgs e) 
        {
            ChangeSkinStyle(e.Item.Caption);
            WelroLio.Properties.Settings.Default.SkinName = e.Item.Caption;
            WelroLio.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Sets the global skin and switches the bar controller to skin painting. That switch
        /// raises the controller's Changed event and runs ChangedController.
        /// </summary>
        void ChangeSkinStyle(String skinstyle) 
        {
            UserLookAndFeel.Default.SetSkinStyle(skinstyle);
            barManager1.GetController().PaintStyleName = "Skin";
            menuitemPaintStyle.Caption = WelroLio.Properties.Resources.Stijl + skinstyle;
            menuitemPaintStyle.Hint = WelroLio.Properties.Resources.Stijl + menuitemPaintStyle.Caption;
            // Removes any paint-style icon that InitPaintStyle set earlier, since a skin entry has
            // none.
            menuitemPaintStyle.ImageIndex = -1;
        }

        /// <summary>
        /// Combines the pressed toggle buttons into one style. For example, with Bold and Underline
        /// down the result is Bold | Underline.
        /// </summary>
        private FontStyle rtPadFontStyle()
        {// mix FontStyles of menu items
            FontStyle newStyle = FontStyle.Regular;
            if (iBold.Down) newStyle |= FontStyle.Bold;
            if (iItalic.Down) newStyle |= FontStyle.Italic;
            if (iUnderline.Down) newStyle |= FontStyle.Underline;
            return newStyle;
        }

        private void barManager1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void iBullets_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Changes the status-bar name only when the value really changes. While no document is
        /// open, the caption is empty. Setting Open later does not refresh the caption.
        /// </summary>
        protected string DocName
        {
            get { return docName; }
            set
            {
                if (value != docName)
                {
                    docName = value;
                    if (Open)
                        sDocName.Caption = docName;
                    else
                        sDocName.Caption = "";
                }
            }
        }

        /// <summary>
        /// Each change reruns InitOpen, which enables or disables the Edit and Format items.
        /// </summary>
        protected bool Open
        {
            get { return open; }
            set
            {
                if (value != open)
                {
                    open = value;
                    InitOpen();
                }
            }
        }

        /// <summary>
        /// Save is enabled only while there are unsaved changes, and the status bar shows the
        /// "changed" text from resources. Assigning the same value again does nothing.
        /// </summary>
        protected bool Modified
        {
            get { return modified; }
            set
            {
                if (value != modified)
                {
                    modified = value;
                    menuitemSave.Enabled = modified;
                    if (modified)
                        sModifier.Caption = WelroLio.Properties.Resources.Gewijzigd;
                    else
                        sModifier.Caption = " ";
                }
            }
        }

        /// <summary>
        /// Enables the items in the "Edit" and "Format" categories when a document is open, and
        /// disables them when none is. Categories are looked up by name, and items in other
        /// categories are left alone.
        /// </summary>
        protected void InitOpen()
        {
            BarManagerCategory category = barManager1.Categories["Edit"];
            foreach (BarItem item in barManager1.Items)
            {
                if (item.Category == category)
                    item.Enabled = Open;
            }
            category = barManager1.Categories["Format"];
            foreach (BarItem item in barManager1.Items)
            {
                if (item.Category == category)
                    item.Enabled = Open;
            }
            InitPaste();
        }

        protected void InitFormat()
        {
        }

        protected void InitPaste()
        {
        }

        protected void InitEdit(bool b)
        {
        }

        private void rtPad_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void iFontStyle_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void iProtected_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void iAlign_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Starts a new project after the save question. The general data and the standard are
        /// kept. The current calculation dialog gets a fresh model built from the anchor factory's
        /// current anchor.
        /// </summary>
        private void iNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SaveQuestion())
            {
                Open = true;
                DocName = docNameDefault;
                rtPadClear();
                Modified = false;

                if (_dlgAlgemeen.Projectgegevens.Norm == Standard.CUR25)
                {
                    CUR25Model localModel = new CUR25Model();

                    // The factory's standard is set before asking for anchor properties, so the
                    // properties match the current standard. The same holds in the other two
                    // branches.
                    SoldarixZenmevelAnkerFactory.Instance.Standard = _dlgAlgemeen.Projectgegevens.Norm;
                    localModel.AnkerProperties = SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(SoldarixZenmevelAnkerFactory.Instance.currentAnker.Value);

                    // Anchors are built only after AnkerProperties is assigned.
                    localModel.CreateAnchors();
                    _dlgBerekeningCUR25.Cur25Model = localModel;
                }
                else if (_dlgAlgemeen.Projectgegevens.Norm == Standard.EN1992_4_2)
                {
                    EN1992_4_2Model localModel = new EN1992_4_2Model();

                    SoldarixZenmevelAnkerFactory.Instance.Standard = _dlgAlgemeen.Projectgegevens.Norm;
                    localModel.AnkerProperties = SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(SoldarixZenmevelAnkerFactory.Instance.currentAnker.Value);

                    localModel.CreateAnchors();
                    _dlgBerekeningEN1992_2_4.En1992_4_2Model = localModel;
                }
                else
                {
                    VelreRaModel localModel = new VelreRaModel();

                    SoldarixZenmevelAnkerFactory.Instance.Standard = _dlgAlgemeen.Projectgegevens.Norm;
                    localModel.AnkerProperties = SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(SoldarixZenmevelAnkerFactory.Instance.currentAnker.Value);

                    localModel.CreateAnchors();
                    _dlgBerekeningVelreRa.VelreRaModel = localModel;
                }

                // Reassigns a copy of the project data with the same values.
                _dlgAlgemeen.Projectgegevens = new Projectgegevens(
                    _dlgAlgemeen.Projectgegevens.ProjectNummer,
                    _dlgAlgemeen.Projectgegevens.ProjectOmschrijving,
                    _dlgAlgemeen.Projectgegevens.Onderdeel,
                    _dlgAlgemeen.Projectgegevens.Gebruiker,
                    _dlgAlgemeen.Projectgegevens.Klant,
                    _dlgAlgemeen.Projectgegevens.Datum,
                    _dlgAlgemeen.Projectgegevens.Norm);

                // Reset again because the assignments above can raise change events that run
                // SomethingChanged and set Modified.
                Modified = false;
            }
        }

        private void iClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseFile();
        }

        /// <summary>
        /// Asks to save, then clears the name and marks the document closed. The name is set to " "
        /// while Open is still true, so the status bar shows a blank name.
        /// </summary>
        private void CloseFile()
        {
            if (SaveQuestion())
            {
                DocName = " ";
                rtPadClear();
                Open = false;
                Modified = false;
            }
        }

        protected void rtPadClear()
        {
        }

        /// <summary>
        /// Pass true before a long operation to save the cursor and show the wait cursor, and false
        /// afterwards to restore it. Only the true branch repaints the form.
        /// </summary>
        protected void RefreshForm(bool b)
        {
            if (b)
            {
                currentCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                this.Refresh();
            }
            else
            {
                Cursor.Current = currentCursor;
            }
        }
        
        /// <summary>
        /// Open dialogs start in the stored recent directory. Save dialogs start in the default
        /// location. AddExtension appends the filter's extension when the user types a name without
        /// one.
        /// </summary>
        private FileDialog CreateFileDialog(bool save, string Filter)
        {
            FileDialog dlg;
            if (!save)
            {
                dlg = new OpenFileDialog();
                dlg.InitialDirectory = InitialDirectory(dlg.InitialDirectory, false);
                dlg.Title = WelroLio.Properties.Resources.Openen;
            }
            else
            {
                dlg = new SaveFileDialog();
                dlg.Title = WelroLio.Properties.Resources.OpslaanAls;
            }

            dlg.Filter = Filter;
            dlg.AddExtension = true;
            return dlg;
        }

        /// <summary>
        /// Asks to save, then loads the chosen file or files. In test mode several files can be
        /// picked, and a text report is written for each one.
        /// </summary>
        private void iOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SaveQuestion())
            {
                FileDialog dlg = CreateFileDialog(false, DefaultsPerCompany.Instance.FileFilter);

                if (_TsTest)
                {
                    OpenFileDialog OpenDlg = (dlg as OpenFileDialog);
                    if (OpenDlg != null) 
                        OpenDlg.Multiselect = true;
                }

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Open = true;
                    foreach (string sfname in dlg.FileNames)
                    {
                        // Each file gets the wait cursor. It is only restored when the load
                        // succeeds.
                        RefreshForm(true);
                        if (LoadFile(sfname))
                        {
                            DocName = sfname;
                            Modified = false;
                            RefreshForm(false);
                            _dlgAlgemeen.SetRadioAndTabAccordingToNorm();
                        }
                        if (_TsTest)
                            make_output(typeOutput.Text);
                    }
                    if (_TsTest && !_TsTestAuto)
                        MessageBox.Show("TechnoTest is gereed");
                }
            }
        }

        /// <summary>
        /// Loads every .htb and .tba file in the given directory and writes a text report for each,
        /// as the automatic test run.
        /// </summary>
        private void DoTechnoTest(string TTProjDir)
        {
            FileInfo[] fileArray = FindFiles(TTProjDir, "*.htb;*.tba");    //  Find files given search pattern and path
            Open = true;
            foreach (FileInfo file in fileArray)
            {
                string sfname = file.FullName;

                RefreshForm(true);
                if (LoadFile(sfname))
                {
                    DocName = sfname;
                    Modified = false;
                    _dlgAlgemeen.SetRadioAndTabAccordingToNorm();
                    RefreshForm(true);
                }
                // Runs for every file found, whether or not it loaded.
                make_output(typeOutput.Text);
            }
        }

        private void iPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void rtPad_TextChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// A never-saved document goes to Save As. A named one is only written when it has unsaved
        /// changes, and Modified is cleared only after a successful write.
        /// </summary>
        private void iSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DocName == docNameDefault)
                iSaveAs_ItemClick(this, e);
            else
            {
                if (Modified)
                {
                    RefreshForm(true);
                    if (SaveFile())
                        Modified = false;
                    RefreshForm(false);
                }
            }
        }

        /// <summary>
        /// DocName is set before SaveFile because SaveFile writes to DocName. If the dialog is
        /// cancelled, nothing changes.
        /// </summary>
        private void iSaveAs_ItemClick(object sender, ItemClickEventArgs e)
        {
            FileDialog dlg = CreateFileDialog(true, DefaultsPerCompany.Instance.FileFilter);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                RefreshForm(true);
                DocName = dlg.FileName;
                // Remembers the chosen folder as the start folder for later open dialogs.
                InitialDirectory(Path.GetDirectoryName(dlg.FileName), true);
                if (SaveFile())
                    Modified = false;
                RefreshForm(false);
            }

        }

        /// <summary>
        /// Writes the project data first and then the model of its standard, in the order that
        /// LoadFile reads them back. FileMode.Create replaces an existing file. On success the file
        /// moves to the top of the recent list. On failure the error is shown (except in test mode)
        /// and false is returned.
        /// </summary>
        private bool SaveFile()
        {
            try
            {
                using (FileStream Fs = new FileStream(DocName, FileMode.Create))
                {
                    BinaryFormatter BinaryWrite = new BinaryFormatter();

                    BinaryWrite.Serialize(Fs, _dlgAlgemeen.Projectgegevens);

                    if (_dlgAlgemeen.Projectgegevens.Norm == Standard.CUR25)
                    {
                        BinaryWrite.Serialize(Fs, _dlgBerekeningCUR25.Cur25Model);
                    }
                    else if (_dlgAlgemeen.Projectgegevens.Norm == Standard.EN1992_4_2)
                    {
                        BinaryWrite.Serialize(Fs, _dlgBerekeningEN1992_2_4.En1992_4_2Model);
                    }
                    else if (_dlgAlgemeen.Projectgegevens.Norm == Standard.VelreRa)
                    {
                        BinaryWrite.Serialize(Fs, _dlgBerekeningVelreRa.VelreRaModel);
                    }
                    else
                        throw new System.NotSupportedException("The serialization of this model has not yet been implemented. ");
                }
                AddToRecentFileList(DocName);
                return true;
            }
            catch (Exception ex)
            {
                if (!_TsTest)
                    ExceptionShower.Show(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Moves the file to the end of the stored list, the most recent position, without
        /// duplicating it, saves the settings and rebuilds the submenu. For example, with [a, b,
        /// c], saving b gives [a, c, b]. Nothing happens when the settings hold no list.
        /// </summary>
        private void AddToRecentFileList(string filename)
        {
            // Update recent files (mru)
            if (WelroLio.Properties.Settings.Default.RecentFiles != null)
            {
                int index = WelroLio.Properties.Settings.Default.RecentFiles.IndexOf(filename);
                if (index != -1)
                    WelroLio.Properties.Settings.Default.RecentFiles.RemoveAt(index);
                WelroLio.Properties.Settings.Default.RecentFiles.Add(filename);
                WelroLio.Properties.Settings.Default.Save();

                AddRecentFilesToMenuItem();
            }
        }

        /// <summary>
        /// Reads a project written by SaveFile, using the same order and types. On any failure the
        /// error is shown (except in test mode) and false is returned.
        /// </summary>
        private bool LoadFile(string filename)
        {

            try
            {
                using (FileStream Fs = new FileStream(filename, FileMode.Open))
                {
                    BinaryFormatter BinaryRead = new BinaryFormatter();
                    // The binder decides which types may be read from the file. It is described on
                    // ProjectFileBinder below.
                    BinaryRead.Binder = new ProjectFileBinder();
                    // The project data is read first, since its standard tells which model type
                    // follows in the stream.
                    _dlgAlgemeen.Projectgegevens = (Projectgegevens)BinaryRead.Deserialize(Fs);
                    // The calculation dialog for the loaded standard has to exist before its model
                    // is assigned below.
                    InitDesignDialog();
                    if (_dlgAlgemeen.Projectgegevens.Norm == Standard.CUR25)
                    {
                        CUR25Model localModel = (CUR25Model)BinaryRead.Deserialize(Fs);

                        // The factory is set to the stored standard, dimension and anchor
                        // description. AnkerProperties is then rebuilt from the factory by
                        // description, so the properties come from the factory's data for that
                        // anchor and not from the stored object. The same holds in the other two
                        // branches.
                        SoldarixZenmevelAnkerFactory.Instance.Standard = _dlgAlgemeen.Projectgegevens.Norm;
                        SoldarixZenmevelAnkerFactory.Instance.Dimension = localModel.AnkerDim;
                        SoldarixZenmevelAnkerFactory.Instance.Anchordescription = localModel.AnkerProperties.Description;
                        localModel.AnkerProperties = SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(localModel.AnkerProperties.Description);

                        localModel.CreateAnchors();
                        _dlgBerekeningCUR25.Cur25Model = localModel;
                    }
                    else if (_dlgAlgemeen.Projectgegevens.Norm == Standard.EN1992_4_2)
                    {
                        EN1992_4_2Model localModel = (EN1992_4_2Model)BinaryRead.Deserialize(Fs);

                        SoldarixZenmevelAnkerFactory.Instance.Standard = _dlgAlgemeen.Projectgegevens.Norm;
                        SoldarixZenmevelAnkerFactory.Instance.Dimension = localModel.AnkerDim;
                        SoldarixZenmevelAnkerFactory.Instance.Anchordescription = localModel.AnkerProperties.Description;
                        localModel.AnkerProperties = SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(localModel.AnkerProperties.Description);

                        localModel.CreateAnchors();
                        _dlgBerekeningEN1992_2_4.En1992_4_2Model = localModel;
                    }
                    else
                        if (_dlgAlgemeen.Projectgegevens.Norm == Standard.VelreRa)
                        {
                            VelreRaModel localModel = (VelreRaModel)BinaryRead.Deserialize(Fs);

                            SoldarixZenmevelAnkerFactory.Instance.Standard = _dlgAlgemeen.Projectgegevens.Norm;
                            SoldarixZenmevelAnkerFactory.Instance.Dimension = localModel.AnkerDim;
                            SoldarixZenmevelAnkerFactory.Instance.Anchordescription = localModel.AnkerProperties.Description;
                            localModel.AnkerProperties = SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(localModel.AnkerProperties.Description);

                            localModel.CreateAnchors();
                            _dlgBerekeningVelreRa.VelreRaModel = localModel;
                        }
                        else
                            throw new System.NotSupportedException("The de-serialization of this model has not yet been implemented.");
                }

                AddToRecentFileList(filename);
                return true;
            }
            catch (Exception ex)
            {
                if (!_TsTest)
                    ExceptionShower.Show(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Lets a project file bring back only what SaveFile writes: the program's own types and the
        /// primitive types, strings, arrays and generic collections of those; any other type is refused
        /// before an object of it is built.
        /// </summary>
        private class ProjectFileBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// The assembly-qualified name is resolved with Type.GetType. A name that cannot be
            /// resolved, or a type the rules below refuse, raises a SerializationException.
            /// LoadFile catches it and reports a failed load.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsProjectType(type))
                    throw new System.Runtime.Serialization.SerializationException(typeName + " is not part of a project file.");
                return type;
            }

            /// <summary>
            /// Checked recursively. For example, List&lt;string&gt;[] is accepted: the array leads
            /// to List&lt;string&gt;, which is a generic type in System.Collections.Generic from
            /// the core library, and its argument string is allowed. A generic type from any other
            /// namespace is refused.
            /// </summary>
            private static bool IsProjectType(Type type)
            {
                if (type.IsArray)
                    return IsProjectType(type.GetElementType());
                if (type.IsGenericType && type.Assembly == typeof(List<>).Assembly && type.Namespace == "System.Collections.Generic")
                    return type.GetGenericArguments().All(IsProjectType);
                return type.Assembly == typeof(Projectgegevens).Assembly || type.IsPrimitive || type == typeof(string);
            }
        }

        private void iExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void iUndo_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitFormat();
        }

        private void iCut_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitPaste();
        }

        private void iCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            InitPaste();
        }

        private void iPaste_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void iClear_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void iSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void iWeb_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process myProcess = new Process();
            myProcess.StartInfo.FileName = "http://" + e.Item.Caption;
            if (Environment.OSVersion.Platform == PlatformID.Unix) // Mono 6.8 hands no URL to xdg-open itself
            { myProcess.StartInfo.Arguments = myProcess.StartInfo.FileName; myProcess.StartInfo.FileName = "xdg-open"; }
            myProcess.StartInfo.Verb = "Open";
            myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            myProcess.Start();
        }

        /// <summary>
        /// Shows the about box modally with the application name, the website link and a text from
        /// resources.
        /// </summary>
        private void iAbout_ItemClick(object sender, ItemClickEventArgs e)
        {

            frmAbout frmA = new frmAbout
               (DefaultsPerCompany.Instance.DefaultApplicationName,
                DefaultsPerCompany.Instance.DefaultWebsiteLink,
                WelroLio.Properties.Resources.HBB);
            frmA.ShowDialog(); 
        }

        private void iFont_ItemClick(object sender, ItemClickEventArgs e)
        {
            FontDialog dlg = new FontDialog();
            dlg.ShowColor = true;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Returns true when the caller may go on and discard the current document. Without
        /// changes, or in automatic test mode, it does not ask. Cancel returns false, and No
        /// returns true without saving.
        /// </summary>
        protected bool SaveQuestion()
        {
            if (Modified && !_TsTestAuto)
            {
                DialogResult Dr = DevExpress.XtraEditors.XtraMessageBox.Show(
                    String.Format(WelroLio.Properties.Resources.WiltUDeWijzigingenInBestandOpslaan, DocName),
                    WelroLio.Properties.Resources.Opslaan,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question);

                if (Dr == DialogResult.Cancel)
                    return false;
                else
                    if (Dr == DialogResult.Yes)
                    {
                        // Null sender and args are passed to iSave_ItemClick, which passes them on
                        // to Save As for a never-saved document.
                        iSave_ItemClick(null, null);
                        return !Modified || DocName == docNameDefault;     // stop when writing failed; a cancelled Save as goes on
                    }
            }
            return true;
        }

        /// <summary>
        /// The last used standard is stored on every close attempt, even if the close is then
        /// cancelled. Setting e.Cancel keeps the form open when the user cancels or saving fails.
        /// </summary>
        private void frmMain_Closing(object sender, CancelEventArgs e)
        {
            WelroLio.Properties.Settings.Default.LastUsedStandard = _dlgAlgemeen.Projectgegevens.Norm.ToString();
            WelroLio.Properties.Settings.Default.Save();
            
            // Save the modified document.
            if (Modified)
                e.Cancel = ! SaveQuestion();
        }

        private void frmMain_Activated(object sender, EventArgs e)
        {
            InitPaste();
        }

        /// <summary>
        /// Each paint-style item keeps the controller's paint style name in its Description. After
        /// switching, the style defaults and the default look and feel are reset.
        /// </summary>
        private void ips_ItemClick(object sender, ItemClickEventArgs e)
        {
            barManager1.GetController().PaintStyleName = e.Item.Description;

            InitPaintStyle(e.Item);

            barManager1.GetController().ResetStyleDefaults();
            UserLookAndFeel.Default.SetDefaultStyle();
        }

        /// <summary>
        /// Copies the chosen item's icon and caption onto the submenu, and shows its Description in
        /// the hint. A null item leaves the submenu unchanged.
        /// </summary>
        private void InitPaintStyle(BarItem item)
        {
            if (item == null) return;
            menuitemPaintStyle.ImageIndex = item.ImageIndex;
            menuitemPaintStyle.Caption = WelroLio.Properties.Resources.Stijl + item.Caption;
            menuitemPaintStyle.Hint = WelroLio.Properties.Resources.Stijl + item.Description;
        }

        /// <summary>
        /// Finds the item whose Description matches the controller's current paint style. If
        /// several match, the last one wins, and if none match, nothing changes.
        /// </summary>
        private void ips_Init()
        {
            BarItem item = null;
            for (int i = 0; i < barManager1.Items.Count; i++)
            {
                if (barManager1.Items[i].Description == barManager1.GetController().PaintStyleName)
                    item = barManager1.Items[i];
            }
            InitPaintStyle(item);
        }

        /// <summary>
        /// Picks the image list and enables or disables form skins after a paint-style change. The
        /// checks are substring tests, so "OfficeXP" matches inside "Office2000OfficeXPWindowsXP"
        /// and "Skin" matches inside "DefaultSkin".
        /// </summary>
        private void ChangedController(object sender, EventArgs e)
        {
            if (skinProcessing) return;
            string paintStyleName = barManager1.GetController().PaintStyleName;

            // Set proper image list 
            if ("Office2000OfficeXPWindowsXP".IndexOf(paintStyleName) >= 0)
                barManager1.Images = imageList2;
            else
                barManager1.Images = imageList;

            // Show/Hide DefaultForm
            if ("DefaultSkin".IndexOf(paintStyleName) >= 0)
                SkinManager.EnableFormSkins();
            else SkinManager.DisableFormSkins();

            // The flag makes the handler return at once if the forced look-and-feel change raises
            // the controller's Changed event again. Any exception from the forced change is
            // ignored, and the flag is cleared afterwards.
            skinProcessing = true;
            try
            {
                DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
            }
            catch { }
            skinProcessing = false;
        }

        /// <summary>
        /// Rotates the drawing by -90 degrees and moves the rectangle so text runs upward along the
        /// vertical menu strip. For example, bounds with X 0 and height 200 give X -195 and width
        /// 200.
        /// </summary>
        private Rectangle CaptionTransform(Graphics g, Rectangle r)
        {
            g.RotateTransform(-90);

            r.X -= r.Height - 5;
            r.Width = r.Height;

            return r;
        }

        /// <summary>
        /// Custom-paints the side strip of the menus: a dark-blue-to-white gradient with the
        /// caption drawn in black and again in white, one pixel up and left, giving a shadowed
        /// look. Handled stops the default painting.
        /// </summary>
        private void item_PaintMenuBar(object sender, BarCustomDrawEventArgs e)
        {
            Rectangle r = e.Bounds;
            r.Inflate(1, 1);

            LinearGradientBrush lgb = new LinearGradientBrush(r, Color.DarkBlue, Color.White, -90);
            e.Graphics.FillRectangle(lgb, e.Bounds);
            lgb.Dispose();

            r = CaptionTransform(e.Graphics, e.Bounds);

            Font font = new Font("Arial", 11, FontStyle.Bold);
            string txt = "XtraBars";

            e.Graphics.DrawString(txt, font, Brushes.Black, r);
            r.X -= 1; r.Y -= 1;
            e.Graphics.DrawString(txt, font, Brushes.White, r);
            font.Dispose();

            // Undoes the rotation so later painting on the same Graphics is not turned.
            e.Graphics.ResetTransform();

            e.Handled = true;
        }

        /// <summary>
        /// Stores Dutch as the language, closes the current file (asking to save) and restarts the
        /// application. The constructor then reads the new language through the company defaults.
        /// </summary>
        private void menuitemNederlands_ItemClick(object sender, ItemClickEventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("nl-nl");
            WelroLio.Properties.Settings.Default.Language = Thread.CurrentThread.CurrentUICulture.Name;
            WelroLio.Properties.Settings.Default.Save();
            iClose_ItemClick(sender, e);
            Application.Restart(); 
        }

        /// <summary>
        /// Same sequence as the Dutch item, with "en-us" as the language.
        /// </summary>
        private void menuitemEnglish_ItemClick(object sender, ItemClickEventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-us");
            WelroLio.Properties.Settings.Default.Language = Thread.CurrentThread.CurrentUICulture.Name;
            WelroLio.Properties.Settings.Default.Save();
            iClose_ItemClick(sender, e);
            Application.Restart(); 
        }

        private void printPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            make_output(typeOutput.Preview);
        }

        private void print_ItemClick(object sender, ItemClickEventArgs e)
        {
            make_output(typeOutput.Print);
        }

        private void printRTF_ItemClick(object sender, ItemClickEventArgs e)
        {
            make_output(typeOutput.Rtf);
        }

        private void frmMain_Move(object sender, EventArgs e)
        {
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The item is only visible while customizing the bars. The change-log file name is
        /// relative, so it is looked up in the current working directory.
        /// </summary>
        private void barStaticItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start("Notepad.exe", "Wijzigingen per versie.txt");
        }

        private void menuitemRecenteBestanden_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void menuitemHelp_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

         /// <summary>
         /// Opens the help file set as the help provider's namespace in the resources.
         /// </summary>
         private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            Help.ShowHelp(this, helpProviderMain.HelpNamespace);
        }

        /// <summary>
        /// searchPattern lists extensions separated by ";" or "|". For example, "*.htb;*.tba"
        /// becomes the list ".htb" and ".tba". Only files directly in path are matched, by
        /// lower-cased extension, so "A.HTB" is included and subfolders are not searched.
        /// </summary>
        private static FileInfo[] FindFiles(string path, string searchPattern)
        {
            String[] delimiterChars = { ";", "|" };
            searchPattern = searchPattern.Replace("*.", ".");
            String[] extensions = searchPattern.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            DirectoryInfo CurrentDir = new DirectoryInfo(path);
            FileInfo[] fileArray =
                (from f in CurrentDir.GetFiles()
                 where extensions.Contains(f.Extension.ToLower())
                 select f)
                  .ToArray();
            return fileArray;
        }

        /// <summary>
        /// Rewrites a reference file with its whitespace normalized, so text reports can be
        /// compared apart from spacing.
        /// </summary>
        private static void TrimRefFile(String reffilename)
        {
            string reftxt = ReadFileIntoMemory(reffilename);
            TrimRefText(ref reftxt);
            WriteFileFromMemory(reffilename, reftxt);
        }

        /// <summary>
        /// Turns tabs into spaces and then collapses runs of spaces, repeating until none are left.
        /// For example, "a\t\t b" becomes "a   b" and then "a b".
        /// </summary>
        private static void TrimRefText(ref string txt)
        {
            while (txt.Contains("\t"))
            {
                txt = txt.Replace("\t", " ");
            }
            while (txt.Contains("  "))
            {
                txt = txt.Replace("  ", " ");
            }
        }

        /// <summary>
        /// Reads and writes the file as ISO-8859-1, one byte per character, so accented characters
        /// survive the trim unchanged.
        /// </summary>
        private static string ReadFileIntoMemory(string filename)
        {
            StreamReader st = new StreamReader(filename, Encoding.GetEncoding("iso-8859-1"));
            string content = st.ReadToEnd();
            st.Close();
            return content;
        }

        private static void WriteFileFromMemory(string filename, string text)
        {
            using (StreamWriter outfile = new StreamWriter(filename, false, Encoding.GetEncoding("iso-8859-1")))
            {
                outfile.Write(text);
            }
        }
    }
}
