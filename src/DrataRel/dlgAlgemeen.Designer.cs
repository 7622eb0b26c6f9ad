namespace DrataRel
{
    partial class dlgAlgemeen
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgAlgemeen));
            this.grpProjectgegevens = new DevExpress.XtraEditors.GroupControl();
            this.lblKlant = new DevExpress.XtraEditors.LabelControl();
            this.txtKlant = new DevExpress.XtraEditors.TextEdit();
            this.projectgegevensBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.comboDatum = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblGebruiker = new DevExpress.XtraEditors.LabelControl();
            this.txtGebruiker = new DevExpress.XtraEditors.TextEdit();
            this.lblOnderdeel = new DevExpress.XtraEditors.LabelControl();
            this.txtOnderdeel = new DevExpress.XtraEditors.TextEdit();
            this.lblProjectOmschrijving = new DevExpress.XtraEditors.LabelControl();
            this.txtProjectOmschrijving = new DevExpress.XtraEditors.TextEdit();
            this.grpNormen = new DevExpress.XtraEditors.GroupControl();
            this.groupHijsankers = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupHijsberekening = new DevExpress.XtraEditors.RadioGroup();
            this.groupBevestigingsankers = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupBevestigingsAnkers = new DevExpress.XtraEditors.RadioGroup();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.grpProjectgegevens)).BeginInit();
            this.grpProjectgegevens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKlant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectgegevensBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDatum.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGebruiker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnderdeel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectOmschrijving.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNormen)).BeginInit();
            this.grpNormen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupHijsankers)).BeginInit();
            this.groupHijsankers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupHijsberekening.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBevestigingsankers)).BeginInit();
            this.groupBevestigingsankers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupBevestigingsAnkers.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpProjectgegevens
            // 
            resources.ApplyResources(this.grpProjectgegevens, "grpProjectgegevens");
            this.grpProjectgegevens.Controls.Add(this.lblKlant);
            this.grpProjectgegevens.Controls.Add(this.txtKlant);
            this.grpProjectgegevens.Controls.Add(this.comboDatum);
            this.grpProjectgegevens.Controls.Add(this.labelControl1);
            this.grpProjectgegevens.Controls.Add(this.lblGebruiker);
            this.grpProjectgegevens.Controls.Add(this.txtGebruiker);
            this.grpProjectgegevens.Controls.Add(this.lblOnderdeel);
            this.grpProjectgegevens.Controls.Add(this.txtOnderdeel);
            this.grpProjectgegevens.Controls.Add(this.lblProjectOmschrijving);
            this.grpProjectgegevens.Controls.Add(this.txtProjectOmschrijving);
            this.helpProvider.SetHelpKeyword(this.grpProjectgegevens, resources.GetString("grpProjectgegevens.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.grpProjectgegevens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpProjectgegevens.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.grpProjectgegevens, resources.GetString("grpProjectgegevens.HelpString"));
            this.grpProjectgegevens.Name = "grpProjectgegevens";
            this.helpProvider.SetShowHelp(this.grpProjectgegevens, ((bool)(resources.GetObject("grpProjectgegevens.ShowHelp"))));
            // 
            // lblKlant
            // 
            resources.ApplyResources(this.lblKlant, "lblKlant");
            this.helpProvider.SetHelpKeyword(this.lblKlant, resources.GetString("lblKlant.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblKlant, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblKlant.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblKlant, resources.GetString("lblKlant.HelpString"));
            this.lblKlant.Name = "lblKlant";
            this.helpProvider.SetShowHelp(this.lblKlant, ((bool)(resources.GetObject("lblKlant.ShowHelp"))));
            // 
            // txtKlant
            // 
            resources.ApplyResources(this.txtKlant, "txtKlant");
            this.txtKlant.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectgegevensBindingSource, "Klant", true));
            this.helpProvider.SetHelpKeyword(this.txtKlant, resources.GetString("txtKlant.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtKlant, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtKlant.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtKlant, resources.GetString("txtKlant.HelpString"));
            this.txtKlant.Name = "txtKlant";
            this.txtKlant.Properties.AccessibleDescription = resources.GetString("txtKlant.Properties.AccessibleDescription");
            this.txtKlant.Properties.AccessibleName = resources.GetString("txtKlant.Properties.AccessibleName");
            this.txtKlant.Properties.AutoHeight = ((bool)(resources.GetObject("txtKlant.Properties.AutoHeight")));
            this.txtKlant.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtKlant.Properties.Mask.AutoComplete")));
            this.txtKlant.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtKlant.Properties.Mask.BeepOnError")));
            this.txtKlant.Properties.Mask.EditMask = resources.GetString("txtKlant.Properties.Mask.EditMask");
            this.txtKlant.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtKlant.Properties.Mask.IgnoreMaskBlank")));
            this.txtKlant.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtKlant.Properties.Mask.MaskType")));
            this.txtKlant.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtKlant.Properties.Mask.PlaceHolder")));
            this.txtKlant.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtKlant.Properties.Mask.SaveLiteral")));
            this.txtKlant.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtKlant.Properties.Mask.ShowPlaceHolders")));
            this.txtKlant.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtKlant.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtKlant.Properties.NullValuePrompt = resources.GetString("txtKlant.Properties.NullValuePrompt");
            this.txtKlant.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtKlant.Properties.NullValuePromptShowForEmptyValue")));
            this.helpProvider.SetShowHelp(this.txtKlant, ((bool)(resources.GetObject("txtKlant.ShowHelp"))));
            // 
            // projectgegevensBindingSource
            // 
            this.projectgegevensBindingSource.DataSource = typeof(concretefastenings.Projectgegevens);
            // 
            // comboDatum
            // 
            resources.ApplyResources(this.comboDatum, "comboDatum");
            this.comboDatum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.projectgegevensBindingSource, "Datum", true));
            this.helpProvider.SetHelpKeyword(this.comboDatum, resources.GetString("comboDatum.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.comboDatum, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("comboDatum.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.comboDatum, resources.GetString("comboDatum.HelpString"));
            this.comboDatum.Name = "comboDatum";
            this.comboDatum.Properties.AccessibleDescription = resources.GetString("comboDatum.Properties.AccessibleDescription");
            this.comboDatum.Properties.AccessibleName = resources.GetString("comboDatum.Properties.AccessibleName");
            this.comboDatum.Properties.AutoHeight = ((bool)(resources.GetObject("comboDatum.Properties.AutoHeight")));
            this.comboDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboDatum.Properties.Buttons"))))});
            this.comboDatum.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboDatum.Properties.Mask.AutoComplete")));
            this.comboDatum.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboDatum.Properties.Mask.BeepOnError")));
            this.comboDatum.Properties.Mask.EditMask = resources.GetString("comboDatum.Properties.Mask.EditMask");
            this.comboDatum.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboDatum.Properties.Mask.IgnoreMaskBlank")));
            this.comboDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboDatum.Properties.Mask.MaskType")));
            this.comboDatum.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboDatum.Properties.Mask.PlaceHolder")));
            this.comboDatum.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboDatum.Properties.Mask.SaveLiteral")));
            this.comboDatum.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboDatum.Properties.Mask.ShowPlaceHolders")));
            this.comboDatum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboDatum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboDatum.Properties.NullValuePrompt = resources.GetString("comboDatum.Properties.NullValuePrompt");
            this.comboDatum.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboDatum.Properties.NullValuePromptShowForEmptyValue")));
            this.comboDatum.Properties.VistaTimeProperties.AccessibleDescription = resources.GetString("comboDatum.Properties.VistaTimeProperties.AccessibleDescription");
            this.comboDatum.Properties.VistaTimeProperties.AccessibleName = resources.GetString("comboDatum.Properties.VistaTimeProperties.AccessibleName");
            this.comboDatum.Properties.VistaTimeProperties.AutoHeight = ((bool)(resources.GetObject("comboDatum.Properties.VistaTimeProperties.AutoHeight")));
            this.comboDatum.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.comboDatum.Properties.VistaTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboDatum.Properties.VistaTimeProperties.Mask.AutoComplete")));
            this.comboDatum.Properties.VistaTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("comboDatum.Properties.VistaTimeProperties.Mask.BeepOnError")));
            this.comboDatum.Properties.VistaTimeProperties.Mask.EditMask = resources.GetString("comboDatum.Properties.VistaTimeProperties.Mask.EditMask");
            this.comboDatum.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboDatum.Properties.VistaTimeProperties.Mask.IgnoreMaskBlank")));
            this.comboDatum.Properties.VistaTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboDatum.Properties.VistaTimeProperties.Mask.MaskType")));
            this.comboDatum.Properties.VistaTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("comboDatum.Properties.VistaTimeProperties.Mask.PlaceHolder")));
            this.comboDatum.Properties.VistaTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboDatum.Properties.VistaTimeProperties.Mask.SaveLiteral")));
            this.comboDatum.Properties.VistaTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboDatum.Properties.VistaTimeProperties.Mask.ShowPlaceHolders")));
            this.comboDatum.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboDatum.Properties.VistaTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.comboDatum.Properties.VistaTimeProperties.NullValuePrompt = resources.GetString("comboDatum.Properties.VistaTimeProperties.NullValuePrompt");
            this.comboDatum.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("comboDatum.Properties.VistaTimeProperties.NullValuePromptShowForEmptyValue")));
            this.helpProvider.SetShowHelp(this.comboDatum, ((bool)(resources.GetObject("comboDatum.ShowHelp"))));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.helpProvider.SetHelpKeyword(this.labelControl1, resources.GetString("labelControl1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.labelControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("labelControl1.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.labelControl1, resources.GetString("labelControl1.HelpString"));
            this.labelControl1.Name = "labelControl1";
            this.helpProvider.SetShowHelp(this.labelControl1, ((bool)(resources.GetObject("labelControl1.ShowHelp"))));
            // 
            // lblGebruiker
            // 
            resources.ApplyResources(this.lblGebruiker, "lblGebruiker");
            this.helpProvider.SetHelpKeyword(this.lblGebruiker, resources.GetString("lblGebruiker.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblGebruiker, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblGebruiker.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblGebruiker, resources.GetString("lblGebruiker.HelpString"));
            this.lblGebruiker.Name = "lblGebruiker";
            this.helpProvider.SetShowHelp(this.lblGebruiker, ((bool)(resources.GetObject("lblGebruiker.ShowHelp"))));
            // 
            // txtGebruiker
            // 
            resources.ApplyResources(this.txtGebruiker, "txtGebruiker");
            this.txtGebruiker.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectgegevensBindingSource, "Gebruiker", true));
            this.helpProvider.SetHelpKeyword(this.txtGebruiker, resources.GetString("txtGebruiker.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtGebruiker, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtGebruiker.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtGebruiker, resources.GetString("txtGebruiker.HelpString"));
            this.txtGebruiker.Name = "txtGebruiker";
            this.txtGebruiker.Properties.AccessibleDescription = resources.GetString("txtGebruiker.Properties.AccessibleDescription");
            this.txtGebruiker.Properties.AccessibleName = resources.GetString("txtGebruiker.Properties.AccessibleName");
            this.txtGebruiker.Properties.AutoHeight = ((bool)(resources.GetObject("txtGebruiker.Properties.AutoHeight")));
            this.txtGebruiker.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtGebruiker.Properties.Mask.AutoComplete")));
            this.txtGebruiker.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtGebruiker.Properties.Mask.BeepOnError")));
            this.txtGebruiker.Properties.Mask.EditMask = resources.GetString("txtGebruiker.Properties.Mask.EditMask");
            this.txtGebruiker.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtGebruiker.Properties.Mask.IgnoreMaskBlank")));
            this.txtGebruiker.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtGebruiker.Properties.Mask.MaskType")));
            this.txtGebruiker.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtGebruiker.Properties.Mask.PlaceHolder")));
            this.txtGebruiker.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtGebruiker.Properties.Mask.SaveLiteral")));
            this.txtGebruiker.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtGebruiker.Properties.Mask.ShowPlaceHolders")));
            this.txtGebruiker.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtGebruiker.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtGebruiker.Properties.NullValuePrompt = resources.GetString("txtGebruiker.Properties.NullValuePrompt");
            this.txtGebruiker.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtGebruiker.Properties.NullValuePromptShowForEmptyValue")));
            this.helpProvider.SetShowHelp(this.txtGebruiker, ((bool)(resources.GetObject("txtGebruiker.ShowHelp"))));
            // 
            // lblOnderdeel
            // 
            resources.ApplyResources(this.lblOnderdeel, "lblOnderdeel");
            this.helpProvider.SetHelpKeyword(this.lblOnderdeel, resources.GetString("lblOnderdeel.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblOnderdeel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblOnderdeel.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblOnderdeel, resources.GetString("lblOnderdeel.HelpString"));
            this.lblOnderdeel.Name = "lblOnderdeel";
            this.helpProvider.SetShowHelp(this.lblOnderdeel, ((bool)(resources.GetObject("lblOnderdeel.ShowHelp"))));
            // 
            // txtOnderdeel
            // 
            resources.ApplyResources(this.txtOnderdeel, "txtOnderdeel");
            this.txtOnderdeel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectgegevensBindingSource, "Onderdeel", true));
            this.helpProvider.SetHelpKeyword(this.txtOnderdeel, resources.GetString("txtOnderdeel.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtOnderdeel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtOnderdeel.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtOnderdeel, resources.GetString("txtOnderdeel.HelpString"));
            this.txtOnderdeel.Name = "txtOnderdeel";
            this.txtOnderdeel.Properties.AccessibleDescription = resources.GetString("txtOnderdeel.Properties.AccessibleDescription");
            this.txtOnderdeel.Properties.AccessibleName = resources.GetString("txtOnderdeel.Properties.AccessibleName");
            this.txtOnderdeel.Properties.AutoHeight = ((bool)(resources.GetObject("txtOnderdeel.Properties.AutoHeight")));
            this.txtOnderdeel.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtOnderdeel.Properties.Mask.AutoComplete")));
            this.txtOnderdeel.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtOnderdeel.Properties.Mask.BeepOnError")));
            this.txtOnderdeel.Properties.Mask.EditMask = resources.GetString("txtOnderdeel.Properties.Mask.EditMask");
            this.txtOnderdeel.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtOnderdeel.Properties.Mask.IgnoreMaskBlank")));
            this.txtOnderdeel.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtOnderdeel.Properties.Mask.MaskType")));
            this.txtOnderdeel.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtOnderdeel.Properties.Mask.PlaceHolder")));
            this.txtOnderdeel.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtOnderdeel.Properties.Mask.SaveLiteral")));
            this.txtOnderdeel.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtOnderdeel.Properties.Mask.ShowPlaceHolders")));
            this.txtOnderdeel.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtOnderdeel.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtOnderdeel.Properties.NullValuePrompt = resources.GetString("txtOnderdeel.Properties.NullValuePrompt");
            this.txtOnderdeel.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtOnderdeel.Properties.NullValuePromptShowForEmptyValue")));
            this.helpProvider.SetShowHelp(this.txtOnderdeel, ((bool)(resources.GetObject("txtOnderdeel.ShowHelp"))));
            // 
            // lblProjectOmschrijving
            // 
            resources.ApplyResources(this.lblProjectOmschrijving, "lblProjectOmschrijving");
            this.helpProvider.SetHelpKeyword(this.lblProjectOmschrijving, resources.GetString("lblProjectOmschrijving.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblProjectOmschrijving, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblProjectOmschrijving.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblProjectOmschrijving, resources.GetString("lblProjectOmschrijving.HelpString"));
            this.lblProjectOmschrijving.Name = "lblProjectOmschrijving";
            this.helpProvider.SetShowHelp(this.lblProjectOmschrijving, ((bool)(resources.GetObject("lblProjectOmschrijving.ShowHelp"))));
            // 
            // txtProjectOmschrijving
            // 
            resources.ApplyResources(this.txtProjectOmschrijving, "txtProjectOmschrijving");
            this.txtProjectOmschrijving.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.projectgegevensBindingSource, "ProjectOmschrijving", true));
            this.helpProvider.SetHelpKeyword(this.txtProjectOmschrijving, resources.GetString("txtProjectOmschrijving.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.txtProjectOmschrijving, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtProjectOmschrijving.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.txtProjectOmschrijving, resources.GetString("txtProjectOmschrijving.HelpString"));
            this.txtProjectOmschrijving.Name = "txtProjectOmschrijving";
            this.txtProjectOmschrijving.Properties.AccessibleDescription = resources.GetString("txtProjectOmschrijving.Properties.AccessibleDescription");
            this.txtProjectOmschrijving.Properties.AccessibleName = resources.GetString("txtProjectOmschrijving.Properties.AccessibleName");
            this.txtProjectOmschrijving.Properties.AutoHeight = ((bool)(resources.GetObject("txtProjectOmschrijving.Properties.AutoHeight")));
            this.txtProjectOmschrijving.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("txtProjectOmschrijving.Properties.Mask.AutoComplete")));
            this.txtProjectOmschrijving.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtProjectOmschrijving.Properties.Mask.BeepOnError")));
            this.txtProjectOmschrijving.Properties.Mask.EditMask = resources.GetString("txtProjectOmschrijving.Properties.Mask.EditMask");
            this.txtProjectOmschrijving.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("txtProjectOmschrijving.Properties.Mask.IgnoreMaskBlank")));
            this.txtProjectOmschrijving.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtProjectOmschrijving.Properties.Mask.MaskType")));
            this.txtProjectOmschrijving.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("txtProjectOmschrijving.Properties.Mask.PlaceHolder")));
            this.txtProjectOmschrijving.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("txtProjectOmschrijving.Properties.Mask.SaveLiteral")));
            this.txtProjectOmschrijving.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtProjectOmschrijving.Properties.Mask.ShowPlaceHolders")));
            this.txtProjectOmschrijving.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtProjectOmschrijving.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtProjectOmschrijving.Properties.NullValuePrompt = resources.GetString("txtProjectOmschrijving.Properties.NullValuePrompt");
            this.txtProjectOmschrijving.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("txtProjectOmschrijving.Properties.NullValuePromptShowForEmptyValue")));
            this.helpProvider.SetShowHelp(this.txtProjectOmschrijving, ((bool)(resources.GetObject("txtProjectOmschrijving.ShowHelp"))));
            // 
            // grpNormen
            // 
            resources.ApplyResources(this.grpNormen, "grpNormen");
            this.grpNormen.Controls.Add(this.groupHijsankers);
            this.grpNormen.Controls.Add(this.groupBevestigingsankers);
            this.helpProvider.SetHelpKeyword(this.grpNormen, resources.GetString("grpNormen.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.grpNormen, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpNormen.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.grpNormen, resources.GetString("grpNormen.HelpString"));
            this.grpNormen.Name = "grpNormen";
            this.helpProvider.SetShowHelp(this.grpNormen, ((bool)(resources.GetObject("grpNormen.ShowHelp"))));
            // 
            // groupHijsankers
            // 
            resources.ApplyResources(this.groupHijsankers, "groupHijsankers");
            this.groupHijsankers.Controls.Add(this.radioGroupHijsberekening);
            this.helpProvider.SetHelpKeyword(this.groupHijsankers, resources.GetString("groupHijsankers.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.groupHijsankers, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupHijsankers.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupHijsankers, resources.GetString("groupHijsankers.HelpString"));
            this.groupHijsankers.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupHijsankers.LookAndFeel.UseWindowsXPTheme = true;
            this.groupHijsankers.Name = "groupHijsankers";
            this.helpProvider.SetShowHelp(this.groupHijsankers, ((bool)(resources.GetObject("groupHijsankers.ShowHelp"))));
            // 
            // radioGroupHijsberekening
            // 
            resources.ApplyResources(this.radioGroupHijsberekening, "radioGroupHijsberekening");
            this.helpProvider.SetHelpKeyword(this.radioGroupHijsberekening, resources.GetString("radioGroupHijsberekening.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radioGroupHijsberekening, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioGroupHijsberekening.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.radioGroupHijsberekening, resources.GetString("radioGroupHijsberekening.HelpString"));
            this.radioGroupHijsberekening.Name = "radioGroupHijsberekening";
            this.radioGroupHijsberekening.Properties.AccessibleDescription = resources.GetString("radioGroupHijsberekening.Properties.AccessibleDescription");
            this.radioGroupHijsberekening.Properties.AccessibleName = resources.GetString("radioGroupHijsberekening.Properties.AccessibleName");
            this.radioGroupHijsberekening.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupHijsberekening.Properties.Appearance.BackColor")));
            this.radioGroupHijsberekening.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("radioGroupHijsberekening.Properties.Appearance.GradientMode")));
            this.radioGroupHijsberekening.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("radioGroupHijsberekening.Properties.Appearance.Image")));
            this.radioGroupHijsberekening.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupHijsberekening.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupHijsberekening.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupHijsberekening.Properties.Items"))), resources.GetString("radioGroupHijsberekening.Properties.Items1"))});
            this.helpProvider.SetShowHelp(this.radioGroupHijsberekening, ((bool)(resources.GetObject("radioGroupHijsberekening.ShowHelp"))));
            this.radioGroupHijsberekening.SelectedIndexChanged += new System.EventHandler(this.radioGroupHijsberekening_SelectedIndexChanged);
            // 
            // groupBevestigingsankers
            // 
            resources.ApplyResources(this.groupBevestigingsankers, "groupBevestigingsankers");
            this.groupBevestigingsankers.Controls.Add(this.radioGroupBevestigingsAnkers);
            this.helpProvider.SetHelpKeyword(this.groupBevestigingsankers, resources.GetString("groupBevestigingsankers.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.groupBevestigingsankers, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBevestigingsankers.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.groupBevestigingsankers, resources.GetString("groupBevestigingsankers.HelpString"));
            this.groupBevestigingsankers.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupBevestigingsankers.LookAndFeel.UseWindowsXPTheme = true;
            this.groupBevestigingsankers.Name = "groupBevestigingsankers";
            this.helpProvider.SetShowHelp(this.groupBevestigingsankers, ((bool)(resources.GetObject("groupBevestigingsankers.ShowHelp"))));
            // 
            // radioGroupBevestigingsAnkers
            // 
            resources.ApplyResources(this.radioGroupBevestigingsAnkers, "radioGroupBevestigingsAnkers");
            this.helpProvider.SetHelpKeyword(this.radioGroupBevestigingsAnkers, resources.GetString("radioGroupBevestigingsAnkers.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radioGroupBevestigingsAnkers, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radioGroupBevestigingsAnkers.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.radioGroupBevestigingsAnkers, resources.GetString("radioGroupBevestigingsAnkers.HelpString"));
            this.radioGroupBevestigingsAnkers.Name = "radioGroupBevestigingsAnkers";
            this.radioGroupBevestigingsAnkers.Properties.AccessibleDescription = resources.GetString("radioGroupBevestigingsAnkers.Properties.AccessibleDescription");
            this.radioGroupBevestigingsAnkers.Properties.AccessibleName = resources.GetString("radioGroupBevestigingsAnkers.Properties.AccessibleName");
            this.radioGroupBevestigingsAnkers.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupBevestigingsAnkers.Properties.Appearance.BackColor")));
            this.radioGroupBevestigingsAnkers.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("radioGroupBevestigingsAnkers.Properties.Appearance.GradientMode")));
            this.radioGroupBevestigingsAnkers.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("radioGroupBevestigingsAnkers.Properties.Appearance.Image")));
            this.radioGroupBevestigingsAnkers.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupBevestigingsAnkers.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupBevestigingsAnkers.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupBevestigingsAnkers.Properties.Items"))), resources.GetString("radioGroupBevestigingsAnkers.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupBevestigingsAnkers.Properties.Items2"))), resources.GetString("radioGroupBevestigingsAnkers.Properties.Items3"))});
            this.helpProvider.SetShowHelp(this.radioGroupBevestigingsAnkers, ((bool)(resources.GetObject("radioGroupBevestigingsAnkers.ShowHelp"))));
            this.radioGroupBevestigingsAnkers.SelectedIndexChanged += new System.EventHandler(this.radioGroupBevestigingsAnkers_SelectedIndexChanged);
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // dlgAlgemeen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grpNormen);
            this.Controls.Add(this.grpProjectgegevens);
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.Name = "dlgAlgemeen";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Load += new System.EventHandler(this.dlgAlgemeen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpProjectgegevens)).EndInit();
            this.grpProjectgegevens.ResumeLayout(false);
            this.grpProjectgegevens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKlant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.projectgegevensBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDatum.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGebruiker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnderdeel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectOmschrijving.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNormen)).EndInit();
            this.grpNormen.ResumeLayout(false);
            this.grpNormen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupHijsankers)).EndInit();
            this.groupHijsankers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupHijsberekening.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBevestigingsankers)).EndInit();
            this.groupBevestigingsankers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupBevestigingsAnkers.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpProjectgegevens;
        private DevExpress.XtraEditors.LabelControl lblProjectOmschrijving;
        private DevExpress.XtraEditors.TextEdit txtProjectOmschrijving;
        private DevExpress.XtraEditors.DateEdit comboDatum;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblGebruiker;
        private DevExpress.XtraEditors.TextEdit txtGebruiker;
        private DevExpress.XtraEditors.LabelControl lblOnderdeel;
        private DevExpress.XtraEditors.TextEdit txtOnderdeel;
        private DevExpress.XtraEditors.GroupControl grpNormen;
        private System.Windows.Forms.BindingSource projectgegevensBindingSource;
        private System.Windows.Forms.HelpProvider helpProvider;
        private DevExpress.XtraEditors.GroupControl groupHijsankers;
        private DevExpress.XtraEditors.GroupControl groupBevestigingsankers;
        private DevExpress.XtraEditors.RadioGroup radioGroupHijsberekening;
        private DevExpress.XtraEditors.RadioGroup radioGroupBevestigingsAnkers;
        private DevExpress.XtraEditors.LabelControl lblKlant;
        private DevExpress.XtraEditors.TextEdit txtKlant;
    }
}
