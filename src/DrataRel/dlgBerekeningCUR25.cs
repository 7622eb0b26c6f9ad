/*
 * A DevExpress user control that edits a CUR25Model through WinForms data binding, recalculates
 * the CUR25Design on every change, and shows the design's utilisation results in read-only
 * controls. Input controls are bound to cUR25ModelBindingSource, and result controls to
 * cUR25DesignBindingSource. A model change, or a new anchor chosen in the lookup, runs DoDesign
 * and marks the inputs named in the returned errors. It then redraws the model, re-reads the
 * results and raises CUR25ModelChanged. The shared ModelDrawing and SoldarixZenmevelAnkerFactory
 * singletons hold the current model and the current anchor, so every instance of this control sees
 * the same anchor list and drawer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using concretefastenings;
using WelroLio;
using System.Drawing;

namespace DrataRel
{
    /// <summary>
    /// The control that edits one CUR25 model and shows its calculation results; it implements
    /// IErrorListControl, whose members are not declared among the members shown here.
    /// </summary>
    public class dlgBerekeningCUR25 : DevExpress.XtraEditors.XtraUserControl, IErrorListControl
    {
        #region variablen
        /// <summary>
        /// The shared ModelDrawing singleton; CreateModelDrawing points it at this control's model
        /// before every draw, because another user of the singleton may have set a different model.
        /// </summary>
        private ModelDrawing _verbindingsdrawing;
        private CUR25Model _cur25Model;
        private CUR25Design _cur25Design;
        /// <summary>
        /// The shared factory singleton; btnMogelijkheden_Click reaches the same object through
        /// SoldarixZenmevelAnkerFactory.Instance.
        /// </summary>
        private SoldarixZenmevelAnkerFactory _soldarixZenmevelAnkerFactory;
        /// <summary>
        /// Raised after each recalculation, with the control as sender and the triggering EventArgs
        /// passed through.
        /// </summary>
        internal event EventHandler<EventArgs> CUR25ModelChanged;
        /// <summary>
        /// The text controls that HandleUIErrors coloured DarkRed, kept so the next call can set
        /// them back to black before marking the new errors.
        /// </summary>
        private Stack<Control> controlswitherrors = new Stack<Control>();
        /// <summary>
        /// The bounds of pictureBox1, captured once in the constructor and used for every paint; a
        /// later move or resize of pictureBox1 does not change it.
        /// </summary>
        private RectangleF _rect;
        /// <summary>
        /// Null until the user opens the drawing in a separate window; every refresh path checks
        /// for null before refreshing it.
        /// </summary>
        private DevExpress.XtraEditors.XtraForm _frm;
        private PictureBox _frmPcBox;
        /// <summary>
        /// The error list from the most recent DoDesign call; also exposed through Errors.
        /// </summary>
        private List<DesignError> _errors;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblBetonkwaliteit;
        private DevExpress.XtraEditors.ComboBoxEdit comboBetonKwaliteit;
        private DevExpress.XtraEditors.LabelControl lblHoogteBeton;
        private DevExpress.XtraEditors.LabelControl lblFiguur24;
        private DevExpress.XtraEditors.GroupControl grpBeton;
        private DevExpress.XtraEditors.CheckEdit chkGescheurd;
        private DevExpress.XtraEditors.ComboBoxEdit comboFiguur24;
        private TSUIDevExpressUtilities.SpecialTextControl txtr1;
        private TSUIDevExpressUtilities.SpecialTextControl txtr2;
        private TSUIDevExpressUtilities.SpecialTextControl txts1;
        private TSUIDevExpressUtilities.SpecialTextControl txts2;
        private TSUIDevExpressUtilities.SpecialTextControl txtHoogteBeton;
        private DevExpress.XtraEditors.GroupControl grpAnkerConfiguratie;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcomboAnkerConfiguratie;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcomboAnkerPlaats;
        private TSUIDevExpressUtilities.SpecialTextControl txtc1_1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.GroupControl grpBelasting;
        private TSUIDevExpressUtilities.SpecialTextControl txtNdz;
        private TSUIDevExpressUtilities.SpecialTextControl txtCmin;
        private TSUIDevExpressUtilities.SpecialTextControl txtc2_1;
        private TSUIDevExpressUtilities.SpecialTextControl txtc1_2;
        private TSUIDevExpressUtilities.SpecialTextControl txtc2_2;
        private TSUIDevExpressUtilities.SpecialTextControl txtVdx;
        private TSUIDevExpressUtilities.SpecialTextControl txtVdy;
        private TSUIDevExpressUtilities.SpecialTextControl txtHoekgraden;
        private TSUIDevExpressUtilities.SpecialTextControl txtEyVdx;
        private TSUIDevExpressUtilities.SpecialTextControl txtMdy;
        private DevExpress.XtraEditors.GroupControl grpAnker;
        private DevExpress.XtraEditors.SimpleButton btnMogelijkheden;
        private DevExpress.XtraEditors.GroupControl grpBerekeningsresultaten;
        private TSUIDevExpressUtilities.UCTextControl txtStaalbreuk;
        private TSUIDevExpressUtilities.UCTextControl txtUittrekken;
        private TSUIDevExpressUtilities.UCTextControl txtBetonkegelbreuk;
        private TSUIDevExpressUtilities.UCTextControl txtSplijten;
        private TSUIDevExpressUtilities.UCTextControl txtZijdelingsUitbreken;
        private TSUIDevExpressUtilities.UCTextControl txtCombinatie;
        private DevExpress.XtraEditors.LabelControl lblTrekkrachtUC;
        private DevExpress.XtraEditors.LabelControl lblTrekenAfschuifkrachtUC;
        private DevExpress.XtraEditors.LabelControl lblVerbindingVoldoetNiet;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private TSUIDevExpressUtilities.UCTextControl txtStaalbreukAfschuifkracht;
        private TSUIDevExpressUtilities.UCTextControl txtBetonachteruitbreken;
        private TSUIDevExpressUtilities.UCTextControl txtBetonrandbreuk;
        private DevExpress.XtraEditors.LabelControl lblBetondrukzone;
        private TSUIDevExpressUtilities.UCTextControl txtDrukspanning;
        private System.Windows.Forms.ImageList imageListAnkerConfiguratie;
        private System.Windows.Forms.ImageList imageListAnkerplaatsing;
        private System.Windows.Forms.BindingSource cUR25ModelBindingSource;
        private LookUpEdit comboAlleAnkers;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.BindingSource cUR25DesignBindingSource;
        private PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lbls1;
        private DevExpress.XtraEditors.LabelControl lblr1;
        private DevExpress.XtraEditors.LabelControl lbls2;
        private DevExpress.XtraEditors.LabelControl lblc2_1;
        private DevExpress.XtraEditors.LabelControl lblc1_1;
        private DevExpress.XtraEditors.LabelControl lblr2;
        private DevExpress.XtraEditors.LabelControl lblcmin;
        private DevExpress.XtraEditors.LabelControl lblc2_2;
        private DevExpress.XtraEditors.LabelControl lblc1_2;
        private Label lblVdy;
        private Label lblVdx;
        private Label lblNdz;
        private Label lblHoekVdx;
        private Label lblEyVdx;
        private Label lblMdy;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblUC;
        private System.Windows.Forms.BindingSource soldarixZenmevelAnkerFactoryBindingSource;
        private System.Windows.Forms.HelpProvider helpProvider;
        #endregion variablen

        /// <summary>
        /// De gebruikersinterface van de controller die een CUR25 berekening uitameert
        /// </summary>
        public dlgBerekeningCUR25()
        {
            // Must run first, because every binding source, control and pictureBox1 used below is
            // created there.
            InitializeComponent();
            _verbindingsdrawing = ModelDrawing.Instance;
            _cur25Model = new CUR25Model();
            _soldarixZenmevelAnkerFactory = SoldarixZenmevelAnkerFactory.Instance;
            // Only this constructor sets the factory to the CUR25 standard and to the new model's
            // anchor dimension before the anchor list is handed to the lookup.
            _soldarixZenmevelAnkerFactory.Standard = Standard.CUR25;
            _soldarixZenmevelAnkerFactory.Dimension = _cur25Model.AnkerDim;
            comboAlleAnkers.Properties.DataSource = _soldarixZenmevelAnkerFactory.AnkerList;
            soldarixZenmevelAnkerFactoryBindingSource.Add(_soldarixZenmevelAnkerFactory);
            // The model's anchor properties come from the factory's current anchor node and must
            // be set before CreateAnchors builds the anchors from them.
            _cur25Model.AnkerProperties = _soldarixZenmevelAnkerFactory.CreateAnchorProperties(_soldarixZenmevelAnkerFactory.currentAnker.Value);
            _cur25Model.CreateAnchors();
            cUR25ModelBindingSource.Add(_cur25Model);
            // The handler is subscribed only after the model has been added, so that Add does not
            // run it. The handler calls methods on _cur25Design, which is still null until the
            // next line.
            this.cUR25ModelBindingSource.CurrentItemChanged += new EventHandler(this.cUR25ModelBindingSource_CurrentItemChanged);
            _cur25Design = new CUR25Design(_cur25Model);
            cUR25DesignBindingSource.Add(_cur25Design);
            _rect = new RectangleF(pictureBox1.Location, pictureBox1.Size);
            // Draws once at construction time on a temporary Graphics that the using block
            // disposes; later drawing happens in the Paint handlers.
            using (Graphics g = this.CreateGraphics())
                CreateModelDrawing(g, _rect);
        }
        /// <summary>
        /// Wraps an existing model. Unlike the default constructor, it leaves the factory's
        /// Standard and Dimension as they are, and it overwrites the model's AnkerProperties with
        /// the factory's current anchor.
        /// </summary>
        public dlgBerekeningCUR25(CUR25Model cur25model)
        {
            InitializeComponent();
            _verbindingsdrawing = ModelDrawing.Instance;
            _cur25Model = cur25model;
            _soldarixZenmevelAnkerFactory = SoldarixZenmevelAnkerFactory.Instance;
            comboAlleAnkers.Properties.DataSource = _soldarixZenmevelAnkerFactory.AnkerList;
            soldarixZenmevelAnkerFactoryBindingSource.Add(_soldarixZenmevelAnkerFactory);
            _cur25Model.AnkerProperties = _soldarixZenmevelAnkerFactory.CreateAnchorProperties(_soldarixZenmevelAnkerFactory.currentAnker.Value);
            _cur25Model.CreateAnchors();
            cUR25ModelBindingSource.Add(_cur25Model);
            this.cUR25ModelBindingSource.CurrentItemChanged += new EventHandler(this.cUR25ModelBindingSource_CurrentItemChanged);
            _cur25Design = new CUR25Design(_cur25Model);
            cUR25DesignBindingSource.Add(_cur25Design);
            _rect = new RectangleF(pictureBox1.Location, pictureBox1.Size);
            using (Graphics g = this.CreateGraphics())
                CreateModelDrawing(g, _rect);
        }
        internal virtual void OnCur25ModelChanged(EventArgs e)
        {
            // The delegate is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            EventHandler<EventArgs> handler = CUR25ModelChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        /// <summary>
        /// Draws the current model into rect on the given Graphics; any exception from DrawModel is
        /// swallowed, so incomplete input simply leaves the area blank instead of failing the
        /// paint.
        /// </summary>
        private void CreateModelDrawing(Graphics g, RectangleF rect)
        {
            //draw a picture to represent the current setting
            _verbindingsdrawing.SetModel(_cur25Model);
            try
            {
                _verbindingsdrawing.DrawModel(g, rect, true);
            }
            catch (Exception)
            {
                //no picture has been set yet
            }
        }
        
        /// <summary>
        /// Clears the previous error marks, then finds, for each DesignError, the binding whose
        /// member equals the error's Id. It looks in the binding manager chosen by
        /// ClassDescription, and shows the description on that control. For example, an error with
        /// ClassDescription "CUR25Model" and Id "C1_1" matches txtc1_1's EditText binding and marks
        /// its TextControl. Returns true only for a null list; any non-null list, even an empty
        /// one, returns false and colours the verdict label dark red.
        /// </summary>
        private bool HandleUIErrors(List<DesignError> errors)
        {
            dxErrorProvider1.ClearErrors();
            while (controlswitherrors.Count != 0)
            {
                Control control = controlswitherrors.Pop();
                control.ForeColor = System.Drawing.Color.Black;
            }
            // The verdict label is shown again by default and is hidden below only when some error
            // belongs to the model.
            lblVerbindingVoldoetNiet.Visible = true;
            lblVerbindingVoldoetNiet.ForeColor = System.Drawing.Color.Black;
            if (errors != null)
            {
                TSUIDevExpressUtilities.SpecialTextControl stc;
                TSUIDevExpressUtilities.UCTextControl utc;
                lblVerbindingVoldoetNiet.ForeColor = System.Drawing.Color.DarkRed;
                foreach (DesignError de in errors)
                {
                    BindingManagerBase curBindingManager = null;
                    switch (de.ClassDescription)
                    {
                        case "CUR25Design":
                            curBindingManager = this.BindingContext[cUR25DesignBindingSource];
                            break;
                        case "CUR25Model":
                            curBindingManager = this.BindingContext[cUR25ModelBindingSource];
                            lblVerbindingVoldoetNiet.Visible = false;
                            break;
                        default:
                            // Any ClassDescription other than the two shown throws, so every error
                            // source must map to one of this control's binding sources.
                            throw new NotImplementedException("Unknown bindingsource");
                    }
                    // Only SpecialTextControl and UCTextControl targets are marked; combo boxes,
                    // check boxes and labels bound to the same member get no error mark.
                    foreach (System.Windows.Forms.Binding bind in curBindingManager.Bindings)
                    {
                        if (bind.BindingMemberInfo.BindingMember == de.Id)
                        {
                            stc = bind.Control as TSUIDevExpressUtilities.SpecialTextControl;
                            utc = bind.Control as TSUIDevExpressUtilities.UCTextControl;
                            if (stc != null)
                            {
                                dxErrorProvider1.SetError(stc.TextControl, de.Description);
                                stc.TextControl.ForeColor = System.Drawing.Color.DarkRed;
                                controlswitherrors.Push(stc.TextControl);
                            }
                            else if (utc != null)
                            {
                                dxErrorProvider1.SetError(utc.TextControl, de.Description);
                                utc.TextControl.ForeColor = System.Drawing.Color.DarkRed;
                                controlswitherrors.Push(utc.TextControl);
                            }
                        }
                    }
                }
                return false;
            }
            return true;
        }

        
        /// <summary>
        /// Shared by both image combo boxes, so a new anchor configuration or edge placement is
        /// redrawn at once, in the embedded picture and in the separate window if open.
        /// </summary>
        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            pictureBox1.Refresh();
            if (_frm != null)
            {
                _frm.Refresh();
            }
        }

        /// <summary>
        /// Runs for every change pushed into the model through its bindings. The order is
        /// recalculate, mark errors, repaint, re-read results, notify, so the drawing and the
        /// listeners see the new design.
        /// </summary>
        private void cUR25ModelBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            //eventhandler to set the (new) drawing during input!!
            _errors = _cur25Design.DoDesign(_cur25Model, _soldarixZenmevelAnkerFactory.AnkerList, true);
            HandleUIErrors(_errors);
            pictureBox1.Refresh();
            if (_frm != null)
            {
                _frm.Refresh();
            }
            // Makes the result controls re-read the values that DoDesign has just produced in
            // _cur25Design.
            cUR25DesignBindingSource.ResetBindings(false);
            OnCur25ModelChanged(e);
        }
        /// <summary>
        /// Lists the anchors that satisfy the current model: it remembers the selected anchor's
        /// description, and moves the factory to the first node of its linked list. It rebuilds the
        /// model's anchors from that node and lets ListAllPossibleAnchors test them against a fresh
        /// CUR25Design. On success the results go to a PossibleBoltsForm that receives the anchor
        /// lookup; in both branches the model's anchor is rebuilt from the remembered description.
        /// </summary>
        private void btnMogelijkheden_Click(object sender, EventArgs e)
        {
            //start from the first anker in the list
            string currentAnchor = SoldarixZenmevelAnkerFactory.Instance.Anchordescription;
            SoldarixZenmevelAnkerFactory.Instance.currentAnker = SoldarixZenmevelAnkerFactory.Instance.AnkerLinkedList.First;
            _cur25Model.AnkerProperties = SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(SoldarixZenmevelAnkerFactory.Instance.currentAnker.Value);
            _cur25Model.CreateAnchors();
            ConcreteFasteningsDesign curdesign = new CUR25Design(_cur25Model);
            if (SoldarixZenmevelAnkerFactory.Instance.ListAllPossibleAnchors(_cur25Model, curdesign))
            {
                PossibleBoltsForm pbf = new PossibleBoltsForm(SoldarixZenmevelAnkerFactory.Instance.PossibleAnchors.ToArray(), comboAlleAnkers);
                pbf.Show();
                //restore original anker
                _cur25Model.AnkerProperties = SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(currentAnchor);
                _cur25Model.CreateAnchors();
                // The description is written back after CreateAnchors, so the model carries the
                // same anchor name it had before the search.
                _cur25Model.AnkerProperties.Description = currentAnchor;
            }
            else
            {
                //restore original anker
                _cur25Model.AnkerProperties = SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(currentAnchor);
                _cur25Model.CreateAnchors();
                _cur25Model.AnkerProperties.Description = currentAnchor;
                frmMain.ForceMessageBox();
            }
        }

        

        /// <summary>
        /// Applies an anchor chosen in the lookup. The lookup is bound to the factory's binding
        /// source, not to the model's, so the recalculation done by
        /// cUR25ModelBindingSource_CurrentItemChanged is repeated here by hand.
        /// </summary>
        private void lookUpEdit1_Properties_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit cbo = (LookUpEdit)sender;
            string curAnchor = cbo.Text;
            // Skips an empty text and the literal placeholder text the editor shows for a null
            // value, since neither names an anchor the factory can build.
            if (curAnchor != "" && curAnchor != "[EditValue is null]")
            {

                _cur25Model.AnkerProperties = _soldarixZenmevelAnkerFactory.CreateAnchorProperties(curAnchor);
                _cur25Model.CreateAnchors();
                // The model keeps the chosen lookup text as its anchor description.
                _cur25Model.AnkerProperties.Description = curAnchor;
                _errors = _cur25Design.DoDesign(_cur25Model, _soldarixZenmevelAnkerFactory.AnkerList, true);
                HandleUIErrors(_errors);
                pictureBox1.Refresh();
                if (_frm != null)
                {
                    _frm.Refresh();
                }
                cUR25DesignBindingSource.ResetBindings(false);
                OnCur25ModelChanged(e);
            }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            // _rect keeps pictureBox1's Location inside its parent rather than (0,0), so the
            // drawing area is offset by that amount within the picture box.
            this.CreateModelDrawing(e.Graphics, _rect);
        }

        /// <summary>
        /// The context menu is built on the first right-click and reused afterwards; it is shown at
        /// the click position.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (pictureBox1.ContextMenu == null)
                {
                    ContextMenu mnu = new System.Windows.Forms.ContextMenu(new MenuItem[] { new MenuItem("&Tekening in apart window",
                     new System.EventHandler(TekeningInApartWindow_Click))});
                    pictureBox1.ContextMenu = mnu;
                }
                pictureBox1.ContextMenu.Show(pictureBox1, new Point(e.X, e.Y));
            }
        }
        private void TekeningInApartWindow_Click(Object sender, EventArgs e)
        {
            // Each click creates a new 800 by 800 window and replaces _frm. A window opened
            // earlier stays open, but model changes no longer refresh it.
            _frm = new DevExpress.XtraEditors.XtraForm();
            _frm.Size = new System.Drawing.Size(800, 800);
            _frmPcBox = new PictureBox();
            _frmPcBox.Dock = DockStyle.Fill;
            _frm.Controls.Add(_frmPcBox);
            _frmPcBox.Paint += new PaintEventHandler(frm_Paint);
            _frm.SizeChanged += new EventHandler(_frm_SizeChanged);
            _frm.Show();
        }

        /// <summary>
        /// Repaints the whole window on resize, so the drawing is redone at the new size.
        /// </summary>
        private void _frm_SizeChanged(object sender, EventArgs e)
        {
            ((Control)sender).Refresh();
        }

        private void frm_Paint(object sender, PaintEventArgs e)
        {
            // The docked picture box's own Location and Size give the drawing area, so the model
            // fills the separate window at whatever size it has.
            RectangleF pcboxrec = new RectangleF(((Control)sender).Location, ((Control)sender).Size);
            this.CreateModelDrawing(e.Graphics, pcboxrec);
        }
        
        #region public properties
        /// <summary>
        /// De controller voor het uitvoeren van de berekening volgens de CUR-C25 methode
        /// </summary>
        public CUR25Design Cur25Design
        {
            get { return _cur25Design; }
            // Replaces only the field; cUR25DesignBindingSource still holds the earlier object, so
            // the result controls keep showing its values.
            set 
            {
                _cur25Design = value;
            }
        }
        
        /// <summary>
        /// Het CUR25 berekeningsmodel
        /// </summary>
        public CUR25Model Cur25Model
        {
            get { return _cur25Model; }
            // Swaps the model in its binding source and in the shared drawer; _cur25Design is not
            // rebuilt, but both recalculation paths pass the current model to DoDesign explicitly.
            set 
            { 
                this.soldarixZenmevelAnkerFactoryBindingSource.ResetBindings(false);
                _cur25Model = value;
                cUR25ModelBindingSource.Clear();
                cUR25ModelBindingSource.Add(_cur25Model);
                _verbindingsdrawing.SetModel(_cur25Model);
            }
        }
        private void txtNdz_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Control control = (Control)sender;
            string theHelpFile = (string)control.Tag;
            hlpevent.Handled = true;
        }
        /// <summary>
        /// The list from the latest DoDesign call; assigning it does not re-mark any control, which
        /// only HandleUIErrors does.
        /// </summary>
        public List<DesignError> Errors
        {
            get { return _errors; }
            set { _errors = value; }
        }
        #endregion public properties

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds the binding sources, image
            // lists and error provider created with this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DrataRel.dlgBerekeningCUR25));
            this.lblBetonkwaliteit = new DevExpress.XtraEditors.LabelControl();
            this.comboBetonKwaliteit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cUR25ModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblHoogteBeton = new DevExpress.XtraEditors.LabelControl();
            this.lblFiguur24 = new DevExpress.XtraEditors.LabelControl();
            this.grpBeton = new DevExpress.XtraEditors.GroupControl();
            this.lblcmin = new DevExpress.XtraEditors.LabelControl();
            this.txtCmin = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txtHoogteBeton = new TSUIDevExpressUtilities.SpecialTextControl();
            this.chkGescheurd = new DevExpress.XtraEditors.CheckEdit();
            this.comboFiguur24 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpAnkerConfiguratie = new DevExpress.XtraEditors.GroupControl();
            this.lblc2_2 = new DevExpress.XtraEditors.LabelControl();
            this.lblc1_2 = new DevExpress.XtraEditors.LabelControl();
            this.lblc2_1 = new DevExpress.XtraEditors.LabelControl();
            this.lblc1_1 = new DevExpress.XtraEditors.LabelControl();
            this.lblr2 = new DevExpress.XtraEditors.LabelControl();
            this.lblr1 = new DevExpress.XtraEditors.LabelControl();
            this.lbls2 = new DevExpress.XtraEditors.LabelControl();
            this.lbls1 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.txtr1 = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txtr2 = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txts1 = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txts2 = new TSUIDevExpressUtilities.SpecialTextControl();
            this.imgcomboAnkerConfiguratie = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListAnkerConfiguratie = new System.Windows.Forms.ImageList(this.components);
            this.imgcomboAnkerPlaats = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imageListAnkerplaatsing = new System.Windows.Forms.ImageList(this.components);
            this.txtc1_1 = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txtc2_1 = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txtc2_2 = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txtc1_2 = new TSUIDevExpressUtilities.SpecialTextControl();
            this.grpBelasting = new DevExpress.XtraEditors.GroupControl();
            this.lblHoekVdx = new System.Windows.Forms.Label();
            this.lblEyVdx = new System.Windows.Forms.Label();
            this.lblMdy = new System.Windows.Forms.Label();
            this.lblVdy = new System.Windows.Forms.Label();
            this.lblVdx = new System.Windows.Forms.Label();
            this.lblNdz = new System.Windows.Forms.Label();
            this.txtHoekgraden = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txtNdz = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txtVdx = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txtVdy = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txtMdy = new TSUIDevExpressUtilities.SpecialTextControl();
            this.txtEyVdx = new TSUIDevExpressUtilities.SpecialTextControl();
            this.grpAnker = new DevExpress.XtraEditors.GroupControl();
            this.comboAlleAnkers = new DevExpress.XtraEditors.LookUpEdit();
            this.soldarixZenmevelAnkerFactoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnMogelijkheden = new DevExpress.XtraEditors.SimpleButton();
            this.grpBerekeningsresultaten = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblUC = new DevExpress.XtraEditors.LabelControl();
            this.txtDrukspanning = new TSUIDevExpressUtilities.UCTextControl();
            this.cUR25DesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblTrekkrachtUC = new DevExpress.XtraEditors.LabelControl();
            this.lblBetondrukzone = new DevExpress.XtraEditors.LabelControl();
            this.txtStaalbreuk = new TSUIDevExpressUtilities.UCTextControl();
            this.txtBetonrandbreuk = new TSUIDevExpressUtilities.UCTextControl();
            this.txtUittrekken = new TSUIDevExpressUtilities.UCTextControl();
            this.txtBetonachteruitbreken = new TSUIDevExpressUtilities.UCTextControl();
            this.txtBetonkegelbreuk = new TSUIDevExpressUtilities.UCTextControl();
            this.txtStaalbreukAfschuifkracht = new TSUIDevExpressUtilities.UCTextControl();
            this.txtSplijten = new TSUIDevExpressUtilities.UCTextControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtZijdelingsUitbreken = new TSUIDevExpressUtilities.UCTextControl();
            this.lblVerbindingVoldoetNiet = new DevExpress.XtraEditors.LabelControl();
            this.txtCombinatie = new TSUIDevExpressUtilities.UCTextControl();
            this.lblTrekenAfschuifkrachtUC = new DevExpress.XtraEditors.LabelControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.comboBetonKwaliteit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cUR25ModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBeton)).BeginInit();
            this.grpBeton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGescheurd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFiguur24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAnkerConfiguratie)).BeginInit();
            this.grpAnkerConfiguratie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcomboAnkerConfiguratie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcomboAnkerPlaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBelasting)).BeginInit();
            this.grpBelasting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAnker)).BeginInit();
            this.grpAnker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboAlleAnkers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soldarixZenmevelAnkerFactoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBerekeningsresultaten)).BeginInit();
            this.grpBerekeningsresultaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cUR25DesignBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBetonkwaliteit
            // 
            resources.ApplyResources(this.lblBetonkwaliteit, "lblBetonkwaliteit");
            this.lblBetonkwaliteit.Name = "lblBetonkwaliteit";
            this.helpProvider.SetShowHelp(this.lblBetonkwaliteit, ((bool)(resources.GetObject("lblBetonkwaliteit.ShowHelp"))));
            // 
            // comboBetonKwaliteit
            // 
            this.comboBetonKwaliteit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cUR25ModelBindingSource, "Betonkwaliteit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBetonKwaliteit.EnterMoveNextControl = true;
            this.helpProvider.SetHelpKeyword(this.comboBetonKwaliteit, resources.GetString("comboBetonKwaliteit.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.comboBetonKwaliteit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboBetonKwaliteit.HelpNavigator"))));
            resources.ApplyResources(this.comboBetonKwaliteit, "comboBetonKwaliteit");
            this.comboBetonKwaliteit.Name = "comboBetonKwaliteit";
            this.comboBetonKwaliteit.Properties.AutoHeight = ((bool)(resources.GetObject("comboBetonKwaliteit.Properties.AutoHeight")));
            this.comboBetonKwaliteit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBetonKwaliteit.Properties.Buttons"))))});
            this.comboBetonKwaliteit.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBetonKwaliteit.Properties.Items"),
            resources.GetString("comboBetonKwaliteit.Properties.Items1"),
            resources.GetString("comboBetonKwaliteit.Properties.Items2"),
            resources.GetString("comboBetonKwaliteit.Properties.Items3"),
            resources.GetString("comboBetonKwaliteit.Properties.Items4"),
            resources.GetString("comboBetonKwaliteit.Properties.Items5")});
            this.comboBetonKwaliteit.Properties.NullValuePrompt = resources.GetString("comboBetonKwaliteit.Properties.NullValuePrompt");
            this.comboBetonKwaliteit.Properties.ValidateOnEnterKey = true;
            this.helpProvider.SetShowHelp(this.comboBetonKwaliteit, ((bool)(resources.GetObject("comboBetonKwaliteit.ShowHelp"))));
            // 
            // cUR25ModelBindingSource
            // 
            this.cUR25ModelBindingSource.DataSource = typeof(concretefastenings.CUR25Model);
            // 
            // lblHoogteBeton
            // 
            resources.ApplyResources(this.lblHoogteBeton, "lblHoogteBeton");
            this.lblHoogteBeton.Name = "lblHoogteBeton";
            this.helpProvider.SetShowHelp(this.lblHoogteBeton, ((bool)(resources.GetObject("lblHoogteBeton.ShowHelp"))));
            // 
            // lblFiguur24
            // 
            resources.ApplyResources(this.lblFiguur24, "lblFiguur24");
            this.lblFiguur24.Name = "lblFiguur24";
            this.helpProvider.SetShowHelp(this.lblFiguur24, ((bool)(resources.GetObject("lblFiguur24.ShowHelp"))));
            // 
            // grpBeton
            // 
            this.grpBeton.Controls.Add(this.lblcmin);
            this.grpBeton.Controls.Add(this.txtCmin);
            this.grpBeton.Controls.Add(this.lblBetonkwaliteit);
            this.grpBeton.Controls.Add(this.txtHoogteBeton);
            this.grpBeton.Controls.Add(this.comboBetonKwaliteit);
            this.grpBeton.Controls.Add(this.lblHoogteBeton);
            this.grpBeton.Controls.Add(this.lblFiguur24);
            this.grpBeton.Controls.Add(this.chkGescheurd);
            this.grpBeton.Controls.Add(this.comboFiguur24);
            this.helpProvider.SetHelpKeyword(this.grpBeton, resources.GetString("grpBeton.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.grpBeton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpBeton.HelpNavigator"))));
            resources.ApplyResources(this.grpBeton, "grpBeton");
            this.grpBeton.Name = "grpBeton";
            this.helpProvider.SetShowHelp(this.grpBeton, ((bool)(resources.GetObject("grpBeton.ShowHelp"))));
            // 
            // lblcmin
            // 
            resources.ApplyResources(this.lblcmin, "lblcmin");
            this.lblcmin.Name = "lblcmin";
            this.helpProvider.SetShowHelp(this.lblcmin, ((bool)(resources.GetObject("lblcmin.ShowHelp"))));
            // 
            // txtCmin
            // 
            this.txtCmin.AllowNegativeValues = false;
            resources.ApplyResources(this.txtCmin, "txtCmin");
            this.txtCmin.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "Dekking", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCmin.DecimalValues = 0;
            this.txtCmin.EditText = "0";
            this.txtCmin.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtCmin, resources.GetString("txtCmin.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtCmin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtCmin.HelpNavigator"))));
            this.txtCmin.Name = "txtCmin";
            this.txtCmin.Numbervalues = 3;
            this.txtCmin.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtCmin, ((bool)(resources.GetObject("txtCmin.ShowHelp"))));
            // 
            // txtHoogteBeton
            // 
            this.txtHoogteBeton.AllowNegativeValues = false;
            resources.ApplyResources(this.txtHoogteBeton, "txtHoogteBeton");
            this.txtHoogteBeton.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "HoogteBeton", true));
            this.txtHoogteBeton.DecimalValues = 0;
            this.txtHoogteBeton.EditText = "0";
            this.txtHoogteBeton.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtHoogteBeton, resources.GetString("txtHoogteBeton.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtHoogteBeton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtHoogteBeton.HelpNavigator"))));
            this.txtHoogteBeton.Name = "txtHoogteBeton";
            this.txtHoogteBeton.Numbervalues = 4;
            this.txtHoogteBeton.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtHoogteBeton, ((bool)(resources.GetObject("txtHoogteBeton.ShowHelp"))));
            // 
            // chkGescheurd
            // 
            this.chkGescheurd.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cUR25ModelBindingSource, "Betongescheurd", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProvider.SetHelpKeyword(this.chkGescheurd, resources.GetString("chkGescheurd.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.chkGescheurd, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkGescheurd.HelpNavigator"))));
            resources.ApplyResources(this.chkGescheurd, "chkGescheurd");
            this.chkGescheurd.Name = "chkGescheurd";
            this.chkGescheurd.Properties.AutoHeight = ((bool)(resources.GetObject("chkGescheurd.Properties.AutoHeight")));
            this.chkGescheurd.Properties.Caption = resources.GetString("chkGescheurd.Properties.Caption");
            this.helpProvider.SetShowHelp(this.chkGescheurd, ((bool)(resources.GetObject("chkGescheurd.ShowHelp"))));
            // 
            // comboFiguur24
            // 
            this.comboFiguur24.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.cUR25ModelBindingSource, "Figuur24", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboFiguur24.EnterMoveNextControl = true;
            this.helpProvider.SetHelpKeyword(this.comboFiguur24, resources.GetString("comboFiguur24.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.comboFiguur24, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboFiguur24.HelpNavigator"))));
            resources.ApplyResources(this.comboFiguur24, "comboFiguur24");
            this.comboFiguur24.Name = "comboFiguur24";
            this.comboFiguur24.Properties.AutoHeight = ((bool)(resources.GetObject("comboFiguur24.Properties.AutoHeight")));
            this.comboFiguur24.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboFiguur24.Properties.Buttons"))))});
            this.comboFiguur24.Properties.Items.AddRange(new object[] {
            resources.GetString("comboFiguur24.Properties.Items"),
            resources.GetString("comboFiguur24.Properties.Items1"),
            resources.GetString("comboFiguur24.Properties.Items2"),
            resources.GetString("comboFiguur24.Properties.Items3")});
            this.comboFiguur24.Properties.NullValuePrompt = resources.GetString("comboFiguur24.Properties.NullValuePrompt");
            this.comboFiguur24.Properties.ValidateOnEnterKey = true;
            this.helpProvider.SetShowHelp(this.comboFiguur24, ((bool)(resources.GetObject("comboFiguur24.ShowHelp"))));
            // 
            // grpAnkerConfiguratie
            // 
            this.grpAnkerConfiguratie.Controls.Add(this.lblc2_2);
            this.grpAnkerConfiguratie.Controls.Add(this.lblc1_2);
            this.grpAnkerConfiguratie.Controls.Add(this.lblc2_1);
            this.grpAnkerConfiguratie.Controls.Add(this.lblc1_1);
            this.grpAnkerConfiguratie.Controls.Add(this.lblr2);
            this.grpAnkerConfiguratie.Controls.Add(this.lblr1);
            this.grpAnkerConfiguratie.Controls.Add(this.lbls2);
            this.grpAnkerConfiguratie.Controls.Add(this.lbls1);
            this.grpAnkerConfiguratie.Controls.Add(this.radioGroup1);
            this.grpAnkerConfiguratie.Controls.Add(this.txtr1);
            this.grpAnkerConfiguratie.Controls.Add(this.txtr2);
            this.grpAnkerConfiguratie.Controls.Add(this.txts1);
            this.grpAnkerConfiguratie.Controls.Add(this.txts2);
            this.grpAnkerConfiguratie.Controls.Add(this.imgcomboAnkerConfiguratie);
            this.grpAnkerConfiguratie.Controls.Add(this.imgcomboAnkerPlaats);
            this.grpAnkerConfiguratie.Controls.Add(this.txtc1_1);
            this.grpAnkerConfiguratie.Controls.Add(this.txtc2_1);
            this.grpAnkerConfiguratie.Controls.Add(this.txtc2_2);
            this.grpAnkerConfiguratie.Controls.Add(this.txtc1_2);
            this.helpProvider.SetHelpKeyword(this.grpAnkerConfiguratie, resources.GetString("grpAnkerConfiguratie.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.grpAnkerConfiguratie, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpAnkerConfiguratie.HelpNavigator"))));
            resources.ApplyResources(this.grpAnkerConfiguratie, "grpAnkerConfiguratie");
            this.grpAnkerConfiguratie.Name = "grpAnkerConfiguratie";
            this.helpProvider.SetShowHelp(this.grpAnkerConfiguratie, ((bool)(resources.GetObject("grpAnkerConfiguratie.ShowHelp"))));
            // 
            // lblc2_2
            // 
            this.lblc2_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "C2_2Needed", true));
            resources.ApplyResources(this.lblc2_2, "lblc2_2");
            this.lblc2_2.Name = "lblc2_2";
            this.helpProvider.SetShowHelp(this.lblc2_2, ((bool)(resources.GetObject("lblc2_2.ShowHelp"))));
            // 
            // lblc1_2
            // 
            this.lblc1_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "C1_2Needed", true));
            resources.ApplyResources(this.lblc1_2, "lblc1_2");
            this.lblc1_2.Name = "lblc1_2";
            this.helpProvider.SetShowHelp(this.lblc1_2, ((bool)(resources.GetObject("lblc1_2.ShowHelp"))));
            // 
            // lblc2_1
            // 
            this.lblc2_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "C2_1Needed", true));
            resources.ApplyResources(this.lblc2_1, "lblc2_1");
            this.lblc2_1.Name = "lblc2_1";
            this.helpProvider.SetShowHelp(this.lblc2_1, ((bool)(resources.GetObject("lblc2_1.ShowHelp"))));
            // 
            // lblc1_1
            // 
            this.lblc1_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "C1_1Needed", true));
            resources.ApplyResources(this.lblc1_1, "lblc1_1");
            this.lblc1_1.Name = "lblc1_1";
            this.helpProvider.SetShowHelp(this.lblc1_1, ((bool)(resources.GetObject("lblc1_1.ShowHelp"))));
            // 
            // lblr2
            // 
            resources.ApplyResources(this.lblr2, "lblr2");
            this.lblr2.Name = "lblr2";
            this.helpProvider.SetShowHelp(this.lblr2, ((bool)(resources.GetObject("lblr2.ShowHelp"))));
            // 
            // lblr1
            // 
            resources.ApplyResources(this.lblr1, "lblr1");
            this.lblr1.Name = "lblr1";
            this.helpProvider.SetShowHelp(this.lblr1, ((bool)(resources.GetObject("lblr1.ShowHelp"))));
            // 
            // lbls2
            // 
            this.lbls2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "S2Needed", true));
            resources.ApplyResources(this.lbls2, "lbls2");
            this.lbls2.Name = "lbls2";
            this.helpProvider.SetShowHelp(this.lbls2, ((bool)(resources.GetObject("lbls2.ShowHelp"))));
            // 
            // lbls1
            // 
            this.lbls1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "S1Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbls1, "lbls1");
            this.lbls1.Name = "lbls1";
            this.helpProvider.SetShowHelp(this.lbls1, ((bool)(resources.GetObject("lbls1.ShowHelp"))));
            // 
            // radioGroup1
            // 
            this.radioGroup1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.cUR25ModelBindingSource, "AnkerDim", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.helpProvider.SetHelpKeyword(this.radioGroup1, resources.GetString("radioGroup1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radioGroup1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioGroup1.HelpNavigator"))));
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroup1.Properties.Appearance.BackColor")));
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items2"), resources.GetString("radioGroup1.Properties.Items3"), ((bool)(resources.GetObject("radioGroup1.Properties.Items4")))),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items5"), resources.GetString("radioGroup1.Properties.Items6"), ((bool)(resources.GetObject("radioGroup1.Properties.Items7"))))});
            this.helpProvider.SetShowHelp(this.radioGroup1, ((bool)(resources.GetObject("radioGroup1.ShowHelp"))));
            // 
            // txtr1
            // 
            this.txtr1.AllowNegativeValues = false;
            resources.ApplyResources(this.txtr1, "txtr1");
            this.txtr1.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "R1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtr1.DecimalValues = 0;
            this.txtr1.EditText = "0";
            this.txtr1.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtr1, resources.GetString("txtr1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtr1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtr1.HelpNavigator"))));
            this.txtr1.Name = "txtr1";
            this.txtr1.Numbervalues = 3;
            this.txtr1.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtr1, ((bool)(resources.GetObject("txtr1.ShowHelp"))));
            // 
            // txtr2
            // 
            this.txtr2.AllowNegativeValues = false;
            resources.ApplyResources(this.txtr2, "txtr2");
            this.txtr2.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "R2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtr2.DecimalValues = 0;
            this.txtr2.EditText = "0";
            this.txtr2.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtr2, resources.GetString("txtr2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtr2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtr2.HelpNavigator"))));
            this.txtr2.Name = "txtr2";
            this.txtr2.Numbervalues = 3;
            this.txtr2.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtr2, ((bool)(resources.GetObject("txtr2.ShowHelp"))));
            // 
            // txts1
            // 
            this.txts1.AllowNegativeValues = false;
            resources.ApplyResources(this.txts1, "txts1");
            this.txts1.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "S1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txts1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "S1Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txts1.DecimalValues = 0;
            this.txts1.EditText = "0";
            this.txts1.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txts1, resources.GetString("txts1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txts1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txts1.HelpNavigator"))));
            this.txts1.Name = "txts1";
            this.txts1.Numbervalues = 3;
            this.txts1.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txts1, ((bool)(resources.GetObject("txts1.ShowHelp"))));
            // 
            // txts2
            // 
            this.txts2.AllowNegativeValues = false;
            resources.ApplyResources(this.txts2, "txts2");
            this.txts2.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "S2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txts2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "S2Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txts2.DecimalValues = 0;
            this.txts2.EditText = "0";
            this.txts2.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txts2, resources.GetString("txts2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txts2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txts2.HelpNavigator"))));
            this.txts2.Name = "txts2";
            this.txts2.Numbervalues = 3;
            this.txts2.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txts2, ((bool)(resources.GetObject("txts2.ShowHelp"))));
            // 
            // imgcomboAnkerConfiguratie
            // 
            this.imgcomboAnkerConfiguratie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cUR25ModelBindingSource, "AnkerConfig", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.imgcomboAnkerConfiguratie.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.cUR25ModelBindingSource, "AnkerConfig", true));
            this.imgcomboAnkerConfiguratie.EnterMoveNextControl = true;
            this.helpProvider.SetHelpKeyword(this.imgcomboAnkerConfiguratie, resources.GetString("imgcomboAnkerConfiguratie.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.imgcomboAnkerConfiguratie, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("imgcomboAnkerConfiguratie.HelpNavigator"))));
            resources.ApplyResources(this.imgcomboAnkerConfiguratie, "imgcomboAnkerConfiguratie");
            this.imgcomboAnkerConfiguratie.Name = "imgcomboAnkerConfiguratie";
            this.imgcomboAnkerConfiguratie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imgcomboAnkerConfiguratie.Properties.Buttons"))))});
            this.imgcomboAnkerConfiguratie.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("imgcomboAnkerConfiguratie.Properties.GlyphAlignment")));
            this.imgcomboAnkerConfiguratie.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerConfiguratie.Properties.Items"), resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items1"), ((int)(resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerConfiguratie.Properties.Items3"), resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items4"), ((int)(resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerConfiguratie.Properties.Items6"), resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items7"), ((int)(resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerConfiguratie.Properties.Items9"), resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items10"), ((int)(resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerConfiguratie.Properties.Items12"), resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items13"), ((int)(resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerConfiguratie.Properties.Items15"), resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items16"), ((int)(resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerConfiguratie.Properties.Items18"), resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items19"), ((int)(resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerConfiguratie.Properties.Items21"), resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items22"), ((int)(resources.GetObject("imgcomboAnkerConfiguratie.Properties.Items23"))))});
            this.imgcomboAnkerConfiguratie.Properties.LargeImages = this.imageListAnkerConfiguratie;
            this.imgcomboAnkerConfiguratie.Properties.NullValuePrompt = resources.GetString("imgcomboAnkerConfiguratie.Properties.NullValuePrompt");
            this.imgcomboAnkerConfiguratie.Properties.ValidateOnEnterKey = true;
            this.helpProvider.SetShowHelp(this.imgcomboAnkerConfiguratie, ((bool)(resources.GetObject("imgcomboAnkerConfiguratie.ShowHelp"))));
            this.imgcomboAnkerConfiguratie.SelectedIndexChanged += new System.EventHandler(this.combo_SelectedIndexChanged);
            // 
            // imageListAnkerConfiguratie
            // 
            this.imageListAnkerConfiguratie.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAnkerConfiguratie.ImageStream")));
            this.imageListAnkerConfiguratie.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAnkerConfiguratie.Images.SetKeyName(0, "1ankerconfig.bmp");
            this.imageListAnkerConfiguratie.Images.SetKeyName(1, "2ankerconfighor.bmp");
            this.imageListAnkerConfiguratie.Images.SetKeyName(2, "2ankerconfigvert.bmp");
            this.imageListAnkerConfiguratie.Images.SetKeyName(3, "3ankerconfighor.bmp");
            this.imageListAnkerConfiguratie.Images.SetKeyName(4, "3ankerconfigvert.bmp");
            this.imageListAnkerConfiguratie.Images.SetKeyName(5, "4ankerconfig.bmp");
            this.imageListAnkerConfiguratie.Images.SetKeyName(6, "6ankerconfighor.bmp");
            this.imageListAnkerConfiguratie.Images.SetKeyName(7, "6ankerconfigvert.bmp");
            // 
            // imgcomboAnkerPlaats
            // 
            this.imgcomboAnkerPlaats.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cUR25ModelBindingSource, "BetonRandConfig", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.imgcomboAnkerPlaats.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.cUR25ModelBindingSource, "BetonRandConfig", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.imgcomboAnkerPlaats.EnterMoveNextControl = true;
            this.helpProvider.SetHelpKeyword(this.imgcomboAnkerPlaats, resources.GetString("imgcomboAnkerPlaats.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.imgcomboAnkerPlaats, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("imgcomboAnkerPlaats.HelpNavigator"))));
            resources.ApplyResources(this.imgcomboAnkerPlaats, "imgcomboAnkerPlaats");
            this.imgcomboAnkerPlaats.Name = "imgcomboAnkerPlaats";
            this.imgcomboAnkerPlaats.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imgcomboAnkerPlaats.Properties.Buttons"))))});
            this.imgcomboAnkerPlaats.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("imgcomboAnkerPlaats.Properties.GlyphAlignment")));
            this.imgcomboAnkerPlaats.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items1"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items3"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items4"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items6"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items7"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items9"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items10"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items12"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items13"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items15"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items16"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items18"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items19"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items21"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items22"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items24"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items25"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items27"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items28"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items30"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items31"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items33"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items34"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items36"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items37"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items39"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items40"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items42"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items43"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("imgcomboAnkerPlaats.Properties.Items45"), resources.GetObject("imgcomboAnkerPlaats.Properties.Items46"), ((int)(resources.GetObject("imgcomboAnkerPlaats.Properties.Items47"))))});
            this.imgcomboAnkerPlaats.Properties.LargeImages = this.imageListAnkerplaatsing;
            this.imgcomboAnkerPlaats.Properties.NullValuePrompt = resources.GetString("imgcomboAnkerPlaats.Properties.NullValuePrompt");
            this.helpProvider.SetShowHelp(this.imgcomboAnkerPlaats, ((bool)(resources.GetObject("imgcomboAnkerPlaats.ShowHelp"))));
            this.imgcomboAnkerPlaats.SelectedIndexChanged += new System.EventHandler(this.combo_SelectedIndexChanged);
            // 
            // imageListAnkerplaatsing
            // 
            this.imageListAnkerplaatsing.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAnkerplaatsing.ImageStream")));
            this.imageListAnkerplaatsing.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAnkerplaatsing.Images.SetKeyName(0, "0Betonrand.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(1, "1BetonrandLinks.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(2, "1BetonrandBoven.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(3, "1BetonrandRechts.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(4, "1BetonrandOnder.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(5, "2BetonrandLinksBoven.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(6, "2BetonrandRechtsBoven.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(7, "2BetonrandLinksOnder.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(8, "2BetonrandRechtsOnder.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(9, "2BetonrandBovenOnder.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(10, "2BetonrandLinksRechts.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(11, "3BetonrandLinksBovenRechts.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(12, "3BetonrandBovenRechtsOnder.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(13, "3BetonrandLinksOnderBoven.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(14, "3BetonrandLinksOnderRechts.bmp");
            this.imageListAnkerplaatsing.Images.SetKeyName(15, "4Betonrand.bmp");
            // 
            // txtc1_1
            // 
            this.txtc1_1.AllowNegativeValues = false;
            resources.ApplyResources(this.txtc1_1, "txtc1_1");
            this.txtc1_1.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "C1_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtc1_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "C1_1Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtc1_1.DecimalValues = 0;
            this.txtc1_1.EditText = "0";
            this.txtc1_1.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtc1_1, resources.GetString("txtc1_1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtc1_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtc1_1.HelpNavigator"))));
            this.txtc1_1.Name = "txtc1_1";
            this.txtc1_1.Numbervalues = 4;
            this.txtc1_1.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtc1_1, ((bool)(resources.GetObject("txtc1_1.ShowHelp"))));
            // 
            // txtc2_1
            // 
            this.txtc2_1.AllowNegativeValues = false;
            resources.ApplyResources(this.txtc2_1, "txtc2_1");
            this.txtc2_1.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "C2_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtc2_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "C2_1Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtc2_1.DecimalValues = 0;
            this.txtc2_1.EditText = "0";
            this.txtc2_1.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtc2_1, resources.GetString("txtc2_1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtc2_1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtc2_1.HelpNavigator"))));
            this.txtc2_1.Name = "txtc2_1";
            this.txtc2_1.Numbervalues = 4;
            this.txtc2_1.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtc2_1, ((bool)(resources.GetObject("txtc2_1.ShowHelp"))));
            // 
            // txtc2_2
            // 
            this.txtc2_2.AllowNegativeValues = false;
            resources.ApplyResources(this.txtc2_2, "txtc2_2");
            this.txtc2_2.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "C2_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtc2_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "C2_2Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtc2_2.DecimalValues = 0;
            this.txtc2_2.EditText = "0";
            this.txtc2_2.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtc2_2, resources.GetString("txtc2_2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtc2_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtc2_2.HelpNavigator"))));
            this.txtc2_2.Name = "txtc2_2";
            this.txtc2_2.Numbervalues = 4;
            this.txtc2_2.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtc2_2, ((bool)(resources.GetObject("txtc2_2.ShowHelp"))));
            // 
            // txtc1_2
            // 
            this.txtc1_2.AllowNegativeValues = false;
            resources.ApplyResources(this.txtc1_2, "txtc1_2");
            this.txtc1_2.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "C1_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtc1_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "C1_2Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtc1_2.DecimalValues = 0;
            this.txtc1_2.EditText = "0";
            this.txtc1_2.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtc1_2, resources.GetString("txtc1_2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtc1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtc1_2.HelpNavigator"))));
            this.txtc1_2.Name = "txtc1_2";
            this.txtc1_2.Numbervalues = 4;
            this.txtc1_2.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtc1_2, ((bool)(resources.GetObject("txtc1_2.ShowHelp"))));
            // 
            // grpBelasting
            // 
            this.grpBelasting.Controls.Add(this.lblHoekVdx);
            this.grpBelasting.Controls.Add(this.lblEyVdx);
            this.grpBelasting.Controls.Add(this.lblMdy);
            this.grpBelasting.Controls.Add(this.lblVdy);
            this.grpBelasting.Controls.Add(this.lblVdx);
            this.grpBelasting.Controls.Add(this.lblNdz);
            this.grpBelasting.Controls.Add(this.txtHoekgraden);
            this.grpBelasting.Controls.Add(this.txtNdz);
            this.grpBelasting.Controls.Add(this.txtVdx);
            this.grpBelasting.Controls.Add(this.txtVdy);
            this.grpBelasting.Controls.Add(this.txtMdy);
            this.grpBelasting.Controls.Add(this.txtEyVdx);
            this.helpProvider.SetHelpKeyword(this.grpBelasting, resources.GetString("grpBelasting.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.grpBelasting, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpBelasting.HelpNavigator"))));
            resources.ApplyResources(this.grpBelasting, "grpBelasting");
            this.grpBelasting.Name = "grpBelasting";
            this.helpProvider.SetShowHelp(this.grpBelasting, ((bool)(resources.GetObject("grpBelasting.ShowHelp"))));
            // 
            // lblHoekVdx
            // 
            resources.ApplyResources(this.lblHoekVdx, "lblHoekVdx");
            this.lblHoekVdx.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "Vdx_Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblHoekVdx.Name = "lblHoekVdx";
            this.helpProvider.SetShowHelp(this.lblHoekVdx, ((bool)(resources.GetObject("lblHoekVdx.ShowHelp"))));
            // 
            // lblEyVdx
            // 
            resources.ApplyResources(this.lblEyVdx, "lblEyVdx");
            this.lblEyVdx.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "Vdx_Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblEyVdx.Name = "lblEyVdx";
            this.helpProvider.SetShowHelp(this.lblEyVdx, ((bool)(resources.GetObject("lblEyVdx.ShowHelp"))));
            // 
            // lblMdy
            // 
            resources.ApplyResources(this.lblMdy, "lblMdy");
            this.lblMdy.Name = "lblMdy";
            this.helpProvider.SetShowHelp(this.lblMdy, ((bool)(resources.GetObject("lblMdy.ShowHelp"))));
            // 
            // lblVdy
            // 
            resources.ApplyResources(this.lblVdy, "lblVdy");
            this.lblVdy.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "Vdy_Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblVdy.Name = "lblVdy";
            this.helpProvider.SetShowHelp(this.lblVdy, ((bool)(resources.GetObject("lblVdy.ShowHelp"))));
            // 
            // lblVdx
            // 
            resources.ApplyResources(this.lblVdx, "lblVdx");
            this.lblVdx.Name = "lblVdx";
            this.helpProvider.SetShowHelp(this.lblVdx, ((bool)(resources.GetObject("lblVdx.ShowHelp"))));
            // 
            // lblNdz
            // 
            resources.ApplyResources(this.lblNdz, "lblNdz");
            this.lblNdz.Name = "lblNdz";
            this.helpProvider.SetShowHelp(this.lblNdz, ((bool)(resources.GetObject("lblNdz.ShowHelp"))));
            // 
            // txtHoekgraden
            // 
            this.txtHoekgraden.AllowNegativeValues = false;
            resources.ApplyResources(this.txtHoekgraden, "txtHoekgraden");
            this.txtHoekgraden.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "AngleVdx", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtHoekgraden.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "Vdx_Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtHoekgraden.DecimalValues = 0;
            this.txtHoekgraden.EditText = "0";
            this.txtHoekgraden.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtHoekgraden, resources.GetString("txtHoekgraden.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtHoekgraden, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtHoekgraden.HelpNavigator"))));
            this.txtHoekgraden.Name = "txtHoekgraden";
            this.txtHoekgraden.Numbervalues = 3;
            this.txtHoekgraden.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtHoekgraden, ((bool)(resources.GetObject("txtHoekgraden.ShowHelp"))));
            // 
            // txtNdz
            // 
            this.txtNdz.AllowNegativeValues = false;
            resources.ApplyResources(this.txtNdz, "txtNdz");
            this.txtNdz.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "Ndz", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNdz.DecimalValues = 1;
            this.txtNdz.EditText = "0,0";
            this.txtNdz.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtNdz, resources.GetString("txtNdz.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtNdz, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtNdz.HelpNavigator"))));
            this.txtNdz.Name = "txtNdz";
            this.txtNdz.Numbervalues = 4;
            this.txtNdz.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtNdz, ((bool)(resources.GetObject("txtNdz.ShowHelp"))));
            // 
            // txtVdx
            // 
            this.txtVdx.AllowNegativeValues = false;
            resources.ApplyResources(this.txtVdx, "txtVdx");
            this.txtVdx.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "Vdx", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVdx.DecimalValues = 1;
            this.txtVdx.EditText = "0,0";
            this.txtVdx.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtVdx, resources.GetString("txtVdx.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtVdx, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtVdx.HelpNavigator"))));
            this.txtVdx.Name = "txtVdx";
            this.txtVdx.Numbervalues = 4;
            this.txtVdx.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtVdx, ((bool)(resources.GetObject("txtVdx.ShowHelp"))));
            // 
            // txtVdy
            // 
            this.txtVdy.AllowNegativeValues = false;
            resources.ApplyResources(this.txtVdy, "txtVdy");
            this.txtVdy.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "Vdy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVdy.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "Vdy_Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVdy.DecimalValues = 0;
            this.txtVdy.EditText = "0";
            this.txtVdy.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtVdy, resources.GetString("txtVdy.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtVdy, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtVdy.HelpNavigator"))));
            this.txtVdy.Name = "txtVdy";
            this.txtVdy.Numbervalues = 0;
            this.txtVdy.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtVdy, ((bool)(resources.GetObject("txtVdy.ShowHelp"))));
            // 
            // txtMdy
            // 
            this.txtMdy.AllowNegativeValues = false;
            resources.ApplyResources(this.txtMdy, "txtMdy");
            this.txtMdy.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "Mdy", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtMdy.DecimalValues = 1;
            this.txtMdy.EditText = "0,0";
            this.txtMdy.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtMdy, resources.GetString("txtMdy.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtMdy, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtMdy.HelpNavigator"))));
            this.txtMdy.Name = "txtMdy";
            this.txtMdy.Numbervalues = 4;
            this.txtMdy.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtMdy, ((bool)(resources.GetObject("txtMdy.ShowHelp"))));
            // 
            // txtEyVdx
            // 
            this.txtEyVdx.AllowNegativeValues = false;
            resources.ApplyResources(this.txtEyVdx, "txtEyVdx");
            this.txtEyVdx.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25ModelBindingSource, "EyVdx", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEyVdx.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.cUR25ModelBindingSource, "Vdx_Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEyVdx.DecimalValues = 0;
            this.txtEyVdx.EditText = "0";
            this.txtEyVdx.EditValue = "";
            this.helpProvider.SetHelpKeyword(this.txtEyVdx, resources.GetString("txtEyVdx.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtEyVdx, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtEyVdx.HelpNavigator"))));
            this.txtEyVdx.Name = "txtEyVdx";
            this.txtEyVdx.Numbervalues = 3;
            this.txtEyVdx.ReadOnly = false;
            this.helpProvider.SetShowHelp(this.txtEyVdx, ((bool)(resources.GetObject("txtEyVdx.ShowHelp"))));
            // 
            // grpAnker
            // 
            this.grpAnker.Controls.Add(this.comboAlleAnkers);
            this.grpAnker.Controls.Add(this.btnMogelijkheden);
            resources.ApplyResources(this.grpAnker, "grpAnker");
            this.grpAnker.Name = "grpAnker";
            this.helpProvider.SetShowHelp(this.grpAnker, ((bool)(resources.GetObject("grpAnker.ShowHelp"))));
            // 
            // comboAlleAnkers
            // 
            this.comboAlleAnkers.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.soldarixZenmevelAnkerFactoryBindingSource, "Anchordescription", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.helpProvider.SetHelpKeyword(this.comboAlleAnkers, resources.GetString("comboAlleAnkers.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.comboAlleAnkers, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboAlleAnkers.HelpNavigator"))));
            resources.ApplyResources(this.comboAlleAnkers, "comboAlleAnkers");
            this.comboAlleAnkers.Name = "comboAlleAnkers";
            this.comboAlleAnkers.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboAlleAnkers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboAlleAnkers.Properties.Buttons"))))});
            this.comboAlleAnkers.Properties.NullValuePrompt = resources.GetString("comboAlleAnkers.Properties.NullValuePrompt");
            this.comboAlleAnkers.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.comboAlleAnkers.Properties.PopupWidth = 10;
            this.comboAlleAnkers.Properties.ShowHeader = false;
            this.comboAlleAnkers.Properties.EditValueChanged += new System.EventHandler(this.lookUpEdit1_Properties_EditValueChanged);
            this.helpProvider.SetShowHelp(this.comboAlleAnkers, ((bool)(resources.GetObject("comboAlleAnkers.ShowHelp"))));
            // 
            // soldarixZenmevelAnkerFactoryBindingSource
            // 
            this.soldarixZenmevelAnkerFactoryBindingSource.DataSource = typeof(WelroLio.SoldarixZenmevelAnkerFactory);
            // 
            // btnMogelijkheden
            // 
            this.helpProvider.SetHelpKeyword(this.btnMogelijkheden, resources.GetString("btnMogelijkheden.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.btnMogelijkheden, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnMogelijkheden.HelpNavigator"))));
            resources.ApplyResources(this.btnMogelijkheden, "btnMogelijkheden");
            this.btnMogelijkheden.Name = "btnMogelijkheden";
            this.helpProvider.SetShowHelp(this.btnMogelijkheden, ((bool)(resources.GetObject("btnMogelijkheden.ShowHelp"))));
            this.btnMogelijkheden.Click += new System.EventHandler(this.btnMogelijkheden_Click);
            // 
            // grpBerekeningsresultaten
            // 
            this.grpBerekeningsresultaten.Controls.Add(this.labelControl4);
            this.grpBerekeningsresultaten.Controls.Add(this.labelControl3);
            this.grpBerekeningsresultaten.Controls.Add(this.labelControl2);
            this.grpBerekeningsresultaten.Controls.Add(this.lblUC);
            this.grpBerekeningsresultaten.Controls.Add(this.txtDrukspanning);
            this.grpBerekeningsresultaten.Controls.Add(this.lblTrekkrachtUC);
            this.grpBerekeningsresultaten.Controls.Add(this.lblBetondrukzone);
            this.grpBerekeningsresultaten.Controls.Add(this.txtStaalbreuk);
            this.grpBerekeningsresultaten.Controls.Add(this.txtBetonrandbreuk);
            this.grpBerekeningsresultaten.Controls.Add(this.txtUittrekken);
            this.grpBerekeningsresultaten.Controls.Add(this.txtBetonachteruitbreken);
            this.grpBerekeningsresultaten.Controls.Add(this.txtBetonkegelbreuk);
            this.grpBerekeningsresultaten.Controls.Add(this.txtStaalbreukAfschuifkracht);
            this.grpBerekeningsresultaten.Controls.Add(this.txtSplijten);
            this.grpBerekeningsresultaten.Controls.Add(this.labelControl1);
            this.grpBerekeningsresultaten.Controls.Add(this.txtZijdelingsUitbreken);
            this.grpBerekeningsresultaten.Controls.Add(this.lblVerbindingVoldoetNiet);
            this.grpBerekeningsresultaten.Controls.Add(this.txtCombinatie);
            this.grpBerekeningsresultaten.Controls.Add(this.lblTrekenAfschuifkrachtUC);
            resources.ApplyResources(this.grpBerekeningsresultaten, "grpBerekeningsresultaten");
            this.grpBerekeningsresultaten.Name = "grpBerekeningsresultaten";
            this.helpProvider.SetShowHelp(this.grpBerekeningsresultaten, ((bool)(resources.GetObject("grpBerekeningsresultaten.ShowHelp"))));
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Name = "labelControl4";
            this.helpProvider.SetShowHelp(this.labelControl4, ((bool)(resources.GetObject("labelControl4.ShowHelp"))));
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Name = "labelControl3";
            this.helpProvider.SetShowHelp(this.labelControl3, ((bool)(resources.GetObject("labelControl3.ShowHelp"))));
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Name = "labelControl2";
            this.helpProvider.SetShowHelp(this.labelControl2, ((bool)(resources.GetObject("labelControl2.ShowHelp"))));
            // 
            // lblUC
            // 
            this.lblUC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblUC.Appearance.Font")));
            resources.ApplyResources(this.lblUC, "lblUC");
            this.lblUC.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblUC.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblUC.LineVisible = true;
            this.lblUC.Name = "lblUC";
            this.helpProvider.SetShowHelp(this.lblUC, ((bool)(resources.GetObject("lblUC.ShowHelp"))));
            // 
            // txtDrukspanning
            // 
            resources.ApplyResources(this.txtDrukspanning, "txtDrukspanning");
            this.txtDrukspanning.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtDrukspanning.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25DesignBindingSource, "ConceteStressUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDrukspanning.EditText = "";
            this.helpProvider.SetHelpKeyword(this.txtDrukspanning, resources.GetString("txtDrukspanning.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtDrukspanning, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtDrukspanning.HelpNavigator"))));
            this.txtDrukspanning.Name = "txtDrukspanning";
            this.helpProvider.SetShowHelp(this.txtDrukspanning, ((bool)(resources.GetObject("txtDrukspanning.ShowHelp"))));
            // 
            // cUR25DesignBindingSource
            // 
            this.cUR25DesignBindingSource.DataSource = typeof(concretefastenings.CUR25Design);
            // 
            // lblTrekkrachtUC
            // 
            this.lblTrekkrachtUC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTrekkrachtUC.Appearance.Font")));
            resources.ApplyResources(this.lblTrekkrachtUC, "lblTrekkrachtUC");
            this.lblTrekkrachtUC.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblTrekkrachtUC.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblTrekkrachtUC.LineVisible = true;
            this.lblTrekkrachtUC.Name = "lblTrekkrachtUC";
            this.helpProvider.SetShowHelp(this.lblTrekkrachtUC, ((bool)(resources.GetObject("lblTrekkrachtUC.ShowHelp"))));
            // 
            // lblBetondrukzone
            // 
            this.lblBetondrukzone.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblBetondrukzone.Appearance.Font")));
            resources.ApplyResources(this.lblBetondrukzone, "lblBetondrukzone");
            this.lblBetondrukzone.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblBetondrukzone.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblBetondrukzone.LineVisible = true;
            this.lblBetondrukzone.Name = "lblBetondrukzone";
            this.helpProvider.SetShowHelp(this.lblBetondrukzone, ((bool)(resources.GetObject("lblBetondrukzone.ShowHelp"))));
            // 
            // txtStaalbreuk
            // 
            resources.ApplyResources(this.txtStaalbreuk, "txtStaalbreuk");
            this.txtStaalbreuk.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtStaalbreuk.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25DesignBindingSource, "SteelTensionUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtStaalbreuk.EditText = "";
            this.helpProvider.SetHelpKeyword(this.txtStaalbreuk, resources.GetString("txtStaalbreuk.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStaalbreuk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStaalbreuk.HelpNavigator"))));
            this.txtStaalbreuk.Name = "txtStaalbreuk";
            this.helpProvider.SetShowHelp(this.txtStaalbreuk, ((bool)(resources.GetObject("txtStaalbreuk.ShowHelp"))));
            // 
            // txtBetonrandbreuk
            // 
            resources.ApplyResources(this.txtBetonrandbreuk, "txtBetonrandbreuk");
            this.txtBetonrandbreuk.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtBetonrandbreuk.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.cUR25DesignBindingSource, "ConcreteEdgeUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBetonrandbreuk.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25DesignBindingSource, "ConcreteEdgeUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBetonrandbreuk.EditText = "";
            this.helpProvider.SetHelpKeyword(this.txtBetonrandbreuk, resources.GetString("txtBetonrandbreuk.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtBetonrandbreuk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBetonrandbreuk.HelpNavigator"))));
            this.txtBetonrandbreuk.Name = "txtBetonrandbreuk";
            this.helpProvider.SetShowHelp(this.txtBetonrandbreuk, ((bool)(resources.GetObject("txtBetonrandbreuk.ShowHelp"))));
            // 
            // txtUittrekken
            // 
            resources.ApplyResources(this.txtUittrekken, "txtUittrekken");
            this.txtUittrekken.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtUittrekken.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25DesignBindingSource, "PulloutUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUittrekken.EditText = "";
            this.helpProvider.SetHelpKeyword(this.txtUittrekken, resources.GetString("txtUittrekken.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtUittrekken, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtUittrekken.HelpNavigator"))));
            this.txtUittrekken.Name = "txtUittrekken";
            this.helpProvider.SetShowHelp(this.txtUittrekken, ((bool)(resources.GetObject("txtUittrekken.ShowHelp"))));
            // 
            // txtBetonachteruitbreken
            // 
            resources.ApplyResources(this.txtBetonachteruitbreken, "txtBetonachteruitbreken");
            this.txtBetonachteruitbreken.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtBetonachteruitbreken.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25DesignBindingSource, "ConcretePryOutUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBetonachteruitbreken.EditText = "";
            this.helpProvider.SetHelpKeyword(this.txtBetonachteruitbreken, resources.GetString("txtBetonachteruitbreken.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtBetonachteruitbreken, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBetonachteruitbreken.HelpNavigator"))));
            this.txtBetonachteruitbreken.Name = "txtBetonachteruitbreken";
            this.helpProvider.SetShowHelp(this.txtBetonachteruitbreken, ((bool)(resources.GetObject("txtBetonachteruitbreken.ShowHelp"))));
            // 
            // txtBetonkegelbreuk
            // 
            resources.ApplyResources(this.txtBetonkegelbreuk, "txtBetonkegelbreuk");
            this.txtBetonkegelbreuk.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtBetonkegelbreuk.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25DesignBindingSource, "ConcreteConeUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBetonkegelbreuk.EditText = "";
            this.helpProvider.SetHelpKeyword(this.txtBetonkegelbreuk, resources.GetString("txtBetonkegelbreuk.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtBetonkegelbreuk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBetonkegelbreuk.HelpNavigator"))));
            this.txtBetonkegelbreuk.Name = "txtBetonkegelbreuk";
            this.helpProvider.SetShowHelp(this.txtBetonkegelbreuk, ((bool)(resources.GetObject("txtBetonkegelbreuk.ShowHelp"))));
            // 
            // txtStaalbreukAfschuifkracht
            // 
            resources.ApplyResources(this.txtStaalbreukAfschuifkracht, "txtStaalbreukAfschuifkracht");
            this.txtStaalbreukAfschuifkracht.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtStaalbreukAfschuifkracht.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25DesignBindingSource, "ShearforceUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtStaalbreukAfschuifkracht.EditText = "";
            this.helpProvider.SetHelpKeyword(this.txtStaalbreukAfschuifkracht, resources.GetString("txtStaalbreukAfschuifkracht.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtStaalbreukAfschuifkracht, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStaalbreukAfschuifkracht.HelpNavigator"))));
            this.txtStaalbreukAfschuifkracht.Name = "txtStaalbreukAfschuifkracht";
            this.helpProvider.SetShowHelp(this.txtStaalbreukAfschuifkracht, ((bool)(resources.GetObject("txtStaalbreukAfschuifkracht.ShowHelp"))));
            // 
            // txtSplijten
            // 
            resources.ApplyResources(this.txtSplijten, "txtSplijten");
            this.txtSplijten.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtSplijten.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25DesignBindingSource, "SplittingUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSplijten.EditText = "";
            this.helpProvider.SetHelpKeyword(this.txtSplijten, resources.GetString("txtSplijten.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtSplijten, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtSplijten.HelpNavigator"))));
            this.txtSplijten.Name = "txtSplijten";
            this.helpProvider.SetShowHelp(this.txtSplijten, ((bool)(resources.GetObject("txtSplijten.ShowHelp"))));
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Name = "labelControl1";
            this.helpProvider.SetShowHelp(this.labelControl1, ((bool)(resources.GetObject("labelControl1.ShowHelp"))));
            // 
            // txtZijdelingsUitbreken
            // 
            resources.ApplyResources(this.txtZijdelingsUitbreken, "txtZijdelingsUitbreken");
            this.txtZijdelingsUitbreken.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtZijdelingsUitbreken.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25DesignBindingSource, "BlowoutUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtZijdelingsUitbreken.EditText = "";
            this.helpProvider.SetHelpKeyword(this.txtZijdelingsUitbreken, resources.GetString("txtZijdelingsUitbreken.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtZijdelingsUitbreken, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtZijdelingsUitbreken.HelpNavigator"))));
            this.txtZijdelingsUitbreken.Name = "txtZijdelingsUitbreken";
            this.helpProvider.SetShowHelp(this.txtZijdelingsUitbreken, ((bool)(resources.GetObject("txtZijdelingsUitbreken.ShowHelp"))));
            // 
            // lblVerbindingVoldoetNiet
            // 
            this.lblVerbindingVoldoetNiet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVerbindingVoldoetNiet.Appearance.Font")));
            this.lblVerbindingVoldoetNiet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblVerbindingVoldoetNiet.Appearance.ForeColor")));
            this.lblVerbindingVoldoetNiet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblVerbindingVoldoetNiet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.cUR25DesignBindingSource, "ConnectionSuffices", true));
            resources.ApplyResources(this.lblVerbindingVoldoetNiet, "lblVerbindingVoldoetNiet");
            this.lblVerbindingVoldoetNiet.Name = "lblVerbindingVoldoetNiet";
            this.helpProvider.SetShowHelp(this.lblVerbindingVoldoetNiet, ((bool)(resources.GetObject("lblVerbindingVoldoetNiet.ShowHelp"))));
            // 
            // txtCombinatie
            // 
            resources.ApplyResources(this.txtCombinatie, "txtCombinatie");
            this.txtCombinatie.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.txtCombinatie.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.cUR25DesignBindingSource, "CombinedShearAndTensionUC", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCombinatie.EditText = "";
            this.helpProvider.SetHelpKeyword(this.txtCombinatie, resources.GetString("txtCombinatie.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtCombinatie, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtCombinatie.HelpNavigator"))));
            this.txtCombinatie.Name = "txtCombinatie";
            this.helpProvider.SetShowHelp(this.txtCombinatie, ((bool)(resources.GetObject("txtCombinatie.ShowHelp"))));
            // 
            // lblTrekenAfschuifkrachtUC
            // 
            this.lblTrekenAfschuifkrachtUC.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTrekenAfschuifkrachtUC.Appearance.Font")));
            resources.ApplyResources(this.lblTrekenAfschuifkrachtUC, "lblTrekenAfschuifkrachtUC");
            this.lblTrekenAfschuifkrachtUC.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.lblTrekenAfschuifkrachtUC.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblTrekenAfschuifkrachtUC.LineVisible = true;
            this.lblTrekenAfschuifkrachtUC.Name = "lblTrekenAfschuifkrachtUC";
            this.helpProvider.SetShowHelp(this.lblTrekenAfschuifkrachtUC, ((bool)(resources.GetObject("lblTrekenAfschuifkrachtUC.ShowHelp"))));
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            this.dxErrorProvider1.DataSource = this.cUR25ModelBindingSource;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.helpProvider.SetShowHelp(this.pictureBox1, ((bool)(resources.GetObject("pictureBox1.ShowHelp"))));
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // dlgBerekeningCUR25
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grpBerekeningsresultaten);
            this.Controls.Add(this.grpAnker);
            this.Controls.Add(this.grpBelasting);
            this.Controls.Add(this.grpAnkerConfiguratie);
            this.Controls.Add(this.grpBeton);
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.LookAndFeel.SkinName = "Black";
            this.Name = "dlgBerekeningCUR25";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.comboBetonKwaliteit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cUR25ModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBeton)).EndInit();
            this.grpBeton.ResumeLayout(false);
            this.grpBeton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGescheurd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboFiguur24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAnkerConfiguratie)).EndInit();
            this.grpAnkerConfiguratie.ResumeLayout(false);
            this.grpAnkerConfiguratie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcomboAnkerConfiguratie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgcomboAnkerPlaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBelasting)).EndInit();
            this.grpBelasting.ResumeLayout(false);
            this.grpBelasting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAnker)).EndInit();
            this.grpAnker.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboAlleAnkers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soldarixZenmevelAnkerFactoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpBerekeningsresultaten)).EndInit();
            this.grpBerekeningsresultaten.ResumeLayout(false);
            this.grpBerekeningsresultaten.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cUR25DesignBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Windows Form Designer generated code



        #endregion Component Designer generated code

    }
}
