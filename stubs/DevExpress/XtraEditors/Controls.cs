// Stand-in for DevExpress.XtraEditors forms, containers, labels, buttons, radio group, message box and error provider, written for WelroLio.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        /// <summary>
        /// Kept for callers but never applied: the form paints as a plain WinForms form.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        protected override void OnBindingContextChanged(EventArgs e) { MonoBindingFix.EnableFormatting(this); base.OnBindingContextChanged(e); }
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); MonoBindingFix.Hook(this); }
        protected override void OnLoad(EventArgs e) { MonoBindingFix.Hook(this); base.OnLoad(e); }
        protected override void OnBindingContextChanged(EventArgs e) { MonoBindingFix.EnableFormatting(this); base.OnBindingContextChanged(e); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Any style other than NoBorder draws a single line, and reading the property back gives
        /// only NoBorder or Default. DevExpress returns the value that was set.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// Stored but ignored: the GroupBox caption is always drawn, and AppearanceCaption is not
        /// applied.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SimpleButton : Button
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        bool lineVisible;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => EditHelper.ApplyAppearance(this, Appearance);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Default and NoBorder both mean no border, and Simple and Flat both draw a single line.
        /// Reading the property back gives only Default or Simple.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.Default : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.Simple || value == BorderStyles.Flat ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.None;
        }
        public LineLocation LineLocation { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public bool LineVisible { get => lineVisible; set { lineVisible = value; Invalidate(); } }
        /// <summary>
        /// Horizontal and Vertical both switch on full WinForms auto-size, so Vertical does not
        /// wrap text to the width as in DevExpress.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!lineVisible) return;
            Rectangle r = ClientRectangle;
            using (Pen p = new Pen(SystemColors.ControlDark))
            {
                if (LineOrientation == LabelLineOrientation.Vertical) e.Graphics.DrawLine(p, r.Width / 2, 0, r.Width / 2, r.Height);
                else
                {
                    int y = LineLocation == LineLocation.Top ? 0 : LineLocation == LineLocation.Center ? r.Height / 2 : r.Height - 1;
                    e.Graphics.DrawLine(p, 0, y, r.Width, y);
                }
            }
        }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class RadioGroup : Panel
    {
        readonly RepositoryItemRadioGroup properties = new RepositoryItemRadioGroup();
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int selectedIndex = -1;

        public RadioGroup()
        {
            properties.OwnerChanged = Rebuild;
        }
        public RepositoryItemRadioGroup Properties => properties;
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }

        [Bindable(true)]
        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                if (value < -1 || value >= properties.Items.Count) value = -1;
                if (value == selectedIndex) { Sync(); return; }
                selectedIndex = value;
                Sync();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                properties.RaiseEditValueChanged(this);
            }
        }

        [Bindable(true)]
        public object EditValue
        {
            get => selectedIndex >= 0 ? properties.Items[selectedIndex].Value : null;
            set
            {
                int k = -1;
                for (int i = 0; i < properties.Items.Count && k < 0; i++) if (EditHelper.Same(properties.Items[i].Value, value)) k = i;
                SelectedIndex = k;
            }
        }

        void Rebuild()
        {
            EditHelper.ApplyAppearance(this, properties.Appearance);
            base.BorderStyle = properties.BorderStyle == BorderStyles.NoBorder || properties.BorderStyle == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (buttons.Count == properties.Items.Count)
            {
                for (int i = 0; i < buttons.Count; i++) { buttons[i].Text = properties.Items[i].Description; buttons[i].Enabled = properties.Items[i].Enabled; }
                Sync();
                return;
            }
            foreach (RadioButton b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < properties.Items.Count; i++)
            {
                int index = i;
                RadioButton b = new RadioButton { AutoCheck = false, Text = properties.Items[i].Description, Enabled = properties.Items[i].Enabled, BackColor = Color.Transparent };
                b.Click += (s, e) => { if (!properties.ReadOnly) SelectedIndex = index; };
                b.KeyDown += (s, e) => EditHelper.EnterNext(this, e, EnterMoveNextControl);
                buttons.Add(b);
                Controls.Add(b);
            }
            if (selectedIndex >= buttons.Count) selectedIndex = -1;
            Sync();
            PerformLayout();
        }

        void Sync()
        {
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == selectedIndex;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = buttons.Count;
            if (n == 0) return;
            Rectangle r = DisplayRectangle;
            r.Inflate(-2, -1);
            int columns = properties.Columns > 0 ? properties.Columns : (r.Height >= n * 18 ? 1 : n);
            int rows = (n + columns - 1) / columns;
            int w = r.Width / columns, h = Math.Max(1, r.Height / rows);
            for (int i = 0; i < n; i++)
                buttons[i].Bounds = new Rectangle(r.X + i % columns * w, r.Y + i / columns * h, w, Math.Min(h, Math.Max(18, Font.Height + 6)) );
            for (int i = 0; i < n; i++)
                buttons[i].Top = r.Y + i / columns * h + (h - buttons[i].Height) / 2;
        }
    }

    /// <summary>
    /// Shows the plain WinForms message box, with no skin.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    public class DXErrorProvider : Component, ISupportInitialize
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly List<Control> controls = new List<Control>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
        /// <summary>
        /// DataSource and DataMember are stored but never read, so no errors are taken from bound
        /// data as DevExpress does.
        /// </summary>
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public bool HasErrors => controls.Count > 0;

        public void SetError(Control control, string text) => SetError(control, text, ErrorType.Default);
        /// <summary>
        /// The error type is ignored, so every error shows the same WinForms icon instead of the
        /// icon DevExpress picks for each type.
        /// </summary>
        public void SetError(Control control, string text, ErrorType type)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(text)) controls.Remove(control);
            else if (!controls.Contains(control)) controls.Add(control);
            Control p = control.Parent;
            provider.SetIconPadding(control, p != null && control.Right + 18 > p.ClientSize.Width ? -18 : 1);
            provider.SetError(control, text ?? "");
            // Mono puts the icon beneath the editor when it has to lie over it (as DevExpress draws it): bring it up.
            if (p != null) foreach (Control k in new System.Collections.ArrayList(p.Controls)) if (k.GetType().Name == "ErrorWindow") k.BringToFront();
        }
        public string GetError(Control control) => provider.GetError(control);

        public void ClearErrors()
        {
            foreach (Control c in controls.ToArray()) provider.SetError(c, "");
            controls.Clear();
        }

        public void BeginInit() { }
        public void EndInit() { }
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}
