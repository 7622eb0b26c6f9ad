/*
 * Edits a VelreRaModel through WinForms/DevExpress data binding, reruns the VelreRaDesign check
 * whenever the bound model changes or another anchor is picked, and shows the outcome as bound
 * formula fields, red error marks and a drawing of the model. Both constructors follow the same
 * order: set up the shared anchor factory, build the model's anchors, add the model to its binding
 * source, bind the radio group, and only then attach the CurrentItemChanged handler, so none of
 * those setup steps runs the design. Each change path follows the same chain: DoDesign, then
 * HandleUIErrors, then a repaint of the inline picture and any pop-out window, then a reset of the
 * design bindings, then DrIngQuatenixModelChanged. The drawing can also be opened in a separate
 * resizable window that is repainted alongside the inline one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using concretefastenings;
using concretefasteningsprinter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using TSUIDevExpressUtilities;

namespace DrataRel
{
    public class dlgBerekeningVelreRa : DevExpress.XtraEditors.XtraUserControl, IErrorListControl
    {
        #region Fields

        /// <summary>
        /// Shared singleton drawing. CreateModelDrawing points it at this control's model before
        /// every draw, because the instance is shared.
        /// </summary>
        private WelroLio.ModelDrawing _verbindingsdrawing;
        private VelreRaModel _velreRaModel;
        private VelreRaDesign _velreRaDesign;
        /// <summary>
        /// Singleton factory obtained through Instance. Setting Standard, Dimension or currentAnker
        /// here changes it for every other user of Instance.
        /// </summary>
        private WelroLio.SoldarixZenmevelAnkerFactory _soldarixZenmevelAnkerFactory;
        /// <summary>
        /// Captured once from pictureBox1's location and size in the constructor. It does not
        /// follow later resizes of pictureBox1.
        /// </summary>
        private RectangleF _rect;
        /// <summary>
        /// Null until the context menu item is first used, so each refresh path checks for null. A
        /// new click replaces it, and only the latest window is refreshed.
        /// </summary>
        private XtraForm _frm;
        private PictureBox _frmPcBox;
        /// <summary>
        /// Result of the last DoDesign call. HandleUIErrors treats a null list as having no errors.
        /// </summary>
        private List<DesignError> _errors;

        #endregion ////Fields

        #region Constructors

        /// <summary>
        /// Starts from a new model fixed to the VelreRa standard with 3D fasteners, selects the
        /// first hoisting situation and draws once.
        /// </summary>
        public dlgBerekeningVelreRa()
        {
            InitializeComponent();

			_verbindingsdrawing = WelroLio.ModelDrawing.Instance;

            _velreRaModel = new VelreRaModel();
            _soldarixZenmevelAnkerFactory = WelroLio.SoldarixZenmevelAnkerFactory.Instance;
            // Only this constructor sets Standard. The other constructor keeps whatever standard
            // the singleton already holds.
            _soldarixZenmevelAnkerFactory.Standard = Standard.VelreRa;
            _soldarixZenmevelAnkerFactory.Dimension = FastenerDimension.Fastener3D;
            comboAlleAnkers.Properties.DataSource = _soldarixZenmevelAnkerFactory.AnkerList;

            soldarixZenmevelAnkerFactoryBindingSource.Add(_soldarixZenmevelAnkerFactory);

            // Takes the anchor from the factory's current node. Every call site here sets
            // AnkerProperties before calling CreateAnchors.
            _velreRaModel.AnkerProperties = _soldarixZenmevelAnkerFactory.CreateAnchorProperties(_soldarixZenmevelAnkerFactory.currentAnker.Value);
            _velreRaModel.CreateAnchors();

            velreRaModelBindingSource.Add(_velreRaModel);

			BindRadioGroupToAnkerDim();

			velreRaModelBindingSource.CurrentItemChanged += velreRaModelBindingSource_CurrentItemChanged;

            _velreRaDesign = new VelreRaDesign(_velreRaModel);
            velreRaDesignBindingSource.Add(_velreRaDesign);

            // A fixed rectangle later reused by pictureBox1_Paint.
            _rect = new RectangleF(pictureBox1.Location, pictureBox1.Size);

			// The combo receives two resource items in InitializeComponent, so index 0 exists.
			_velreRaModel.Situation = comboHijsSituatie.Properties.Items[0].ToString();
            // One immediate draw onto the control's own surface. Later drawing goes through the
            // Paint handlers.
            using (var g = CreateGraphics())
                CreateModelDrawing(g, _rect);
        }

        /// <summary>
        /// Reuses an existing model. The factory's Dimension follows the model's AnkerDim, but the
        /// model's AnkerProperties are still replaced by the factory's current anchor.
        /// </summary>
        public dlgBerekeningVelreRa(VelreRaModel velrera)
        {
            InitializeComponent();

			_verbindingsdrawing = WelroLio.ModelDrawing.Instance;

            _velreRaModel = velrera;
            _soldarixZenmevelAnkerFactory = WelroLio.SoldarixZenmevelAnkerFactory.Instance;
            _soldarixZenmevelAnkerFactory.Dimension = _velreRaModel.AnkerDim; 
            comboAlleAnkers.Properties.DataSource = _soldarixZenmevelAnkerFactory.AnkerList;

            soldarixZenmevelAnkerFactoryBindingSource.Add(_soldarixZenmevelAnkerFactory);

            _velreRaModel.AnkerProperties = _soldarixZenmevelAnkerFactory.CreateAnchorProperties(_soldarixZenmevelAnkerFactory.currentAnker.Value);
            _velreRaModel.CreateAnchors();

            velreRaModelBindingSource.Add(_velreRaModel);

			BindRadioGroupToAnkerDim();

			velreRaModelBindingSource.CurrentItemChanged += velreRaModelBindingSource_CurrentItemChanged;

            _velreRaDesign = new VelreRaDesign(_velreRaModel);
            velreRaDesignBindingSource.Add(_velreRaDesign);

            _rect = new RectangleF(pictureBox1.Location, pictureBox1.Size);

			// Keeps a stored situation and falls back to the first combo item only when it is null
			// or empty.
			if (string.IsNullOrEmpty(_velreRaModel.Situation))
				_velreRaModel.Situation = comboHijsSituatie.Properties.Items[0].ToString();
            using (var g = CreateGraphics())
                CreateModelDrawing(g, _rect);
        }

		/// <summary>
		/// Binds the radio SelectedIndex to AnkerDim with OnPropertyChanged, so a selection is
		/// written to the model at once. The index maps straight onto the enum's value, so the
		/// radio items must stay in the enum's order.
		/// </summary>
		private void BindRadioGroupToAnkerDim()
		{
			var binding = new Binding("SelectedIndex", velreRaModelBindingSource, "AnkerDim", true) { DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged };
			binding.Format += binding_Format;
			binding.Parse += binding_Parse;
			radioGroup1.DataBindings.Add(binding);
		}

		/// <summary>
		/// Turns the chosen index back into the enum; for example, index 2 becomes
		/// (FastenerDimension)2.
		/// </summary>
		private void binding_Parse(object sender, ConvertEventArgs e)
		{
			e.Value = (FastenerDimension)(e.Value);
		}

		/// <summary>
		/// Shows the enum as its integer value, which the radio group uses as its index.
		/// </summary>
		private void binding_Format(object sender, ConvertEventArgs e)
		{
			e.Value = (int)(e.Value);
		}

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Copies the delegate to a local first, so an unsubscribe between the null check and the
        /// call cannot leave it null.
        /// </summary>
        internal virtual void OnDrIngQuatenixModelChanged(EventArgs e)
        {
            var handler = DrIngQuatenixModelChanged;
            if (handler != null)
            {
                handler(this, e);
            }
            
        }
		internal event EventHandler<EventArgs> DrIngQuatenixModelChanged;

		/// <summary>
		/// Holds the inner text controls currently colored dark red, so the next HandleUIErrors
		/// call can turn them black again.
		/// </summary>
		private Stack<Control> controlswitherrors = new Stack<Control>();

        /// <summary>
        /// Points the shared drawing at this model, then draws. Any exception from DrawModel is
        /// swallowed, so a failed drawing leaves the area unpainted instead of throwing out of a
        /// Paint handler.
        /// </summary>
        void CreateModelDrawing(Graphics g, RectangleF rect)
        {
            _verbindingsdrawing.SetModel(_velreRaModel);
            try
            {
                _verbindingsdrawing.DrawModel(g, rect, true);
            }
// ReSharper disable EmptyGeneralCatchClause
            catch (Exception) { }
// ReSharper restore EmptyGeneralCatchClause
        }

        /// <summary>
        /// Undoes the previous marks, then marks the new errors. It returns true only for a null
        /// list; an empty list still returns false and colors the label dark red. The callers here
        /// do not use the result.
        /// </summary>
        private bool HandleUIErrors(List<DesignError> errors)
        {
            dxErrorProvider1.ClearErrors();
            while (controlswitherrors.Count != 0)
            {
                var control = controlswitherrors.Pop();
                control.ForeColor = Color.Black;
            }
            // Resets the verdict label to visible and black before any error recolors or hides it.
            lblVerbindingVoldoetNiet.Visible = true;
            lblVerbindingVoldoetNiet.ForeColor = Color.Black;

            if (errors != null)
            {
                lblVerbindingVoldoetNiet.ForeColor = Color.DarkRed;
                foreach (var error in errors)
                {
                    BindingManagerBase bm = null;

					// The error's ClassDescription selects which binding source to search. Any
					// other value throws and stops marking the remaining errors. An error on the
					// model itself hides the verdict label.
					switch (error.ClassDescription)
					{
						case "VelreRaDesign":
							bm = BindingContext[velreRaDesignBindingSource];
							break;
						case "VelreRaModel":
							bm = BindingContext[velreRaModelBindingSource];
							lblVerbindingVoldoetNiet.Visible = false;
							break;
						default:
							throw new NotImplementedException("Unknown bindingsource");
					}

                    // Matches error.Id against each binding's member name. For example, an error
                    // with Id "C1_1" on VelreRaModel hits the EditText binding of txtc1_1 but not
                    // its Enabled binding on C1_1Needed. A match on a control of any other type,
                    // such as TextEdit, gets no mark.
                    foreach (Binding binding in bm.Bindings)
                    {
                        if (binding.BindingMemberInfo.BindingMember == error.Id)
                        {
							var specialTextControl = binding.Control as SpecialTextControl;
							var ucTextControl = binding.Control as UCTextControl;

							if (specialTextControl != null)
							{
								dxErrorProvider1.SetError(specialTextControl.TextControl, error.Description);
								specialTextControl.TextControl.ForeColor = System.Drawing.Color.DarkRed;
								// Pushes the inner text control, the one that was recolored, so
								// the reset loop can restore it.
								controlswitherrors.Push(specialTextControl.TextControl);
							}
							else if (ucTextControl != null)
							{
								dxErrorProvider1.SetError(ucTextControl.TextControl, error.Description);
								ucTextControl.TextControl.ForeColor = System.Drawing.Color.DarkRed;
								controlswitherrors.Push(ucTextControl.TextControl);
							}
                        }
                    }
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only forces repaints; the Paint handlers redraw from the model's current state.
        /// </summary>
        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            pictureBox1.Refresh();
            if (_frm != null) _frm.Refresh();
        }

        /// <summary>
        /// Runs on every change to the bound model. When AnkerDim differs from the factory's, it
        /// first switches the factory's dimension, reloads the lookup's list and reselects the
        /// factory's description, so the design below runs against the matching anchor list.
        /// </summary>
        private void velreRaModelBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            if (_velreRaModel.AnkerDim != _soldarixZenmevelAnkerFactory.Dimension)
            {
                _soldarixZenmevelAnkerFactory.Dimension = _velreRaModel.AnkerDim;
                comboAlleAnkers.Properties.DataSource = _soldarixZenmevelAnkerFactory.AnkerList;
                comboAlleAnkers.EditValue = _soldarixZenmevelAnkerFactory.Anchordescription;
            }

            _errors = _velreRaDesign.DoDesign(_velreRaModel, _soldarixZenmevelAnkerFactory.AnkerList, true);
            HandleUIErrors(_errors);
            pictureBox1.Refresh();
            if (_frm != null) _frm.Refresh();

            // Passing false re-reads the design's values into the bound formula controls and
            // verdict label without treating the schema as changed.
            velreRaDesignBindingSource.ResetBindings(false);
            
            OnDrIngQuatenixModelChanged(e);
        }

        /// <summary>
        /// Skips empty text, for example while the lookup has no selection. Otherwise it rebuilds
        /// the anchors from the chosen description and runs the same chain as the model-change
        /// handler, without the dimension check.
        /// </summary>
        private void lookUpEdit1_Properties_EditValueChanged(object sender, EventArgs e)
        {
            var combo = (LookUpEdit)sender;
            var text = combo.Text;
            if (text != "")
            {
                _velreRaModel.AnkerProperties = _soldarixZenmevelAnkerFactory.CreateAnchorProperties(text);
                _velreRaModel.CreateAnchors();

                // Stores the chosen text as the description after CreateAnchors has run.
                _velreRaModel.AnkerProperties.Description = text;
                _errors = _velreRaDesign.DoDesign(_velreRaModel, _soldarixZenmevelAnkerFactory.AnkerList, true);
                HandleUIErrors(_errors);
                pictureBox1.Refresh();


                if (_frm != null) _frm.Refresh();

                velreRaDesignBindingSource.ResetBindings(false);
                OnDrIngQuatenixModelChanged(e);
            }
        }

        /// <summary>
        /// Draws into the fixed rectangle taken in the constructor.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            CreateModelDrawing(e.Graphics, _rect);
        }

        /// <summary>
        /// Builds the context menu on the first right click and reuses it afterwards.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (pictureBox1.ContextMenu == null)
                {
                    var menu = new ContextMenu(new MenuItem[] { new MenuItem("&Tekening in apart window", TekeningInApartWindow_Click) });
                    pictureBox1.ContextMenu = menu;
                }
                pictureBox1.ContextMenu.Show(pictureBox1, new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Each click creates a new 800 by 800 window. The field then points at the newest one, and
        /// only that window is refreshed by the change handlers.
        /// </summary>
        private void TekeningInApartWindow_Click(object sender, EventArgs e)
        {
            _frm = new XtraForm { Size = new Size(800, 800) };
            _frmPcBox = new PictureBox { Dock = DockStyle.Fill };
            _frm.Controls.Add(_frmPcBox);
            _frmPcBox.Paint += frm_Paint;
            _frm.SizeChanged += _frm_SizeChanged;
            _frm.Show();
        }

        /// <summary>
        /// Repaints on resize, so frm_Paint draws with the new size.
        /// </summary>
        private void _frm_SizeChanged(object sender, EventArgs e)
        {
            ((Control)sender).Refresh();
        }

        private void frm_Paint(object sender, PaintEventArgs e)
        {
            // Takes the rectangle from the sender's current location and size, so the drawing
            // follows the window as it is resized.
            var rect = new RectangleF(((Control)sender).Location, ((Control)sender).Size);
            CreateModelDrawing(e.Graphics, rect);
        }

        #endregion Methods

        public VelreRaDesign VelreRaDesign
        {
            get { return _velreRaDesign; }
            set { _velreRaDesign = value; }
        }

        /// <summary>
        /// The setter swaps the model shown by the bindings and the drawing. It does not rebuild
        /// anchors or rerun the design.
        /// </summary>
        public VelreRaModel VelreRaModel
        {
            get { return _velreRaModel; }
            set 
            { 
                soldarixZenmevelAnkerFactoryBindingSource.ResetBindings(false);
                comboAlleAnkers.Properties.DataSource = _soldarixZenmevelAnkerFactory.AnkerList; 
                _velreRaModel = value;
                // Clearing first leaves the new model as the only and current item.
                velreRaModelBindingSource.Clear();
                velreRaModelBindingSource.Add(_velreRaModel);
                _verbindingsdrawing.SetModel(_velreRaModel);
            }
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

		/// <summary>
		/// Saves the current description, rewinds the singleton to its first anchor and asks it to
		/// list every possible anchor against a fresh design. When any are found, it shows them in
		/// a form that is handed the lookup. In both branches the model's anchors are rebuilt from
		/// the saved description, while the singleton's currentAnker stays on the first node.
		/// </summary>
		private void btnMogelijkheden_Click(object sender, EventArgs e)
		{	
			var current = WelroLio.SoldarixZenmevelAnkerFactory.Instance.Anchordescription;
			WelroLio.SoldarixZenmevelAnkerFactory.Instance.currentAnker = WelroLio.SoldarixZenmevelAnkerFactory.Instance.AnkerLinkedList.First;
			_velreRaModel.AnkerProperties = WelroLio.SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(WelroLio.SoldarixZenmevelAnkerFactory.Instance.currentAnker.Value);
			_velreRaModel.CreateAnchors();
			
			var design = new VelreRaDesign(_velreRaModel);
			
			var found = WelroLio.SoldarixZenmevelAnkerFactory.Instance.ListAllPossibleAnchors(_velreRaModel, design);

			if (found)
			{
				var boltenlijst = WelroLio.SoldarixZenmevelAnkerFactory.Instance.PossibleAnchors.ToArray();

				WelroLio.PossibleBoltsForm frm = new WelroLio.PossibleBoltsForm(boltenlijst, comboAlleAnkers);

				frm.Show();

				_velreRaModel.AnkerProperties = WelroLio.SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(current);
				_velreRaModel.CreateAnchors();
			}
			else
			{
				_velreRaModel.AnkerProperties = WelroLio.SoldarixZenmevelAnkerFactory.Instance.CreateAnchorProperties(current);
				_velreRaModel.CreateAnchors();
				// Runs when no possible anchor is found, after the model's anchors have been
				// restored.
				WelroLio.frmMain.ForceMessageBox();
				return;
			}
		}

		/// <summary>
		/// Exposes the last DoDesign result; setting it does not update the error marks.
		/// </summary>
		public List<DesignError> Errors
		{
			get { return _errors; }
			set { _errors = value; }
		}

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the binding sources, image
            // lists and error provider created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgBerekeningVelreRa));
			this.lblDikteElement = new DevExpress.XtraEditors.LabelControl();
			this.grpBeton = new DevExpress.XtraEditors.GroupControl();
			this.lblDekking = new DevExpress.XtraEditors.LabelControl();
			this.txtDekking = new TSUIDevExpressUtilities.SpecialTextControl();
			this.velreRaModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.grpBetonElement = new DevExpress.XtraEditors.GroupControl();
			this.txtBreedteBeton = new TSUIDevExpressUtilities.SpecialTextControl();
			this.lblBreedteBeton = new DevExpress.XtraEditors.LabelControl();
			this.txtHoogteBeton = new TSUIDevExpressUtilities.SpecialTextControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtLengteBeton = new TSUIDevExpressUtilities.SpecialTextControl();
			this.lblBetondruksterkte = new DevExpress.XtraEditors.LabelControl();
			this.txtBetondruksterkte = new TSUIDevExpressUtilities.SpecialTextControl();
			this.lblGewichtElement = new DevExpress.XtraEditors.LabelControl();
			this.grpAnkerConfiguratie = new DevExpress.XtraEditors.GroupControl();
			this.lblHijsSituatie = new DevExpress.XtraEditors.LabelControl();
			this.lblOpmerkingen = new DevExpress.XtraEditors.LabelControl();
			this.txtOpmerkingen = new DevExpress.XtraEditors.MemoEdit();
			this.comboHijsSituatie = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblc2_2 = new DevExpress.XtraEditors.LabelControl();
			this.lblc1_2 = new DevExpress.XtraEditors.LabelControl();
			this.lblc2_1 = new DevExpress.XtraEditors.LabelControl();
			this.lblc1_1 = new DevExpress.XtraEditors.LabelControl();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.imgcomboAnkerPlaats = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.imageListAnkerplaatsing = new System.Windows.Forms.ImageList(this.components);
			this.txtc1_1 = new TSUIDevExpressUtilities.SpecialTextControl();
			this.txtc2_1 = new TSUIDevExpressUtilities.SpecialTextControl();
			this.txtc2_2 = new TSUIDevExpressUtilities.SpecialTextControl();
			this.txtc1_2 = new TSUIDevExpressUtilities.SpecialTextControl();
			this.imageListAnkerConfiguratie = new System.Windows.Forms.ImageList(this.components);
			this.grpBelasting = new DevExpress.XtraEditors.GroupControl();
			this.txtGraden = new DevExpress.XtraEditors.LabelControl();
			this.txtTopHoek = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.lblAantalAnkers = new DevExpress.XtraEditors.LabelControl();
			this.specialTextControl1 = new TSUIDevExpressUtilities.SpecialTextControl();
			this.txtFOptredend = new TSUIDevExpressUtilities.SpecialTextControl();
			this.lblFOptredend = new DevExpress.XtraEditors.LabelControl();
			this.txtGewichtElement = new TSUIDevExpressUtilities.SpecialTextControl();
			this.txtKleefFactor = new DevExpress.XtraEditors.TextEdit();
			this.lblKleefFactor = new DevExpress.XtraEditors.LabelControl();
			this.txtStootFactor = new DevExpress.XtraEditors.TextEdit();
			this.lblStootFactor = new DevExpress.XtraEditors.LabelControl();
			this.txtHijshoekFactor = new DevExpress.XtraEditors.TextEdit();
			this.lblHijshoekfactor = new DevExpress.XtraEditors.LabelControl();
			this.grpAnker = new DevExpress.XtraEditors.GroupControl();
			this.comboAlleAnkers = new DevExpress.XtraEditors.LookUpEdit();
			this.soldarixZenmevelAnkerFactoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.btnMogelijkheden = new DevExpress.XtraEditors.SimpleButton();
			this.grpBerekeningsresultaten = new DevExpress.XtraEditors.GroupControl();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ucFormule5 = new TSUIDevExpressUtilities.UCTextControl();
			this.velreRaDesignBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ucFormula9 = new TSUIDevExpressUtilities.UCTextControl();
			this.ucFormule4 = new TSUIDevExpressUtilities.UCTextControl();
			this.ucFormule8 = new TSUIDevExpressUtilities.UCTextControl();
			this.ucFormule3 = new TSUIDevExpressUtilities.UCTextControl();
			this.ucFormule7 = new TSUIDevExpressUtilities.UCTextControl();
			this.ucFormule2 = new TSUIDevExpressUtilities.UCTextControl();
			this.ucFormule6 = new TSUIDevExpressUtilities.UCTextControl();
			this.ucFormule1 = new TSUIDevExpressUtilities.UCTextControl();
			this.ucFormula11 = new TSUIDevExpressUtilities.UCTextControl();
			this.lblVerbindingVoldoetNiet = new DevExpress.XtraEditors.LabelControl();
			this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.ankerListBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.grpBeton)).BeginInit();
			this.grpBeton.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.velreRaModelBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpBetonElement)).BeginInit();
			this.grpBetonElement.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpAnkerConfiguratie)).BeginInit();
			this.grpAnkerConfiguratie.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOpmerkingen.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboHijsSituatie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imgcomboAnkerPlaats.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpBelasting)).BeginInit();
			this.grpBelasting.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTopHoek.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKleefFactor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStootFactor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHijshoekFactor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpAnker)).BeginInit();
			this.grpAnker.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboAlleAnkers.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.soldarixZenmevelAnkerFactoryBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpBerekeningsresultaten)).BeginInit();
			this.grpBerekeningsresultaten.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.velreRaDesignBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ankerListBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// lblDikteElement
			// 
			resources.ApplyResources(this.lblDikteElement, "lblDikteElement");
			this.lblDikteElement.Name = "lblDikteElement";
			this.helpProvider.SetShowHelp(this.lblDikteElement, ((bool)(resources.GetObject("lblDikteElement.ShowHelp"))));
			// 
			// grpBeton
			// 
			this.grpBeton.Controls.Add(this.lblDekking);
			this.grpBeton.Controls.Add(this.txtDekking);
			this.grpBeton.Controls.Add(this.grpBetonElement);
			this.grpBeton.Controls.Add(this.lblBetondruksterkte);
			this.grpBeton.Controls.Add(this.txtBetondruksterkte);
			resources.ApplyResources(this.grpBeton, "grpBeton");
			this.grpBeton.Name = "grpBeton";
			this.helpProvider.SetShowHelp(this.grpBeton, ((bool)(resources.GetObject("grpBeton.ShowHelp"))));
			// 
			// lblDekking
			// 
			resources.ApplyResources(this.lblDekking, "lblDekking");
			this.lblDekking.Name = "lblDekking";
			this.helpProvider.SetShowHelp(this.lblDekking, ((bool)(resources.GetObject("lblDekking.ShowHelp"))));
			// 
			// txtDekking
			// 
			this.txtDekking.AllowNegativeValues = false;
			resources.ApplyResources(this.txtDekking, "txtDekking");
			this.txtDekking.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaModelBindingSource, "Dekking", true));
			this.txtDekking.DecimalValues = 0;
			this.txtDekking.EditText = "0";
			this.txtDekking.EditValue = "0";
			this.helpProvider.SetHelpKeyword(this.txtDekking, resources.GetString("txtDekking.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtDekking, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtDekking.HelpNavigator"))));
			this.txtDekking.Name = "txtDekking";
			this.txtDekking.Numbervalues = 3;
			this.txtDekking.ReadOnly = false;
			this.helpProvider.SetShowHelp(this.txtDekking, ((bool)(resources.GetObject("txtDekking.ShowHelp"))));
			// 
			// velreRaModelBindingSource
			// 
			this.velreRaModelBindingSource.DataSource = typeof(concretefastenings.VelreRaModel);
			// 
			// grpBetonElement
			// 
			this.grpBetonElement.Controls.Add(this.lblDikteElement);
			this.grpBetonElement.Controls.Add(this.txtBreedteBeton);
			this.grpBetonElement.Controls.Add(this.lblBreedteBeton);
			this.grpBetonElement.Controls.Add(this.txtHoogteBeton);
			this.grpBetonElement.Controls.Add(this.labelControl1);
			this.grpBetonElement.Controls.Add(this.txtLengteBeton);
			resources.ApplyResources(this.grpBetonElement, "grpBetonElement");
			this.grpBetonElement.Name = "grpBetonElement";
			this.helpProvider.SetShowHelp(this.grpBetonElement, ((bool)(resources.GetObject("grpBetonElement.ShowHelp"))));
			// 
			// txtBreedteBeton
			// 
			this.txtBreedteBeton.AllowNegativeValues = false;
			resources.ApplyResources(this.txtBreedteBeton, "txtBreedteBeton");
			this.txtBreedteBeton.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaModelBindingSource, "WidthConcreteElement", true));
			this.txtBreedteBeton.DecimalValues = 0;
			this.txtBreedteBeton.EditText = "0";
			this.txtBreedteBeton.EditValue = "0";
			this.helpProvider.SetHelpKeyword(this.txtBreedteBeton, resources.GetString("txtBreedteBeton.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtBreedteBeton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBreedteBeton.HelpNavigator"))));
			this.txtBreedteBeton.Name = "txtBreedteBeton";
			this.txtBreedteBeton.Numbervalues = 4;
			this.txtBreedteBeton.ReadOnly = false;
			this.helpProvider.SetShowHelp(this.txtBreedteBeton, ((bool)(resources.GetObject("txtBreedteBeton.ShowHelp"))));
			// 
			// lblBreedteBeton
			// 
			resources.ApplyResources(this.lblBreedteBeton, "lblBreedteBeton");
			this.lblBreedteBeton.Name = "lblBreedteBeton";
			this.helpProvider.SetShowHelp(this.lblBreedteBeton, ((bool)(resources.GetObject("lblBreedteBeton.ShowHelp"))));
			// 
			// txtHoogteBeton
			// 
			this.txtHoogteBeton.AllowNegativeValues = false;
			resources.ApplyResources(this.txtHoogteBeton, "txtHoogteBeton");
			this.txtHoogteBeton.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaModelBindingSource, "HoogteBeton", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtHoogteBeton.DecimalValues = 0;
			this.txtHoogteBeton.EditText = "0";
			this.txtHoogteBeton.EditValue = "0";
			this.helpProvider.SetHelpKeyword(this.txtHoogteBeton, resources.GetString("txtHoogteBeton.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtHoogteBeton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtHoogteBeton.HelpNavigator"))));
			this.txtHoogteBeton.Name = "txtHoogteBeton";
			this.txtHoogteBeton.Numbervalues = 4;
			this.txtHoogteBeton.ReadOnly = false;
			this.helpProvider.SetShowHelp(this.txtHoogteBeton, ((bool)(resources.GetObject("txtHoogteBeton.ShowHelp"))));
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			this.helpProvider.SetShowHelp(this.labelControl1, ((bool)(resources.GetObject("labelControl1.ShowHelp"))));
			// 
			// txtLengteBeton
			// 
			this.txtLengteBeton.AllowNegativeValues = false;
			resources.ApplyResources(this.txtLengteBeton, "txtLengteBeton");
			this.txtLengteBeton.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaModelBindingSource, "LengthConcreteElement", true));
			this.txtLengteBeton.DecimalValues = 0;
			this.txtLengteBeton.EditText = "0";
			this.txtLengteBeton.EditValue = "0";
			this.helpProvider.SetHelpKeyword(this.txtLengteBeton, resources.GetString("txtLengteBeton.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtLengteBeton, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtLengteBeton.HelpNavigator"))));
			this.txtLengteBeton.Name = "txtLengteBeton";
			this.txtLengteBeton.Numbervalues = 5;
			this.txtLengteBeton.ReadOnly = false;
			this.helpProvider.SetShowHelp(this.txtLengteBeton, ((bool)(resources.GetObject("txtLengteBeton.ShowHelp"))));
			// 
			// lblBetondruksterkte
			// 
			resources.ApplyResources(this.lblBetondruksterkte, "lblBetondruksterkte");
			this.lblBetondruksterkte.Name = "lblBetondruksterkte";
			this.helpProvider.SetShowHelp(this.lblBetondruksterkte, ((bool)(resources.GetObject("lblBetondruksterkte.ShowHelp"))));
			// 
			// txtBetondruksterkte
			// 
			this.txtBetondruksterkte.AllowNegativeValues = false;
			resources.ApplyResources(this.txtBetondruksterkte, "txtBetondruksterkte");
			this.txtBetondruksterkte.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaModelBindingSource, "ConcreteCubeStrength", true));
			this.txtBetondruksterkte.DecimalValues = 0;
			this.txtBetondruksterkte.EditText = "0";
			this.txtBetondruksterkte.EditValue = "0";
			this.helpProvider.SetHelpKeyword(this.txtBetondruksterkte, resources.GetString("txtBetondruksterkte.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtBetondruksterkte, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtBetondruksterkte.HelpNavigator"))));
			this.txtBetondruksterkte.Name = "txtBetondruksterkte";
			this.txtBetondruksterkte.Numbervalues = 3;
			this.txtBetondruksterkte.ReadOnly = false;
			this.helpProvider.SetShowHelp(this.txtBetondruksterkte, ((bool)(resources.GetObject("txtBetondruksterkte.ShowHelp"))));
			// 
			// lblGewichtElement
			// 
			resources.ApplyResources(this.lblGewichtElement, "lblGewichtElement");
			this.lblGewichtElement.Name = "lblGewichtElement";
			this.helpProvider.SetShowHelp(this.lblGewichtElement, ((bool)(resources.GetObject("lblGewichtElement.ShowHelp"))));
			// 
			// grpAnkerConfiguratie
			// 
			this.grpAnkerConfiguratie.Controls.Add(this.lblHijsSituatie);
			this.grpAnkerConfiguratie.Controls.Add(this.lblOpmerkingen);
			this.grpAnkerConfiguratie.Controls.Add(this.txtOpmerkingen);
			this.grpAnkerConfiguratie.Controls.Add(this.comboHijsSituatie);
			this.grpAnkerConfiguratie.Controls.Add(this.lblc2_2);
			this.grpAnkerConfiguratie.Controls.Add(this.lblc1_2);
			this.grpAnkerConfiguratie.Controls.Add(this.lblc2_1);
			this.grpAnkerConfiguratie.Controls.Add(this.lblc1_1);
			this.grpAnkerConfiguratie.Controls.Add(this.radioGroup1);
			this.grpAnkerConfiguratie.Controls.Add(this.imgcomboAnkerPlaats);
			this.grpAnkerConfiguratie.Controls.Add(this.txtc1_1);
			this.grpAnkerConfiguratie.Controls.Add(this.txtc2_1);
			this.grpAnkerConfiguratie.Controls.Add(this.txtc2_2);
			this.grpAnkerConfiguratie.Controls.Add(this.txtc1_2);
			resources.ApplyResources(this.grpAnkerConfiguratie, "grpAnkerConfiguratie");
			this.grpAnkerConfiguratie.Name = "grpAnkerConfiguratie";
			this.helpProvider.SetShowHelp(this.grpAnkerConfiguratie, ((bool)(resources.GetObject("grpAnkerConfiguratie.ShowHelp"))));
			// 
			// lblHijsSituatie
			// 
			resources.ApplyResources(this.lblHijsSituatie, "lblHijsSituatie");
			this.lblHijsSituatie.Name = "lblHijsSituatie";
			this.helpProvider.SetShowHelp(this.lblHijsSituatie, ((bool)(resources.GetObject("lblHijsSituatie.ShowHelp"))));
			// 
			// lblOpmerkingen
			// 
			resources.ApplyResources(this.lblOpmerkingen, "lblOpmerkingen");
			this.lblOpmerkingen.Name = "lblOpmerkingen";
			this.helpProvider.SetShowHelp(this.lblOpmerkingen, ((bool)(resources.GetObject("lblOpmerkingen.ShowHelp"))));
			// 
			// txtOpmerkingen
			// 
			this.txtOpmerkingen.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.velreRaModelBindingSource, "Remarks", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.helpProvider.SetHelpKeyword(this.txtOpmerkingen, resources.GetString("txtOpmerkingen.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtOpmerkingen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtOpmerkingen.HelpNavigator"))));
			resources.ApplyResources(this.txtOpmerkingen, "txtOpmerkingen");
			this.txtOpmerkingen.Name = "txtOpmerkingen";
			this.helpProvider.SetShowHelp(this.txtOpmerkingen, ((bool)(resources.GetObject("txtOpmerkingen.ShowHelp"))));
			// 
			// comboHijsSituatie
			// 
			this.comboHijsSituatie.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.velreRaModelBindingSource, "Situation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.comboHijsSituatie, "comboHijsSituatie");
			this.helpProvider.SetHelpKeyword(this.comboHijsSituatie, resources.GetString("comboHijsSituatie.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.comboHijsSituatie, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboHijsSituatie.HelpNavigator"))));
			this.comboHijsSituatie.Name = "comboHijsSituatie";
			this.comboHijsSituatie.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.comboHijsSituatie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboHijsSituatie.Properties.Buttons"))))});
			this.comboHijsSituatie.Properties.Items.AddRange(new object[] {
            resources.GetString("comboHijsSituatie.Properties.Items"),
            resources.GetString("comboHijsSituatie.Properties.Items1")});
			this.helpProvider.SetShowHelp(this.comboHijsSituatie, ((bool)(resources.GetObject("comboHijsSituatie.ShowHelp"))));
			// 
			// lblc2_2
			// 
			this.lblc2_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.velreRaModelBindingSource, "C2_2Needed", true));
			resources.ApplyResources(this.lblc2_2, "lblc2_2");
			this.lblc2_2.Name = "lblc2_2";
			this.helpProvider.SetShowHelp(this.lblc2_2, ((bool)(resources.GetObject("lblc2_2.ShowHelp"))));
			// 
			// lblc1_2
			// 
			this.lblc1_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.velreRaModelBindingSource, "C1_2Needed", true));
			resources.ApplyResources(this.lblc1_2, "lblc1_2");
			this.lblc1_2.Name = "lblc1_2";
			this.helpProvider.SetShowHelp(this.lblc1_2, ((bool)(resources.GetObject("lblc1_2.ShowHelp"))));
			// 
			// lblc2_1
			// 
			this.lblc2_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.velreRaModelBindingSource, "C2_1Needed", true));
			resources.ApplyResources(this.lblc2_1, "lblc2_1");
			this.lblc2_1.Name = "lblc2_1";
			this.helpProvider.SetShowHelp(this.lblc2_1, ((bool)(resources.GetObject("lblc2_1.ShowHelp"))));
			// 
			// lblc1_1
			// 
			this.lblc1_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.velreRaModelBindingSource, "C1_1Needed", true));
			resources.ApplyResources(this.lblc1_1, "lblc1_1");
			this.lblc1_1.Name = "lblc1_1";
			this.helpProvider.SetShowHelp(this.lblc1_1, ((bool)(resources.GetObject("lblc1_1.ShowHelp"))));
			// 
			// radioGroup1
			// 
			resources.ApplyResources(this.radioGroup1, "radioGroup1");
			this.helpProvider.SetHelpKeyword(this.radioGroup1, resources.GetString("radioGroup1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.radioGroup1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioGroup1.HelpNavigator"))));
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroup1.Properties.Appearance.BackColor")));
			this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
			this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items2"), resources.GetString("radioGroup1.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items4"), resources.GetString("radioGroup1.Properties.Items5"))});
			this.helpProvider.SetShowHelp(this.radioGroup1, ((bool)(resources.GetObject("radioGroup1.ShowHelp"))));
			this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
			// 
			// imgcomboAnkerPlaats
			// 
			this.imgcomboAnkerPlaats.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.velreRaModelBindingSource, "BetonRandConfig", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.imgcomboAnkerPlaats.DataBindings.Add(new System.Windows.Forms.Binding("SelectedIndex", this.velreRaModelBindingSource, "BetonRandConfig", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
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
			this.txtc1_1.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaModelBindingSource, "C1_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtc1_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.velreRaModelBindingSource, "C1_1Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtc1_1.DecimalValues = 0;
			this.txtc1_1.EditText = "0";
			this.txtc1_1.EditValue = "0";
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
			this.txtc2_1.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaModelBindingSource, "C2_1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtc2_1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.velreRaModelBindingSource, "C2_1Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtc2_1.DecimalValues = 0;
			this.txtc2_1.EditText = "0";
			this.txtc2_1.EditValue = "0";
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
			this.txtc2_2.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaModelBindingSource, "C2_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtc2_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.velreRaModelBindingSource, "C2_2Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtc2_2.DecimalValues = 0;
			this.txtc2_2.EditText = "0";
			this.txtc2_2.EditValue = "0";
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
			this.txtc1_2.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaModelBindingSource, "C1_2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtc1_2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.velreRaModelBindingSource, "C1_2Needed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtc1_2.DecimalValues = 0;
			this.txtc1_2.EditText = "0";
			this.txtc1_2.EditValue = "0";
			this.helpProvider.SetHelpKeyword(this.txtc1_2, resources.GetString("txtc1_2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtc1_2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtc1_2.HelpNavigator"))));
			this.txtc1_2.Name = "txtc1_2";
			this.txtc1_2.Numbervalues = 4;
			this.txtc1_2.ReadOnly = false;
			this.helpProvider.SetShowHelp(this.txtc1_2, ((bool)(resources.GetObject("txtc1_2.ShowHelp"))));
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
			// grpBelasting
			// 
			this.grpBelasting.Controls.Add(this.txtGraden);
			this.grpBelasting.Controls.Add(this.txtTopHoek);
			this.grpBelasting.Controls.Add(this.labelControl2);
			this.grpBelasting.Controls.Add(this.lblAantalAnkers);
			this.grpBelasting.Controls.Add(this.specialTextControl1);
			this.grpBelasting.Controls.Add(this.txtFOptredend);
			this.grpBelasting.Controls.Add(this.lblFOptredend);
			this.grpBelasting.Controls.Add(this.lblGewichtElement);
			this.grpBelasting.Controls.Add(this.txtGewichtElement);
			this.grpBelasting.Controls.Add(this.txtKleefFactor);
			this.grpBelasting.Controls.Add(this.lblKleefFactor);
			this.grpBelasting.Controls.Add(this.txtStootFactor);
			this.grpBelasting.Controls.Add(this.lblStootFactor);
			this.grpBelasting.Controls.Add(this.txtHijshoekFactor);
			this.grpBelasting.Controls.Add(this.lblHijshoekfactor);
			resources.ApplyResources(this.grpBelasting, "grpBelasting");
			this.grpBelasting.Name = "grpBelasting";
			this.helpProvider.SetShowHelp(this.grpBelasting, ((bool)(resources.GetObject("grpBelasting.ShowHelp"))));
			// 
			// txtGraden
			// 
			resources.ApplyResources(this.txtGraden, "txtGraden");
			this.txtGraden.Name = "txtGraden";
			this.helpProvider.SetShowHelp(this.txtGraden, ((bool)(resources.GetObject("txtGraden.ShowHelp"))));
			// 
			// txtTopHoek
			// 
			this.txtTopHoek.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.velreRaModelBindingSource, "TopAngle", true));
			this.txtTopHoek.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.velreRaModelBindingSource, "TopAngleNeeded", true));
			this.helpProvider.SetHelpKeyword(this.txtTopHoek, resources.GetString("txtTopHoek.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtTopHoek, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtTopHoek.HelpNavigator"))));
			resources.ApplyResources(this.txtTopHoek, "txtTopHoek");
			this.txtTopHoek.Name = "txtTopHoek";
			this.helpProvider.SetShowHelp(this.txtTopHoek, ((bool)(resources.GetObject("txtTopHoek.ShowHelp"))));
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			this.helpProvider.SetShowHelp(this.labelControl2, ((bool)(resources.GetObject("labelControl2.ShowHelp"))));
			// 
			// lblAantalAnkers
			// 
			resources.ApplyResources(this.lblAantalAnkers, "lblAantalAnkers");
			this.lblAantalAnkers.Name = "lblAantalAnkers";
			this.helpProvider.SetShowHelp(this.lblAantalAnkers, ((bool)(resources.GetObject("lblAantalAnkers.ShowHelp"))));
			// 
			// specialTextControl1
			// 
			this.specialTextControl1.AllowNegativeValues = false;
			resources.ApplyResources(this.specialTextControl1, "specialTextControl1");
			this.specialTextControl1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.velreRaModelBindingSource, "NumberOfFasteners", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
			this.specialTextControl1.DecimalValues = 0;
			this.specialTextControl1.EditText = "0";
			this.specialTextControl1.EditValue = "0";
			this.helpProvider.SetHelpKeyword(this.specialTextControl1, resources.GetString("specialTextControl1.HelpKeyword"));
			this.specialTextControl1.Name = "specialTextControl1";
			this.specialTextControl1.Numbervalues = 1;
			this.specialTextControl1.ReadOnly = false;
			this.helpProvider.SetShowHelp(this.specialTextControl1, ((bool)(resources.GetObject("specialTextControl1.ShowHelp"))));
			// 
			// txtFOptredend
			// 
			this.txtFOptredend.AllowNegativeValues = false;
			resources.ApplyResources(this.txtFOptredend, "txtFOptredend");
			this.txtFOptredend.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaModelBindingSource, "DesignForce", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N1"));
			this.txtFOptredend.DecimalValues = 1;
			this.txtFOptredend.EditText = "0,0";
			this.txtFOptredend.EditValue = "";
			this.helpProvider.SetHelpKeyword(this.txtFOptredend, resources.GetString("txtFOptredend.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtFOptredend, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtFOptredend.HelpNavigator"))));
			this.txtFOptredend.Name = "txtFOptredend";
			this.txtFOptredend.Numbervalues = 5;
			this.txtFOptredend.ReadOnly = true;
			this.helpProvider.SetShowHelp(this.txtFOptredend, ((bool)(resources.GetObject("txtFOptredend.ShowHelp"))));
			// 
			// lblFOptredend
			// 
			resources.ApplyResources(this.lblFOptredend, "lblFOptredend");
			this.lblFOptredend.Name = "lblFOptredend";
			this.helpProvider.SetShowHelp(this.lblFOptredend, ((bool)(resources.GetObject("lblFOptredend.ShowHelp"))));
			// 
			// txtGewichtElement
			// 
			this.txtGewichtElement.AllowNegativeValues = false;
			resources.ApplyResources(this.txtGewichtElement, "txtGewichtElement");
			this.txtGewichtElement.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.velreRaModelBindingSource, "ElementWeight", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N1"));
			this.txtGewichtElement.DecimalValues = 1;
			this.txtGewichtElement.EditText = "0,0";
			this.txtGewichtElement.EditValue = "";
			this.helpProvider.SetHelpKeyword(this.txtGewichtElement, resources.GetString("txtGewichtElement.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtGewichtElement, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtGewichtElement.HelpNavigator"))));
			this.txtGewichtElement.Name = "txtGewichtElement";
			this.txtGewichtElement.Numbervalues = 4;
			this.txtGewichtElement.ReadOnly = false;
			this.helpProvider.SetShowHelp(this.txtGewichtElement, ((bool)(resources.GetObject("txtGewichtElement.ShowHelp"))));
			// 
			// txtKleefFactor
			// 
			this.txtKleefFactor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.velreRaModelBindingSource, "CohesiveFactor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.helpProvider.SetHelpKeyword(this.txtKleefFactor, resources.GetString("txtKleefFactor.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtKleefFactor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtKleefFactor.HelpNavigator"))));
			resources.ApplyResources(this.txtKleefFactor, "txtKleefFactor");
			this.txtKleefFactor.Name = "txtKleefFactor";
			this.txtKleefFactor.Properties.Mask.EditMask = resources.GetString("txtKleefFactor.Properties.Mask.EditMask");
			this.txtKleefFactor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKleefFactor.Properties.Mask.MaskType")));
			this.txtKleefFactor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKleefFactor.Properties.Mask.UseMaskAsDisplayFormat")));
			this.helpProvider.SetShowHelp(this.txtKleefFactor, ((bool)(resources.GetObject("txtKleefFactor.ShowHelp"))));
			// 
			// lblKleefFactor
			// 
			resources.ApplyResources(this.lblKleefFactor, "lblKleefFactor");
			this.lblKleefFactor.Name = "lblKleefFactor";
			this.helpProvider.SetShowHelp(this.lblKleefFactor, ((bool)(resources.GetObject("lblKleefFactor.ShowHelp"))));
			// 
			// txtStootFactor
			// 
			this.txtStootFactor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.velreRaModelBindingSource, "Bumpfactor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.helpProvider.SetHelpKeyword(this.txtStootFactor, resources.GetString("txtStootFactor.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtStootFactor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtStootFactor.HelpNavigator"))));
			resources.ApplyResources(this.txtStootFactor, "txtStootFactor");
			this.txtStootFactor.Name = "txtStootFactor";
			this.txtStootFactor.Properties.Mask.EditMask = resources.GetString("txtStootFactor.Properties.Mask.EditMask");
			this.txtStootFactor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtStootFactor.Properties.Mask.MaskType")));
			this.txtStootFactor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtStootFactor.Properties.Mask.UseMaskAsDisplayFormat")));
			this.helpProvider.SetShowHelp(this.txtStootFactor, ((bool)(resources.GetObject("txtStootFactor.ShowHelp"))));
			// 
			// lblStootFactor
			// 
			resources.ApplyResources(this.lblStootFactor, "lblStootFactor");
			this.lblStootFactor.Name = "lblStootFactor";
			this.helpProvider.SetShowHelp(this.lblStootFactor, ((bool)(resources.GetObject("lblStootFactor.ShowHelp"))));
			// 
			// txtHijshoekFactor
			// 
			this.txtHijshoekFactor.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.velreRaModelBindingSource, "HoistFactor", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			resources.ApplyResources(this.txtHijshoekFactor, "txtHijshoekFactor");
			this.helpProvider.SetHelpKeyword(this.txtHijshoekFactor, resources.GetString("txtHijshoekFactor.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtHijshoekFactor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtHijshoekFactor.HelpNavigator"))));
			this.txtHijshoekFactor.Name = "txtHijshoekFactor";
			this.txtHijshoekFactor.Properties.Mask.EditMask = resources.GetString("txtHijshoekFactor.Properties.Mask.EditMask");
			this.txtHijshoekFactor.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtHijshoekFactor.Properties.Mask.MaskType")));
			this.txtHijshoekFactor.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtHijshoekFactor.Properties.Mask.UseMaskAsDisplayFormat")));
			this.helpProvider.SetShowHelp(this.txtHijshoekFactor, ((bool)(resources.GetObject("txtHijshoekFactor.ShowHelp"))));
			// 
			// lblHijshoekfactor
			// 
			resources.ApplyResources(this.lblHijshoekfactor, "lblHijshoekfactor");
			this.lblHijshoekfactor.Name = "lblHijshoekfactor";
			this.helpProvider.SetShowHelp(this.lblHijshoekfactor, ((bool)(resources.GetObject("lblHijshoekfactor.ShowHelp"))));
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
			resources.ApplyResources(this.comboAlleAnkers, "comboAlleAnkers");
			this.helpProvider.SetHelpKeyword(this.comboAlleAnkers, resources.GetString("comboAlleAnkers.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.comboAlleAnkers, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboAlleAnkers.HelpNavigator"))));
			this.comboAlleAnkers.Name = "comboAlleAnkers";
			this.comboAlleAnkers.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.comboAlleAnkers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboAlleAnkers.Properties.Buttons"))))});
			this.comboAlleAnkers.Properties.NullText = resources.GetString("comboAlleAnkers.Properties.NullText");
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
			this.grpBerekeningsresultaten.Controls.Add(this.tableLayoutPanel1);
			this.grpBerekeningsresultaten.Controls.Add(this.lblVerbindingVoldoetNiet);
			resources.ApplyResources(this.grpBerekeningsresultaten, "grpBerekeningsresultaten");
			this.grpBerekeningsresultaten.Name = "grpBerekeningsresultaten";
			this.helpProvider.SetShowHelp(this.grpBerekeningsresultaten, ((bool)(resources.GetObject("grpBerekeningsresultaten.ShowHelp"))));
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.ucFormule5, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.ucFormula9, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.ucFormule4, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.ucFormule8, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.ucFormule3, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.ucFormule7, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.ucFormule2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.ucFormule6, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.ucFormule1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.ucFormula11, 1, 4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.helpProvider.SetShowHelp(this.tableLayoutPanel1, ((bool)(resources.GetObject("tableLayoutPanel1.ShowHelp"))));
			// 
			// ucFormule5
			// 
			resources.ApplyResources(this.ucFormule5, "ucFormule5");
			this.ucFormule5.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucFormule5.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaDesignBindingSource, "UcFormula5", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ucFormule5.EditText = "";
			this.helpProvider.SetHelpKeyword(this.ucFormule5, resources.GetString("ucFormule5.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucFormule5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucFormule5.HelpNavigator"))));
			this.ucFormule5.Name = "ucFormule5";
			this.helpProvider.SetShowHelp(this.ucFormule5, ((bool)(resources.GetObject("ucFormule5.ShowHelp"))));
			// 
			// velreRaDesignBindingSource
			// 
			this.velreRaDesignBindingSource.DataSource = typeof(concretefastenings.VelreRaDesign);
			// 
			// ucFormula9
			// 
			resources.ApplyResources(this.ucFormula9, "ucFormula9");
			this.ucFormula9.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucFormula9.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaDesignBindingSource, "UcFormula9", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ucFormula9.EditText = "";
			this.helpProvider.SetHelpKeyword(this.ucFormula9, resources.GetString("ucFormula9.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucFormula9, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucFormula9.HelpNavigator"))));
			this.ucFormula9.Name = "ucFormula9";
			this.helpProvider.SetShowHelp(this.ucFormula9, ((bool)(resources.GetObject("ucFormula9.ShowHelp"))));
			// 
			// ucFormule4
			// 
			resources.ApplyResources(this.ucFormule4, "ucFormule4");
			this.ucFormule4.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucFormule4.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaDesignBindingSource, "UcFormula4", true));
			this.ucFormule4.EditText = "";
			this.helpProvider.SetHelpKeyword(this.ucFormule4, resources.GetString("ucFormule4.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucFormule4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucFormule4.HelpNavigator"))));
			this.ucFormule4.Name = "ucFormule4";
			this.helpProvider.SetShowHelp(this.ucFormule4, ((bool)(resources.GetObject("ucFormule4.ShowHelp"))));
			// 
			// ucFormule8
			// 
			resources.ApplyResources(this.ucFormule8, "ucFormule8");
			this.ucFormule8.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucFormule8.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaDesignBindingSource, "UcFormula8", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ucFormule8.EditText = "";
			this.helpProvider.SetHelpKeyword(this.ucFormule8, resources.GetString("ucFormule8.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucFormule8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucFormule8.HelpNavigator"))));
			this.ucFormule8.Name = "ucFormule8";
			this.helpProvider.SetShowHelp(this.ucFormule8, ((bool)(resources.GetObject("ucFormule8.ShowHelp"))));
			// 
			// ucFormule3
			// 
			resources.ApplyResources(this.ucFormule3, "ucFormule3");
			this.ucFormule3.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucFormule3.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaDesignBindingSource, "UcFormula3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ucFormule3.EditText = "";
			this.helpProvider.SetHelpKeyword(this.ucFormule3, resources.GetString("ucFormule3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucFormule3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucFormule3.HelpNavigator"))));
			this.ucFormule3.Name = "ucFormule3";
			this.helpProvider.SetShowHelp(this.ucFormule3, ((bool)(resources.GetObject("ucFormule3.ShowHelp"))));
			// 
			// ucFormule7
			// 
			resources.ApplyResources(this.ucFormule7, "ucFormule7");
			this.ucFormule7.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucFormule7.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaDesignBindingSource, "UcFormula7", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ucFormule7.EditText = "";
			this.helpProvider.SetHelpKeyword(this.ucFormule7, resources.GetString("ucFormule7.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucFormule7, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucFormule7.HelpNavigator"))));
			this.ucFormule7.Name = "ucFormule7";
			this.helpProvider.SetShowHelp(this.ucFormule7, ((bool)(resources.GetObject("ucFormule7.ShowHelp"))));
			// 
			// ucFormule2
			// 
			resources.ApplyResources(this.ucFormule2, "ucFormule2");
			this.ucFormule2.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucFormule2.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaDesignBindingSource, "UcFormula2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ucFormule2.EditText = "";
			this.helpProvider.SetHelpKeyword(this.ucFormule2, resources.GetString("ucFormule2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucFormule2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucFormule2.HelpNavigator"))));
			this.ucFormule2.Name = "ucFormule2";
			this.helpProvider.SetShowHelp(this.ucFormule2, ((bool)(resources.GetObject("ucFormule2.ShowHelp"))));
			// 
			// ucFormule6
			// 
			resources.ApplyResources(this.ucFormule6, "ucFormule6");
			this.ucFormule6.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucFormule6.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaDesignBindingSource, "UcFormula6", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ucFormule6.EditText = "";
			this.helpProvider.SetHelpKeyword(this.ucFormule6, resources.GetString("ucFormule6.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucFormule6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucFormule6.HelpNavigator"))));
			this.ucFormule6.Name = "ucFormule6";
			this.helpProvider.SetShowHelp(this.ucFormule6, ((bool)(resources.GetObject("ucFormule6.ShowHelp"))));
			// 
			// ucFormule1
			// 
			resources.ApplyResources(this.ucFormule1, "ucFormule1");
			this.ucFormule1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.ucFormule1.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaDesignBindingSource, "UcFormula1", true));
			this.ucFormule1.EditText = "";
			this.helpProvider.SetHelpKeyword(this.ucFormule1, resources.GetString("ucFormule1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucFormule1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucFormule1.HelpNavigator"))));
			this.ucFormule1.Name = "ucFormule1";
			this.helpProvider.SetShowHelp(this.ucFormule1, ((bool)(resources.GetObject("ucFormule1.ShowHelp"))));
			// 
			// ucFormula11
			// 
			this.ucFormula11.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			resources.ApplyResources(this.ucFormula11, "ucFormula11");
			this.ucFormula11.DataBindings.Add(new System.Windows.Forms.Binding("EditText", this.velreRaDesignBindingSource, "UcFormula11", true));
			this.ucFormula11.EditText = "";
			this.helpProvider.SetHelpKeyword(this.ucFormula11, resources.GetString("ucFormula11.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucFormula11, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucFormula11.HelpNavigator"))));
			this.ucFormula11.Name = "ucFormula11";
			this.helpProvider.SetShowHelp(this.ucFormula11, ((bool)(resources.GetObject("ucFormula11.ShowHelp"))));
			// 
			// lblVerbindingVoldoetNiet
			// 
			this.lblVerbindingVoldoetNiet.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblVerbindingVoldoetNiet.Appearance.Font")));
			this.lblVerbindingVoldoetNiet.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblVerbindingVoldoetNiet.Appearance.ForeColor")));
			this.lblVerbindingVoldoetNiet.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.lblVerbindingVoldoetNiet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.velreRaDesignBindingSource, "ConnectionSuffices", true));
			resources.ApplyResources(this.lblVerbindingVoldoetNiet, "lblVerbindingVoldoetNiet");
			this.lblVerbindingVoldoetNiet.Name = "lblVerbindingVoldoetNiet";
			this.helpProvider.SetShowHelp(this.lblVerbindingVoldoetNiet, ((bool)(resources.GetObject("lblVerbindingVoldoetNiet.ShowHelp"))));
			// 
			// dxErrorProvider1
			// 
			this.dxErrorProvider1.ContainerControl = this;
			this.dxErrorProvider1.DataSource = this.velreRaModelBindingSource;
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
			// ankerListBindingSource
			// 
			this.ankerListBindingSource.DataMember = "AnkerList";
			this.ankerListBindingSource.DataSource = this.soldarixZenmevelAnkerFactoryBindingSource;
			// 
			// helpProvider
			// 
			resources.ApplyResources(this.helpProvider, "helpProvider");
			// 
			// dlgBerekeningVelreRa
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
			this.LookAndFeel.SkinName = "Black";
			this.Name = "dlgBerekeningVelreRa";
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			((System.ComponentModel.ISupportInitialize)(this.grpBeton)).EndInit();
			this.grpBeton.ResumeLayout(false);
			this.grpBeton.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.velreRaModelBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpBetonElement)).EndInit();
			this.grpBetonElement.ResumeLayout(false);
			this.grpBetonElement.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpAnkerConfiguratie)).EndInit();
			this.grpAnkerConfiguratie.ResumeLayout(false);
			this.grpAnkerConfiguratie.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtOpmerkingen.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboHijsSituatie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgcomboAnkerPlaats.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpBelasting)).EndInit();
			this.grpBelasting.ResumeLayout(false);
			this.grpBelasting.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTopHoek.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKleefFactor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStootFactor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHijshoekFactor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpAnker)).EndInit();
			this.grpAnker.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.comboAlleAnkers.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.soldarixZenmevelAnkerFactoryBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpBerekeningsresultaten)).EndInit();
			this.grpBerekeningsresultaten.ResumeLayout(false);
			this.grpBerekeningsresultaten.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.velreRaDesignBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ankerListBindingSource)).EndInit();
			this.ResumeLayout(false);

        }


        #endregion Component Designer generated code
        #endregion

        /// <summary>
        /// Container passed to the components created in InitializeComponent, so that Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblDikteElement;
        private DevExpress.XtraEditors.GroupControl grpBeton;
        private SpecialTextControl txtHoogteBeton;
        private DevExpress.XtraEditors.GroupControl grpAnkerConfiguratie;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgcomboAnkerPlaats;
        private SpecialTextControl txtc1_1;
        private DevExpress.XtraEditors.GroupControl grpBelasting;
        private SpecialTextControl txtc2_1;
        private SpecialTextControl txtc1_2;
        private SpecialTextControl txtc2_2;
        private DevExpress.XtraEditors.GroupControl grpAnker;
        private DevExpress.XtraEditors.SimpleButton btnMogelijkheden;
        private DevExpress.XtraEditors.GroupControl grpBerekeningsresultaten;
        private UCTextControl ucFormule1;
        private DevExpress.XtraEditors.LabelControl lblVerbindingVoldoetNiet;
        private System.Windows.Forms.ImageList imageListAnkerConfiguratie;
        private System.Windows.Forms.ImageList imageListAnkerplaatsing;
        private System.Windows.Forms.BindingSource velreRaModelBindingSource;
        private DevExpress.XtraEditors.LookUpEdit comboAlleAnkers;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private System.Windows.Forms.BindingSource velreRaDesignBindingSource;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblc2_1;
        private DevExpress.XtraEditors.LabelControl lblc1_1;
        private DevExpress.XtraEditors.LabelControl lblc2_2;
        private DevExpress.XtraEditors.LabelControl lblc1_2;
        private System.Windows.Forms.BindingSource soldarixZenmevelAnkerFactoryBindingSource;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraEditors.LabelControl lblGewichtElement;
        private SpecialTextControl txtGewichtElement;
        private DevExpress.XtraEditors.LabelControl lblBetondruksterkte;
        private SpecialTextControl txtBetondruksterkte;
        private DevExpress.XtraEditors.TextEdit txtStootFactor;
        private DevExpress.XtraEditors.LabelControl lblStootFactor;
        private DevExpress.XtraEditors.TextEdit txtHijshoekFactor;
        private DevExpress.XtraEditors.LabelControl lblHijshoekfactor;
        private DevExpress.XtraEditors.TextEdit txtKleefFactor;
        private DevExpress.XtraEditors.LabelControl lblKleefFactor;
        private SpecialTextControl txtFOptredend;
        private DevExpress.XtraEditors.LabelControl lblFOptredend;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private UCTextControl ucFormule5;
        private UCTextControl ucFormula9;
        private UCTextControl ucFormule4;
        private UCTextControl ucFormule8;
        private UCTextControl ucFormule3;
        private UCTextControl ucFormule7;
        private UCTextControl ucFormule2;
        private UCTextControl ucFormule6;
        private DevExpress.XtraEditors.LabelControl lblAantalAnkers;
        private SpecialTextControl specialTextControl1;
		private System.Windows.Forms.BindingSource ankerListBindingSource;
		private System.Windows.Forms.HelpProvider helpProvider;
		private DevExpress.XtraEditors.MemoEdit txtOpmerkingen;
		private DevExpress.XtraEditors.ComboBoxEdit comboHijsSituatie;
		private DevExpress.XtraEditors.LabelControl lblHijsSituatie;
		private DevExpress.XtraEditors.LabelControl lblOpmerkingen;
        private SpecialTextControl txtBreedteBeton;
        private DevExpress.XtraEditors.LabelControl lblBreedteBeton;
        private SpecialTextControl txtLengteBeton;
        private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.GroupControl grpBetonElement;
        private DevExpress.XtraEditors.LabelControl lblDekking;
        private SpecialTextControl txtDekking;
        private DevExpress.XtraEditors.LabelControl txtGraden;
        private DevExpress.XtraEditors.TextEdit txtTopHoek;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private UCTextControl ucFormula11;
	}
}
