namespace WelroLio
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraBars.BarSubItem menuFile;
        private DevExpress.XtraBars.BarSubItem mHelp;
        private DevExpress.XtraBars.BarButtonItem menuitemSluiten;
        private DevExpress.XtraBars.BarButtonItem menuitemOpslaanAls;
        private DevExpress.XtraBars.BarButtonItem menuitemAfdrukVoorbeeld;
        private DevExpress.XtraBars.BarButtonItem iBold;
        private DevExpress.XtraBars.BarButtonItem iAlignRight;
        private DevExpress.XtraBars.BarButtonItem iCenter;
        private DevExpress.XtraBars.BarButtonItem iUnderline;
        private DevExpress.XtraBars.BarButtonItem iAlignLeft;
        private DevExpress.XtraBars.BarButtonItem iItalic;
        private DevExpress.XtraBars.BarButtonItem iFont;
        private DevExpress.XtraBars.BarButtonItem iBullets;
        private DevExpress.XtraBars.BarButtonItem iProtected;
        private DevExpress.XtraBars.BarButtonItem iFontColor;
        private DevExpress.XtraBars.BarButtonItem menuitemWebLink;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem iEdit;
        private DevExpress.XtraBars.BarStaticItem sDocName;
        private DevExpress.XtraBars.BarStaticItem sModifier;
        private DevExpress.XtraBars.BarToolbarsListItem iToolBars;
        private DevExpress.XtraBars.Bar menubar;
        private DevExpress.XtraBars.Bar toolstripStandard;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarSubItem menuitemPaintStyle;
        private DevExpress.XtraBars.BarButtonItem ipsWXP;
        private DevExpress.XtraBars.BarButtonItem ipsOXP;
        private DevExpress.XtraBars.BarButtonItem ipsO2K;
        private DevExpress.XtraBars.BarButtonItem ipsO3;
        private DevExpress.XtraBars.BarButtonItem ipsDefault;
        private System.Windows.Forms.ImageList imageList2;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private DevExpress.XtraBars.BarButtonItem iAbout;
        private DevExpress.XtraBars.BarButtonItem menuitemAfsluiten;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarSubItem menuitemToolbars;
        private DevExpress.XtraBars.BarToolbarsListItem menuitemToolbarList;
        private DevExpress.XtraBars.BarSubItem menuitemTaal;
        private DevExpress.XtraBars.BarButtonItem menuitemNederlands;
        private DevExpress.XtraBars.BarButtonItem menuitemEnglish;
        private DevExpress.XtraBars.BarSubItem menuitemFile;
        private DevExpress.XtraBars.BarButtonItem menuitemNew;
        private DevExpress.XtraBars.BarButtonItem menuitemOpen;
        private DevExpress.XtraBars.BarButtonItem menuitemClose;
        private DevExpress.XtraBars.BarButtonItem menuitemSave;
        private DevExpress.XtraBars.BarButtonItem menuitemSaveAs;
        private DevExpress.XtraBars.BarButtonItem menuitemPrintPreview;
        private DevExpress.XtraBars.BarButtonItem menuitemPrint;
        private DevExpress.XtraBars.BarButtonItem menuitemPrintRTF;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarSubItem menuitemRecenteBestanden;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem menuitemWebLink2;
        private DevExpress.XtraBars.BarButtonItem menuitemHelp;
        private System.Windows.Forms.HelpProvider helpProviderMain;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mHelp = new DevExpress.XtraBars.BarSubItem();
            this.menuitemWebLink = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemWebLink2 = new DevExpress.XtraBars.BarButtonItem();
            this.iAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.iCenter = new DevExpress.XtraBars.BarButtonItem();
            this.iEdit = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.iFont = new DevExpress.XtraBars.BarButtonItem();
            this.iBullets = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.menubar = new DevExpress.XtraBars.Bar();
            this.menuitemFile = new DevExpress.XtraBars.BarSubItem();
            this.menuitemNew = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemSave = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemPrintPreview = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemPrintRTF = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemRecenteBestanden = new DevExpress.XtraBars.BarSubItem();
            this.menuitemClose = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.menuitemTaal = new DevExpress.XtraBars.BarSubItem();
            this.menuitemNederlands = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemEnglish = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemToolbars = new DevExpress.XtraBars.BarSubItem();
            this.menuitemToolbarList = new DevExpress.XtraBars.BarToolbarsListItem();
            this.menuitemPaintStyle = new DevExpress.XtraBars.BarSubItem();
            this.ipsDefault = new DevExpress.XtraBars.BarButtonItem();
            this.ipsWXP = new DevExpress.XtraBars.BarButtonItem();
            this.ipsOXP = new DevExpress.XtraBars.BarButtonItem();
            this.ipsO2K = new DevExpress.XtraBars.BarButtonItem();
            this.ipsO3 = new DevExpress.XtraBars.BarButtonItem();
            this.toolstripStandard = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.sModifier = new DevExpress.XtraBars.BarStaticItem();
            this.sDocName = new DevExpress.XtraBars.BarStaticItem();
            this.barAndDockingController = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.menuitemSluiten = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemOpslaanAls = new DevExpress.XtraBars.BarButtonItem();
            this.menuitemAfdrukVoorbeeld = new DevExpress.XtraBars.BarButtonItem();
            this.menuFile = new DevExpress.XtraBars.BarSubItem();
            this.menuitemAfsluiten = new DevExpress.XtraBars.BarButtonItem();
            this.iProtected = new DevExpress.XtraBars.BarButtonItem();
            this.iBold = new DevExpress.XtraBars.BarButtonItem();
            this.iItalic = new DevExpress.XtraBars.BarButtonItem();
            this.iUnderline = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignLeft = new DevExpress.XtraBars.BarButtonItem();
            this.iAlignRight = new DevExpress.XtraBars.BarButtonItem();
            this.iFontColor = new DevExpress.XtraBars.BarButtonItem();
            this.iToolBars = new DevExpress.XtraBars.BarToolbarsListItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.helpProviderMain = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mHelp
            // 
            resources.ApplyResources(this.mHelp, "mHelp");
            this.mHelp.CategoryGuid = new System.Guid("02ed6c1c-df85-47f8-9572-b20022d647f9");
            this.mHelp.Id = 23;
            this.mHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemWebLink),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemWebLink2),
            new DevExpress.XtraBars.LinkPersistInfo(this.iAbout, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.mHelp.Name = "mHelp";
            // 
            // menuitemWebLink
            // 
            resources.ApplyResources(this.menuitemWebLink, "menuitemWebLink");
            this.menuitemWebLink.CategoryGuid = new System.Guid("e07a4c24-66ac-4de6-bbcb-c0b6cfa7798b");
            this.menuitemWebLink.Id = 21;
            this.menuitemWebLink.ImageIndex = 29;
            this.menuitemWebLink.Name = "menuitemWebLink";
            this.menuitemWebLink.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iWeb_ItemClick);
            // 
            // menuitemWebLink2
            // 
            resources.ApplyResources(this.menuitemWebLink2, "menuitemWebLink2");
            this.menuitemWebLink2.Id = 283;
            this.menuitemWebLink2.ImageIndex = 29;
            this.menuitemWebLink2.Name = "menuitemWebLink2";
            this.menuitemWebLink2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iWeb_ItemClick);
            // 
            // iAbout
            // 
            resources.ApplyResources(this.iAbout, "iAbout");
            this.iAbout.CategoryGuid = new System.Guid("e07a4c24-66ac-4de6-bbcb-c0b6cfa7798b");
            this.iAbout.Id = 22;
            this.iAbout.Name = "iAbout";
            this.iAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAbout_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 302;
            this.barButtonItem1.ImageIndex = 30;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // menuitemHelp
            // 
            resources.ApplyResources(this.menuitemHelp, "menuitemHelp");
            this.menuitemHelp.Id = 298;
            this.menuitemHelp.Name = "menuitemHelp";
            this.menuitemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuitemHelp_ItemClick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            this.imageList.Images.SetKeyName(8, "");
            this.imageList.Images.SetKeyName(9, "PrintPreview.bmp");
            this.imageList.Images.SetKeyName(10, "");
            this.imageList.Images.SetKeyName(11, "");
            this.imageList.Images.SetKeyName(12, "");
            this.imageList.Images.SetKeyName(13, "");
            this.imageList.Images.SetKeyName(14, "");
            this.imageList.Images.SetKeyName(15, "");
            this.imageList.Images.SetKeyName(16, "");
            this.imageList.Images.SetKeyName(17, "");
            this.imageList.Images.SetKeyName(18, "");
            this.imageList.Images.SetKeyName(19, "");
            this.imageList.Images.SetKeyName(20, "");
            this.imageList.Images.SetKeyName(21, "");
            this.imageList.Images.SetKeyName(22, "");
            this.imageList.Images.SetKeyName(23, "");
            this.imageList.Images.SetKeyName(24, "");
            this.imageList.Images.SetKeyName(25, "");
            this.imageList.Images.SetKeyName(26, "");
            this.imageList.Images.SetKeyName(27, "");
            this.imageList.Images.SetKeyName(28, "word.bmp");
            this.imageList.Images.SetKeyName(29, "Web-link.ico");
            this.imageList.Images.SetKeyName(30, "HelpIcon.ico");
            // 
            // iCenter
            // 
            resources.ApplyResources(this.iCenter, "iCenter");
            this.iCenter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iCenter.CategoryGuid = new System.Guid("d3052f28-4b3e-4bae-b581-b3bb1c432258");
            this.iCenter.GroupIndex = 1;
            this.iCenter.Id = 28;
            this.iCenter.ImageIndex = 19;
            this.iCenter.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.iCenter.Name = "iCenter";
            this.iCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAlign_ItemClick);
            // 
            // iEdit
            // 
            resources.ApplyResources(this.iEdit, "iEdit");
            this.iEdit.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iEdit.CategoryGuid = new System.Guid("78945463-36c5-4beb-a57f-d50b6a74e9b9");
            this.iEdit.DropDownControl = this.popupMenu1;
            this.iEdit.Id = 31;
            this.iEdit.ImageIndex = 22;
            this.iEdit.Name = "iEdit";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iFont, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.iBullets)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.MenuBarWidth = 20;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.PaintMenuBar += new DevExpress.XtraBars.BarCustomDrawEventHandler(this.item_PaintMenuBar);
            // 
            // iFont
            // 
            resources.ApplyResources(this.iFont, "iFont");
            this.iFont.CategoryGuid = new System.Guid("d3052f28-4b3e-4bae-b581-b3bb1c432258");
            this.iFont.Id = 17;
            this.iFont.ImageIndex = 4;
            this.iFont.Name = "iFont";
            this.iFont.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iFont_ItemClick);
            // 
            // iBullets
            // 
            resources.ApplyResources(this.iBullets, "iBullets");
            this.iBullets.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iBullets.CategoryGuid = new System.Guid("d3052f28-4b3e-4bae-b581-b3bb1c432258");
            this.iBullets.Id = 18;
            this.iBullets.ImageIndex = 0;
            this.iBullets.Name = "iBullets";
            this.iBullets.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iBullets_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.menubar,
            this.toolstripStandard,
            this.bar5});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories1"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories2"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories3"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories4"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories5"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories6"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories7"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("barManager1.Categories8")))});
            this.barManager1.Controller = this.barAndDockingController;
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuitemSluiten,
            this.menuitemOpslaanAls,
            this.menuitemAfdrukVoorbeeld,
            this.menuFile,
            this.iFont,
            this.iBullets,
            this.iProtected,
            this.menuitemWebLink,
            this.iAbout,
            this.mHelp,
            this.iBold,
            this.iItalic,
            this.iUnderline,
            this.iAlignLeft,
            this.iCenter,
            this.iAlignRight,
            this.iFontColor,
            this.iEdit,
            this.sModifier,
            this.sDocName,
            this.iToolBars,
            this.menuitemPaintStyle,
            this.ipsWXP,
            this.ipsOXP,
            this.ipsO2K,
            this.ipsO3,
            this.ipsDefault,
            this.menuitemAfsluiten,
            this.barSubItem1,
            this.barButtonItem2,
            this.barSubItem2,
            this.barSubItem3,
            this.menuitemToolbars,
            this.menuitemToolbarList,
            this.menuitemTaal,
            this.menuitemNederlands,
            this.menuitemEnglish,
            this.menuitemFile,
            this.menuitemNew,
            this.menuitemOpen,
            this.menuitemClose,
            this.menuitemSave,
            this.menuitemSaveAs,
            this.menuitemPrintPreview,
            this.menuitemPrint,
            this.menuitemPrintRTF,
            this.barStaticItem1,
            this.menuitemRecenteBestanden,
            this.menuitemWebLink2,
            this.menuitemHelp,
            this.barButtonItem1});
            this.barManager1.MainMenu = this.menubar;
            this.barManager1.MaxItemId = 330;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1});
            this.barManager1.StatusBar = this.bar5;
            this.barManager1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barManager1_ItemClick);
            // 
            // menubar
            // 
            this.menubar.BarName = "MainMenu";
            this.menubar.DockCol = 0;
            this.menubar.DockRow = 0;
            this.menubar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.menubar.FloatSize = new System.Drawing.Size(30, 22);
            this.menubar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.mHelp)});
            this.menubar.OptionsBar.DrawDragBorder = false;
            this.menubar.OptionsBar.MultiLine = true;
            this.menubar.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.menubar, "menubar");
            // 
            // menuitemFile
            // 
            resources.ApplyResources(this.menuitemFile, "menuitemFile");
            this.menuitemFile.Id = 151;
            this.menuitemFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemPrintPreview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemPrintRTF),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemRecenteBestanden, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemClose, true)});
            this.menuitemFile.Name = "menuitemFile";
            // 
            // menuitemNew
            // 
            resources.ApplyResources(this.menuitemNew, "menuitemNew");
            this.menuitemNew.Id = 162;
            this.menuitemNew.ImageIndex = 6;
            this.menuitemNew.Name = "menuitemNew";
            this.menuitemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iNew_ItemClick);
            // 
            // menuitemOpen
            // 
            resources.ApplyResources(this.menuitemOpen, "menuitemOpen");
            this.menuitemOpen.Id = 163;
            this.menuitemOpen.ImageIndex = 7;
            this.menuitemOpen.Name = "menuitemOpen";
            this.menuitemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iOpen_ItemClick);
            // 
            // menuitemSave
            // 
            resources.ApplyResources(this.menuitemSave, "menuitemSave");
            this.menuitemSave.Id = 165;
            this.menuitemSave.ImageIndex = 11;
            this.menuitemSave.Name = "menuitemSave";
            this.menuitemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSave_ItemClick);
            // 
            // menuitemSaveAs
            // 
            resources.ApplyResources(this.menuitemSaveAs, "menuitemSaveAs");
            this.menuitemSaveAs.Id = 166;
            this.menuitemSaveAs.Name = "menuitemSaveAs";
            this.menuitemSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveAs_ItemClick);
            // 
            // menuitemPrintPreview
            // 
            resources.ApplyResources(this.menuitemPrintPreview, "menuitemPrintPreview");
            this.menuitemPrintPreview.Id = 167;
            this.menuitemPrintPreview.ImageIndex = 9;
            this.menuitemPrintPreview.Name = "menuitemPrintPreview";
            this.menuitemPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printPreview_ItemClick);
            // 
            // menuitemPrint
            // 
            resources.ApplyResources(this.menuitemPrint, "menuitemPrint");
            this.menuitemPrint.Id = 168;
            this.menuitemPrint.ImageIndex = 10;
            this.menuitemPrint.Name = "menuitemPrint";
            this.menuitemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.print_ItemClick);
            // 
            // menuitemPrintRTF
            // 
            resources.ApplyResources(this.menuitemPrintRTF, "menuitemPrintRTF");
            this.menuitemPrintRTF.Id = 169;
            this.menuitemPrintRTF.ImageIndex = 28;
            this.menuitemPrintRTF.Name = "menuitemPrintRTF";
            this.menuitemPrintRTF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.printRTF_ItemClick);
            // 
            // menuitemRecenteBestanden
            // 
            resources.ApplyResources(this.menuitemRecenteBestanden, "menuitemRecenteBestanden");
            this.menuitemRecenteBestanden.Id = 210;
            this.menuitemRecenteBestanden.Name = "menuitemRecenteBestanden";
            this.menuitemRecenteBestanden.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuitemRecenteBestanden_ItemClick);
            // 
            // menuitemClose
            // 
            resources.ApplyResources(this.menuitemClose, "menuitemClose");
            this.menuitemClose.Id = 164;
            this.menuitemClose.Name = "menuitemClose";
            this.menuitemClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iExit_ItemClick);
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 122;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemTaal),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemToolbars),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemPaintStyle)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // menuitemTaal
            // 
            resources.ApplyResources(this.menuitemTaal, "menuitemTaal");
            this.menuitemTaal.Id = 135;
            this.menuitemTaal.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemNederlands),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemEnglish)});
            this.menuitemTaal.Name = "menuitemTaal";
            // 
            // menuitemNederlands
            // 
            resources.ApplyResources(this.menuitemNederlands, "menuitemNederlands");
            this.menuitemNederlands.Id = 137;
            this.menuitemNederlands.Name = "menuitemNederlands";
            this.menuitemNederlands.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuitemNederlands_ItemClick);
            // 
            // menuitemEnglish
            // 
            resources.ApplyResources(this.menuitemEnglish, "menuitemEnglish");
            this.menuitemEnglish.Id = 138;
            this.menuitemEnglish.Name = "menuitemEnglish";
            this.menuitemEnglish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.menuitemEnglish_ItemClick);
            // 
            // menuitemToolbars
            // 
            resources.ApplyResources(this.menuitemToolbars, "menuitemToolbars");
            this.menuitemToolbars.Id = 125;
            this.menuitemToolbars.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemToolbarList)});
            this.menuitemToolbars.Name = "menuitemToolbars";
            // 
            // menuitemToolbarList
            // 
            resources.ApplyResources(this.menuitemToolbarList, "menuitemToolbarList");
            this.menuitemToolbarList.Id = 126;
            this.menuitemToolbarList.Name = "menuitemToolbarList";
            // 
            // menuitemPaintStyle
            // 
            resources.ApplyResources(this.menuitemPaintStyle, "menuitemPaintStyle");
            this.menuitemPaintStyle.CategoryGuid = new System.Guid("7102d69f-976b-49fe-978d-97325e115e10");
            this.menuitemPaintStyle.Id = 55;
            this.menuitemPaintStyle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsDefault),
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsWXP),
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsOXP),
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsO2K),
            new DevExpress.XtraBars.LinkPersistInfo(this.ipsO3)});
            this.menuitemPaintStyle.Name = "menuitemPaintStyle";
            this.menuitemPaintStyle.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // ipsDefault
            // 
            resources.ApplyResources(this.ipsDefault, "ipsDefault");
            this.ipsDefault.CategoryGuid = new System.Guid("7102d69f-976b-49fe-978d-97325e115e10");
            this.ipsDefault.Id = 74;
            this.ipsDefault.Name = "ipsDefault";
            this.ipsDefault.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ips_ItemClick);
            // 
            // ipsWXP
            // 
            resources.ApplyResources(this.ipsWXP, "ipsWXP");
            this.ipsWXP.CategoryGuid = new System.Guid("7102d69f-976b-49fe-978d-97325e115e10");
            this.ipsWXP.Id = 56;
            this.ipsWXP.ImageIndex = 25;
            this.ipsWXP.Name = "ipsWXP";
            this.ipsWXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ips_ItemClick);
            // 
            // ipsOXP
            // 
            resources.ApplyResources(this.ipsOXP, "ipsOXP");
            this.ipsOXP.CategoryGuid = new System.Guid("7102d69f-976b-49fe-978d-97325e115e10");
            this.ipsOXP.Id = 57;
            this.ipsOXP.ImageIndex = 23;
            this.ipsOXP.Name = "ipsOXP";
            this.ipsOXP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ips_ItemClick);
            // 
            // ipsO2K
            // 
            resources.ApplyResources(this.ipsO2K, "ipsO2K");
            this.ipsO2K.CategoryGuid = new System.Guid("7102d69f-976b-49fe-978d-97325e115e10");
            this.ipsO2K.Id = 58;
            this.ipsO2K.ImageIndex = 24;
            this.ipsO2K.Name = "ipsO2K";
            this.ipsO2K.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ips_ItemClick);
            // 
            // ipsO3
            // 
            resources.ApplyResources(this.ipsO3, "ipsO3");
            this.ipsO3.CategoryGuid = new System.Guid("7102d69f-976b-49fe-978d-97325e115e10");
            this.ipsO3.Id = 69;
            this.ipsO3.ImageIndex = 26;
            this.ipsO3.Name = "ipsO3";
            this.ipsO3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ips_ItemClick);
            // 
            // toolstripStandard
            // 
            this.toolstripStandard.BarName = "Standard";
            this.toolstripStandard.DockCol = 0;
            this.toolstripStandard.DockRow = 1;
            this.toolstripStandard.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.toolstripStandard.FloatSize = new System.Drawing.Size(48, 26);
            this.toolstripStandard.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemPrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemPrintPreview),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemPrintRTF),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1, true)});
            resources.ApplyResources(this.toolstripStandard, "toolstripStandard");
            // 
            // barStaticItem1
            // 
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Enabled = false;
            this.barStaticItem1.Id = 192;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            this.barStaticItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStaticItem1_ItemClick);
            // 
            // bar5
            // 
            this.bar5.BarName = "StatusBar";
            this.bar5.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar5.FloatLocation = new System.Drawing.Point(86, 499);
            this.bar5.FloatSize = new System.Drawing.Size(48, 26);
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.sModifier),
            new DevExpress.XtraBars.LinkPersistInfo(this.sDocName)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.DrawSizeGrip = true;
            this.bar5.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar5, "bar5");
            // 
            // sModifier
            // 
            resources.ApplyResources(this.sModifier, "sModifier");
            this.sModifier.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.sModifier.CategoryGuid = new System.Guid("77795bb7-9bc5-4dd2-a297-cc758682e23d");
            this.sModifier.Id = 33;
            this.sModifier.Name = "sModifier";
            this.sModifier.RightIndent = 2;
            this.sModifier.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // sDocName
            // 
            resources.ApplyResources(this.sDocName, "sDocName");
            this.sDocName.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.sDocName.CategoryGuid = new System.Guid("77795bb7-9bc5-4dd2-a297-cc758682e23d");
            this.sDocName.Id = 34;
            this.sDocName.Name = "sDocName";
            this.sDocName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barAndDockingController
            // 
            this.barAndDockingController.PaintStyleName = "Skin";
            this.barAndDockingController.PropertiesBar.AllowLinkLighting = false;
            // 
            // barDockControl1
            // 
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControl1.Appearance.GradientMode")));
            this.barDockControl1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControl1.Appearance.Image")));
            this.barDockControl1.CausesValidation = false;
            this.helpProviderMain.SetHelpKeyword(this.barDockControl1, resources.GetString("barDockControl1.HelpKeyword"));
            this.helpProviderMain.SetHelpNavigator(this.barDockControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControl1.HelpNavigator"))));
            this.helpProviderMain.SetHelpString(this.barDockControl1, resources.GetString("barDockControl1.HelpString"));
            this.helpProviderMain.SetShowHelp(this.barDockControl1, ((bool)(resources.GetObject("barDockControl1.ShowHelp"))));
            // 
            // barDockControl2
            // 
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControl2.Appearance.GradientMode")));
            this.barDockControl2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControl2.Appearance.Image")));
            this.barDockControl2.CausesValidation = false;
            this.helpProviderMain.SetHelpKeyword(this.barDockControl2, resources.GetString("barDockControl2.HelpKeyword"));
            this.helpProviderMain.SetHelpNavigator(this.barDockControl2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControl2.HelpNavigator"))));
            this.helpProviderMain.SetHelpString(this.barDockControl2, resources.GetString("barDockControl2.HelpString"));
            this.helpProviderMain.SetShowHelp(this.barDockControl2, ((bool)(resources.GetObject("barDockControl2.ShowHelp"))));
            // 
            // barDockControl3
            // 
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControl3.Appearance.GradientMode")));
            this.barDockControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControl3.Appearance.Image")));
            this.barDockControl3.CausesValidation = false;
            this.helpProviderMain.SetHelpKeyword(this.barDockControl3, resources.GetString("barDockControl3.HelpKeyword"));
            this.helpProviderMain.SetHelpNavigator(this.barDockControl3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControl3.HelpNavigator"))));
            this.helpProviderMain.SetHelpString(this.barDockControl3, resources.GetString("barDockControl3.HelpString"));
            this.helpProviderMain.SetShowHelp(this.barDockControl3, ((bool)(resources.GetObject("barDockControl3.ShowHelp"))));
            // 
            // barDockControl4
            // 
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControl4.Appearance.GradientMode")));
            this.barDockControl4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControl4.Appearance.Image")));
            this.barDockControl4.CausesValidation = false;
            this.helpProviderMain.SetHelpKeyword(this.barDockControl4, resources.GetString("barDockControl4.HelpKeyword"));
            this.helpProviderMain.SetHelpNavigator(this.barDockControl4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("barDockControl4.HelpNavigator"))));
            this.helpProviderMain.SetHelpString(this.barDockControl4, resources.GetString("barDockControl4.HelpString"));
            this.helpProviderMain.SetShowHelp(this.barDockControl4, ((bool)(resources.GetObject("barDockControl4.ShowHelp"))));
            // 
            // menuitemSluiten
            // 
            resources.ApplyResources(this.menuitemSluiten, "menuitemSluiten");
            this.menuitemSluiten.CategoryGuid = new System.Guid("4b511317-d784-42ba-b4ed-0d2a746d6c1f");
            this.menuitemSluiten.Id = 2;
            this.menuitemSluiten.ImageIndex = 13;
            this.menuitemSluiten.Name = "menuitemSluiten";
            this.menuitemSluiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iClose_ItemClick);
            // 
            // menuitemOpslaanAls
            // 
            resources.ApplyResources(this.menuitemOpslaanAls, "menuitemOpslaanAls");
            this.menuitemOpslaanAls.CategoryGuid = new System.Guid("4b511317-d784-42ba-b4ed-0d2a746d6c1f");
            this.menuitemOpslaanAls.Id = 4;
            this.menuitemOpslaanAls.Name = "menuitemOpslaanAls";
            this.menuitemOpslaanAls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iSaveAs_ItemClick);
            // 
            // menuitemAfdrukVoorbeeld
            // 
            resources.ApplyResources(this.menuitemAfdrukVoorbeeld, "menuitemAfdrukVoorbeeld");
            this.menuitemAfdrukVoorbeeld.CategoryGuid = new System.Guid("4b511317-d784-42ba-b4ed-0d2a746d6c1f");
            this.menuitemAfdrukVoorbeeld.Id = 5;
            this.menuitemAfdrukVoorbeeld.ImageIndex = 9;
            this.menuitemAfdrukVoorbeeld.Name = "menuitemAfdrukVoorbeeld";
            this.menuitemAfdrukVoorbeeld.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iPrint_ItemClick);
            // 
            // menuFile
            // 
            resources.ApplyResources(this.menuFile, "menuFile");
            this.menuFile.CategoryGuid = new System.Guid("02ed6c1c-df85-47f8-9572-b20022d647f9");
            this.menuFile.Id = 7;
            this.menuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemSluiten),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemOpslaanAls),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemAfdrukVoorbeeld, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.menuitemAfsluiten)});
            this.menuFile.Name = "menuFile";
            this.menuFile.PaintMenuBar += new DevExpress.XtraBars.BarCustomDrawEventHandler(this.item_PaintMenuBar);
            // 
            // menuitemAfsluiten
            // 
            resources.ApplyResources(this.menuitemAfsluiten, "menuitemAfsluiten");
            this.menuitemAfsluiten.Id = 100;
            this.menuitemAfsluiten.Name = "menuitemAfsluiten";
            // 
            // iProtected
            // 
            resources.ApplyResources(this.iProtected, "iProtected");
            this.iProtected.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iProtected.CategoryGuid = new System.Guid("d3052f28-4b3e-4bae-b581-b3bb1c432258");
            this.iProtected.Id = 19;
            this.iProtected.Name = "iProtected";
            this.iProtected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iProtected_ItemClick);
            // 
            // iBold
            // 
            resources.ApplyResources(this.iBold, "iBold");
            this.iBold.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iBold.CategoryGuid = new System.Guid("d3052f28-4b3e-4bae-b581-b3bb1c432258");
            this.iBold.Id = 24;
            this.iBold.ImageIndex = 15;
            this.iBold.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.iBold.Name = "iBold";
            this.iBold.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iFontStyle_ItemClick);
            // 
            // iItalic
            // 
            resources.ApplyResources(this.iItalic, "iItalic");
            this.iItalic.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iItalic.CategoryGuid = new System.Guid("d3052f28-4b3e-4bae-b581-b3bb1c432258");
            this.iItalic.Id = 25;
            this.iItalic.ImageIndex = 16;
            this.iItalic.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.iItalic.Name = "iItalic";
            this.iItalic.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iFontStyle_ItemClick);
            // 
            // iUnderline
            // 
            resources.ApplyResources(this.iUnderline, "iUnderline");
            this.iUnderline.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iUnderline.CategoryGuid = new System.Guid("d3052f28-4b3e-4bae-b581-b3bb1c432258");
            this.iUnderline.Id = 26;
            this.iUnderline.ImageIndex = 17;
            this.iUnderline.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.iUnderline.Name = "iUnderline";
            this.iUnderline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iFontStyle_ItemClick);
            // 
            // iAlignLeft
            // 
            resources.ApplyResources(this.iAlignLeft, "iAlignLeft");
            this.iAlignLeft.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iAlignLeft.CategoryGuid = new System.Guid("d3052f28-4b3e-4bae-b581-b3bb1c432258");
            this.iAlignLeft.GroupIndex = 1;
            this.iAlignLeft.Id = 27;
            this.iAlignLeft.ImageIndex = 18;
            this.iAlignLeft.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.iAlignLeft.Name = "iAlignLeft";
            this.iAlignLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAlign_ItemClick);
            // 
            // iAlignRight
            // 
            resources.ApplyResources(this.iAlignRight, "iAlignRight");
            this.iAlignRight.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.iAlignRight.CategoryGuid = new System.Guid("d3052f28-4b3e-4bae-b581-b3bb1c432258");
            this.iAlignRight.GroupIndex = 1;
            this.iAlignRight.Id = 29;
            this.iAlignRight.ImageIndex = 20;
            this.iAlignRight.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.iAlignRight.Name = "iAlignRight";
            this.iAlignRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.iAlign_ItemClick);
            // 
            // iFontColor
            // 
            resources.ApplyResources(this.iFontColor, "iFontColor");
            this.iFontColor.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.iFontColor.CategoryGuid = new System.Guid("d3052f28-4b3e-4bae-b581-b3bb1c432258");
            this.iFontColor.Id = 30;
            this.iFontColor.ImageIndex = 5;
            this.iFontColor.Name = "iFontColor";
            // 
            // iToolBars
            // 
            resources.ApplyResources(this.iToolBars, "iToolBars");
            this.iToolBars.CategoryGuid = new System.Guid("3856091a-e0f6-4a7c-80e9-103dece20d5b");
            this.iToolBars.Id = 38;
            this.iToolBars.Name = "iToolBars";
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 115;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 116;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 119;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.iToolBars)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox1.Items")});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            this.imageList2.Images.SetKeyName(6, "");
            this.imageList2.Images.SetKeyName(7, "");
            this.imageList2.Images.SetKeyName(8, "");
            this.imageList2.Images.SetKeyName(9, "");
            this.imageList2.Images.SetKeyName(10, "");
            this.imageList2.Images.SetKeyName(11, "");
            this.imageList2.Images.SetKeyName(12, "");
            this.imageList2.Images.SetKeyName(13, "");
            this.imageList2.Images.SetKeyName(14, "");
            this.imageList2.Images.SetKeyName(15, "");
            this.imageList2.Images.SetKeyName(16, "");
            this.imageList2.Images.SetKeyName(17, "");
            this.imageList2.Images.SetKeyName(18, "");
            this.imageList2.Images.SetKeyName(19, "");
            this.imageList2.Images.SetKeyName(20, "");
            this.imageList2.Images.SetKeyName(21, "");
            this.imageList2.Images.SetKeyName(22, "");
            this.imageList2.Images.SetKeyName(23, "");
            this.imageList2.Images.SetKeyName(24, "");
            this.imageList2.Images.SetKeyName(25, "");
            this.imageList2.Images.SetKeyName(26, "");
            this.imageList2.Images.SetKeyName(27, "Web-link.ico");
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Black";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.helpProviderMain.SetHelpKeyword(this.panelControl1, resources.GetString("panelControl1.HelpKeyword"));
            this.helpProviderMain.SetHelpNavigator(this.panelControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panelControl1.HelpNavigator"))));
            this.helpProviderMain.SetHelpString(this.panelControl1, resources.GetString("panelControl1.HelpString"));
            this.panelControl1.Name = "panelControl1";
            this.helpProviderMain.SetShowHelp(this.panelControl1, ((bool)(resources.GetObject("panelControl1.ShowHelp"))));
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.helpProviderMain.SetHelpKeyword(this.xtraTabControl1, resources.GetString("xtraTabControl1.HelpKeyword"));
            this.helpProviderMain.SetHelpNavigator(this.xtraTabControl1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("xtraTabControl1.HelpNavigator"))));
            this.helpProviderMain.SetHelpString(this.xtraTabControl1, resources.GetString("xtraTabControl1.HelpString"));
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.helpProviderMain.SetShowHelp(this.xtraTabControl1, ((bool)(resources.GetObject("xtraTabControl1.ShowHelp"))));
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.helpProviderMain.SetHelpKeyword(this.xtraTabPage1, resources.GetString("xtraTabPage1.HelpKeyword"));
            this.helpProviderMain.SetHelpNavigator(this.xtraTabPage1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("xtraTabPage1.HelpNavigator"))));
            this.helpProviderMain.SetHelpString(this.xtraTabPage1, resources.GetString("xtraTabPage1.HelpString"));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.helpProviderMain.SetShowHelp(this.xtraTabPage1, ((bool)(resources.GetObject("xtraTabPage1.ShowHelp"))));
            // 
            // xtraTabPage2
            // 
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.helpProviderMain.SetHelpKeyword(this.xtraTabPage2, resources.GetString("xtraTabPage2.HelpKeyword"));
            this.helpProviderMain.SetHelpNavigator(this.xtraTabPage2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("xtraTabPage2.HelpNavigator"))));
            this.helpProviderMain.SetHelpString(this.xtraTabPage2, resources.GetString("xtraTabPage2.HelpString"));
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.helpProviderMain.SetShowHelp(this.xtraTabPage2, ((bool)(resources.GetObject("xtraTabPage2.ShowHelp"))));
            // 
            // helpProviderMain
            // 
            resources.ApplyResources(this.helpProviderMain, "helpProviderMain");
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.helpProviderMain.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderMain.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProviderMain.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.LookAndFeel.SkinName = "Black";
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.helpProviderMain.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.Move += new System.EventHandler(this.frmMain_Move);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
