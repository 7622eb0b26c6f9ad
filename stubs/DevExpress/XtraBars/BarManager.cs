// Stand-in for DevExpress.XtraBars.BarManager: builds a real menu bar, tool bars and status bar on the form, written for WelroLio.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        bool visible = true;
        internal ToolStrip strip;
        public Bar() { }
        public string BarName { get; set; } = "";
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public bool Visible { get => visible; set { visible = value; if (strip != null) strip.Visible = value; } }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (Bar b in bars) Add(b); }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) if (!Contains(i)) Add(i); }
        protected override void InsertItem(int index, BarItem item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarDockControl : Panel
    {
        public BarDockControl() { TabStop = false; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal void FitHeight()
        {
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) { Width = 0; return; }
            int h = 0;
            foreach (Control c in Controls) if (c.Visible) h += c.Height;
            Height = h;
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        static readonly DockStyle[] defaults = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
        protected override void InsertItem(int index, BarDockControl item)
        {
            if (item.Dock == DockStyle.None && Count < defaults.Length) item.Dock = defaults[Count];
            base.InsertItem(index, item);
        }
    }

    public class BarManagerPropertiesBar
    {
        public bool AllowLinkLighting { get; set; } = true;
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        string paintStyleName = "Skin";
        internal readonly List<BarManager> managers = new List<BarManager>();
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public BarManagerPropertiesBar PropertiesBar { get; } = new BarManagerPropertiesBar();
        public event EventHandler Changed;
        public string PaintStyleName
        {
            get => paintStyleName;
            set { paintStyleName = string.IsNullOrEmpty(value) ? "Default" : value; OnChanged(); }
        }
        public void ResetStyleDefaults() => OnChanged();

        /// <summary>
        /// The paint style only switches between the system and professional renderers; no
        /// DevExpress paint style or skin is drawn.
        /// </summary>
        internal ToolStripRenderMode RenderMode =>
            paintStyleName == "Office2000" || paintStyleName == "WindowsXP" || paintStyleName == "Flat" ? ToolStripRenderMode.System : ToolStripRenderMode.Professional;

        void OnChanged()
        {
            foreach (BarManager m in managers) m.ApplyStyle();
            Changed?.Invoke(this, EventArgs.Empty);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarManager : Component, ISupportInitialize
    {
        BarAndDockingController controller, defaultController;
        object images;
        bool initializing, built;

        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; } = new Bars();
        public BarManagerCategoryCollection Categories { get; } = new BarManagerCategoryCollection();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarItems Items { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Form Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        public object Images
        {
            get => images;
            set { images = value; foreach (BarItem i in Items) i.Update(); }
        }

        public BarAndDockingController Controller
        {
            get => controller;
            set { GetController().managers.Remove(this); controller = value; GetController().managers.Add(this); }
        }

        public BarAndDockingController GetController()
        {
            if (controller != null) return controller;
            if (defaultController == null) { defaultController = new BarAndDockingController(); defaultController.managers.Add(this); }
            return defaultController;
        }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; if (Form != null) Build(); }
        public void ForceInitialize() { if (!initializing) Build(); }

        BarDockControl DockFor(DockStyle style)
        {
            BarDockControl d = DockControls.FirstOrDefault(c => c.Dock == style);
            if (d == null)
            {
                d = new BarDockControl { Dock = style };
                DockControls.Add(d);
                Form.Controls.Add(d);
            }
            return d;
        }

        /// <summary>
        /// The bars are built only once, on EndInit or ForceInitialize, so bars or links added
        /// afterwards do not appear. DevExpress updates its bars as they change.
        /// </summary>
        void Build()
        {
            if (built || Form == null) return;
            built = true;
            Form.SuspendLayout();
            BarDockControl top = DockFor(DockStyle.Top), bottom = DockFor(DockStyle.Bottom);
            foreach (BarDockControl d in DockControls) { d.Controls.Clear(); d.FitHeight(); }
            foreach (Bar bar in Bars.OrderByDescending(b => b.DockStyle == BarDockStyle.Bottom ? -b.DockRow : b.DockRow).ThenByDescending(b => b.DockCol))
            {
                ToolStrip strip;
                ViewKind kind;
                if (bar == MainMenu) { strip = new MenuStrip(); kind = ViewKind.Menu; }
                else if (bar == StatusBar) { strip = new StatusStrip { SizingGrip = bar.OptionsBar.DrawSizeGrip }; kind = ViewKind.Status; }
                else { strip = new ToolStrip { GripStyle = bar.OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden }; kind = ViewKind.Bar; }
                strip.Text = string.IsNullOrEmpty(bar.Text) ? bar.BarName : bar.Text;
                // Each bar takes a full-width row of its own, unlike DevExpress, where bars that
                // share a DockRow sit side by side.
                strip.Dock = DockStyle.Top;
                strip.Visible = bar.Visible;
                BarItem.Fill(strip.Items, bar.LinksPersistInfo, kind, this);
                bar.strip = strip;
                // Left, right, floating and standalone docking are not imitated: every bar that is
                // not a bottom bar or the status bar goes to the top dock.
                BarDockControl d = bar.DockStyle == BarDockStyle.Bottom || bar == StatusBar ? bottom : top;
                strip.SizeChanged += (s, e) => d.FitHeight();
                strip.VisibleChanged += (s, e) => d.FitHeight();
                d.Controls.Add(strip);
                if (strip is MenuStrip ms) Form.MainMenuStrip = ms;
            }
            foreach (BarDockControl d in DockControls) d.FitHeight();
            ApplyStyle();
            Form.ResumeLayout(true);
        }

        internal void ApplyStyle()
        {
            ToolStripRenderMode mode = GetController().RenderMode;
            foreach (Bar b in Bars) if (b.strip != null) b.strip.RenderMode = mode;
        }
    }
}
