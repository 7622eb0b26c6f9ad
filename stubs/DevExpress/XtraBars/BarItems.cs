// Stand-in for DevExpress.XtraBars items (buttons, static texts, submenus, toolbar list), written for WelroLio.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarStaticItemSize { None, Content, Spring }
    internal enum ViewKind { Menu, Bar, Status }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void BarCustomDrawEventHandler(object sender, BarCustomDrawEventArgs e);
    public class BarCustomDrawEventArgs : EventArgs
    {
        public BarCustomDrawEventArgs(Graphics graphics, Rectangle bounds) { Graphics = graphics; Bounds = bounds; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }
    public class LinksInfo : NotifyCollection<LinkPersistInfo> { }

    public class BarItem : Component
    {
        string caption = "", hint = "";
        bool enabled = true;
        int imageIndex = -1;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarManagerCategory Category
        {
            get => Manager?.Categories[CategoryGuid] ?? BarManagerCategory.None;
            set => CategoryGuid = value?.Guid ?? Guid.Empty;
        }
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public string Hint { get => hint; set { hint = value ?? ""; Update(); } }
        public string Description { get; set; } = "";
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public int ImageIndex { get => imageIndex; set { imageIndex = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public BarShortcut ItemShortcut { get; set; }
        /// <summary>
        /// PaintStyle is stored but never read: toolbar buttons always show both image and text.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (!enabled) return;
            OnClick();
            ItemClickEventArgs e = new ItemClickEventArgs(this);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        internal virtual void OnClick() { }

        internal Image Image
        {
            get
            {
                ImageList list = Manager?.Images as ImageList;
                return list != null && imageIndex >= 0 && imageIndex < list.Images.Count ? list.Images[imageIndex] : null;
            }
        }

        /// <summary>
        /// Unlike DevExpress, which paints its own bar links, each link becomes a standard WinForms
        /// ToolStripItem tagged with its BarItem. The property setters push later changes to every
        /// live view.
        /// </summary>
        internal virtual ToolStripItem CreateView(ViewKind kind)
        {
            ToolStripItem v = kind == ViewKind.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            // Shortcuts take effect only through menu views here, not on toolbar buttons as with
            // DevExpress. A key combination that WinForms rejects is dropped without notice.
            if (kind == ViewKind.Menu && ItemShortcut != null)
                try { ((ToolStripMenuItem)v).ShortcutKeys = ItemShortcut.Key; } catch (InvalidEnumArgumentException) { }
            v.Click += (s, e) => PerformClick();
            return Register(v);
        }

        internal ToolStripItem Register(ToolStripItem v)
        {
            v.Tag = this;
            views.Add(v);
            UpdateView(v);
            return v;
        }

        internal void Update()
        {
            foreach (ToolStripItem v in views.ToArray())
                if (v.IsDisposed) views.Remove(v); else UpdateView(v);
        }

        internal virtual void UpdateView(ToolStripItem v)
        {
            v.Text = caption;
            v.ToolTipText = hint.Length > 0 ? hint : caption;
            v.Enabled = enabled;
            v.Image = Image;
            v.Available = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
        }

        internal static void Release(ToolStripItem v)
        {
            if (v.Tag is BarItem item) item.views.Remove(v);
            if (v is ToolStripDropDownItem d)
                foreach (ToolStripItem c in new List<ToolStripItem>(ToCollection(d.DropDownItems))) Release(c);
            v.Dispose();
        }
        static IEnumerable<ToolStripItem> ToCollection(ToolStripItemCollection c) { foreach (ToolStripItem i in c) yield return i; }

        internal static void Fill(ToolStripItemCollection target, IEnumerable<LinkPersistInfo> links, ViewKind kind, BarManager manager)
        {
            foreach (ToolStripItem old in new List<ToolStripItem>(ToCollection(target))) Release(old);
            target.Clear();
            foreach (LinkPersistInfo link in links)
            {
                if (link?.Item == null) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                if (link.Item.Manager == null) link.Item.Manager = manager;
                if (link.Item is BarToolbarsListItem && kind == ViewKind.Menu)
                {
                    foreach (Bar bar in link.Item.Manager?.Bars ?? new Bars())
                    {
                        Bar b = bar;
                        ToolStripMenuItem mi = new ToolStripMenuItem(string.IsNullOrEmpty(b.Text) ? b.BarName : b.Text) { Checked = b.Visible, Tag = b };
                        mi.Click += (s, e) => { b.Visible = !b.Visible; mi.Checked = b.Visible; };
                        target.Add(mi);
                    }
                    continue;
                }
                target.Add(link.Item.CreateView(kind));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption)
        {
            Manager = manager;
            manager?.Items.Add(this);
            Caption = caption;
        }
        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool Down { get => down; set { down = value; Update(); } }
        /// <summary>
        /// Stored but never shown: a DropDown button opens no control, unlike DevExpress.
        /// </summary>
        public object DropDownControl { get; set; }

        internal override void OnClick()
        {
            if (ButtonStyle != BarButtonStyle.Check && ButtonStyle != BarButtonStyle.CheckDropDown) return;
            if (GroupIndex == 0) { Down = !Down; return; }
            if (Manager != null)
                foreach (BarItem i in Manager.Items)
                    if (i is BarButtonItem b && b != this && b.GroupIndex == GroupIndex) b.Down = false;
            Down = true;
        }

        internal override void UpdateView(ToolStripItem v)
        {
            base.UpdateView(v);
            if (v is ToolStripMenuItem m) m.Checked = down;
            else if (v is ToolStripButton b) b.Checked = down;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int Width { get; set; }
        public int RightIndent { get; set; }
        public int LeftIndent { get; set; }
        public StringAlignment TextAlignment { get; set; }

        internal override ToolStripItem CreateView(ViewKind kind)
        {
            ToolStripLabel l = kind == ViewKind.Status ? new ToolStripStatusLabel { BorderSides = ToolStripStatusLabelBorderSides.Right, Spring = AutoSize == BarStaticItemSize.Spring } : new ToolStripLabel();
            if (AutoSize == BarStaticItemSize.None && Width > 0) { l.AutoSize = false; l.Width = Width; }
            l.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            l.Margin = new Padding(LeftIndent, 2, RightIndent, 2);
            l.Click += (s, e) => PerformClick();
            return Register(l);
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo.Changed = Rebuild; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        /// <summary>
        /// Never raised in this stub.
        /// </summary>
        public event BarCustomDrawEventHandler PaintMenuBar;

        public void AddItem(BarItem item) => LinksPersistInfo.Add(new LinkPersistInfo(item));
        public void AddItems(BarItem[] items) => LinksPersistInfo.AddRange(Array.ConvertAll(items, i => new LinkPersistInfo(i)));
        public void ClearLinks() => LinksPersistInfo.Clear();

        internal override ToolStripItem CreateView(ViewKind kind)
        {
            ToolStripDropDownItem d = kind == ViewKind.Menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            d.Click += (s, e) => PerformClick();
            d.DropDownOpening += (s, e) =>
            {
                foreach (ToolStripItem i in d.DropDownItems)
                    if (i is ToolStripMenuItem mi && mi.Tag is Bar b) mi.Checked = b.Visible;
            };
            Register(d);
            Fill(d.DropDownItems, LinksPersistInfo, ViewKind.Menu, Manager);
            return d;
        }

        void Rebuild()
        {
            foreach (ToolStripItem v in views.ToArray())
                if (v is ToolStripDropDownItem d && !d.IsDisposed) Fill(d.DropDownItems, LinksPersistInfo, ViewKind.Menu, Manager);
        }
    }

    public class BarToolbarsListItem : BarItem
    {
        internal override ToolStripItem CreateView(ViewKind kind)
        {
            ToolStripDropDownButton d = new ToolStripDropDownButton();
            d.DropDownOpening += (s, e) => Fill(d.DropDownItems, new[] { new LinkPersistInfo(this) }, ViewKind.Menu, Manager);
            d.DropDownItems.Add(new ToolStripMenuItem());
            return Register(d);
        }
    }

    /// <summary>
    /// Holds links, but unlike DevExpress it builds no menu from them and never raises
    /// PaintMenuBar.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public int MenuBarWidth { get; set; }
        public string Name { get; set; }
        public event BarCustomDrawEventHandler PaintMenuBar;

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A plain panel here, with no popup behaviour.
    /// </summary>
    public class PopupControlContainer : DevExpress.XtraEditors.PanelControl { }
}
