// Stand-in for the DevExpress.XtraEditors editors (text, memo, date, check, combo, image combo, look-up), written for WelroLio.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    internal static class EditHelper
    {
        internal static bool Same(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null) return false;
            if (a is Enum || b is Enum || a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                try { return Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture); } catch { }
            return a.ToString() == b.ToString();
        }

        internal static void EnterNext(Control c, KeyEventArgs e, bool enabled)
        {
            if (enabled && e.KeyCode == Keys.Enter && c.Parent != null)
            {
                c.Parent.SelectNextControl(c, true, true, true, true);
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        internal static void ApplyAppearance(Control c, AppearanceObject a)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) try { c.BackColor = a.BackColor; } catch (ArgumentException) { }
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) c.Font = a.Font;
        }
    }

    public class TextEdit : TextBox
    {
        object editValue;
        int internalSet;
        readonly RepositoryItemTextEdit properties;

        public TextEdit()
        {
            properties = CreateProperties();
            properties.OwnerChanged = ApplyProperties;
        }

        protected virtual RepositoryItemTextEdit CreateProperties() => new RepositoryItemTextEdit();
        public RepositoryItemTextEdit Properties => properties;
        public bool EnterMoveNextControl { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }

        [Bindable(true)]
        public object EditValue
        {
            get => editValue;
            set
            {
                if (value is DBNull) value = null;
                bool same = Equals(editValue, value);
                editValue = value;
                string t = FormatValue(value);
                if (t != Text && !(Focused && SameNumber(t, Text)))
                {
                    internalSet++;
                    try { Text = t; } finally { internalSet--; }
                }
                if (!same) OnEditValueChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnEditValueChanged(EventArgs e) => properties.RaiseEditValueChanged(this);

        string FormatValue(object v)
        {
            if (v == null) return "";
            MaskProperties m = properties.Mask;
            if (v is IFormattable f && !string.IsNullOrEmpty(m.EditMask) && (m.MaskType == MaskType.Numeric || m.MaskType == MaskType.DateTime))
                try { return f.ToString(m.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        static bool SameNumber(string a, string b) =>
            double.TryParse(a, NumberStyles.Any, CultureInfo.CurrentCulture, out double x) &&
            double.TryParse(b, NumberStyles.Any, CultureInfo.CurrentCulture, out double y) && x == y;

        protected override void OnTextChanged(EventArgs e)
        {
            if (internalSet == 0)
            {
                editValue = Text;
                OnEditValueChanged(EventArgs.Empty);
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Multiline || !AcceptsReturn) EditHelper.EnterNext(this, e, EnterMoveNextControl);
            base.OnKeyDown(e);
        }

        protected virtual void ApplyProperties()
        {
            // Only ReadOnly and the appearance reach the text box in this stub, so MaxLength is
            // not applied and the mask only formats values that are set in code. DevExpress
            // TextEdit limits the text length and masks what the user types.
            ReadOnly = properties.ReadOnly;
            EditHelper.ApplyAppearance(this, properties.Appearance);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
        protected override RepositoryItemTextEdit CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    public class DateEdit : DateTimePicker
    {
        readonly RepositoryItemDateEdit properties = new RepositoryItemDateEdit();
        public DateEdit() { Format = DateTimePickerFormat.Short; }
        public RepositoryItemDateEdit Properties => properties;
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }

        [Bindable(true)]
        public object EditValue
        {
            get => Value;
            set
            {
                DateTime d;
                // A null value, or anything that is not a date or a parsable string, leaves the
                // shown date unchanged in this stub. DevExpress DateEdit accepts null and shows an
                // empty editor.
                if (value is DateTime dt) d = dt;
                else if (value is string s && DateTime.TryParse(s, out DateTime p)) d = p;
                else return;
                if (d < MinDate) d = MinDate;
                if (d > MaxDate) d = MaxDate;
                Value = d;
            }
        }
        public DateTime DateTime { get => Value; set => EditValue = value; }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            properties.RaiseEditValueChanged(this);
        }

        protected override void OnKeyDown(KeyEventArgs e) { EditHelper.EnterNext(this, e, EnterMoveNextControl); base.OnKeyDown(e); }
    }

    public class CheckEdit : CheckBox
    {
        readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();
        public CheckEdit() { properties.OwnerChanged = () => { Text = properties.Caption; EditHelper.ApplyAppearance(this, properties.Appearance); }; }
        public RepositoryItemCheckEdit Properties => properties;
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }

        [Bindable(true)]
        public object EditValue
        {
            get => Checked;
            set => Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        protected override void OnClick(EventArgs e) { if (!properties.ReadOnly) base.OnClick(e); }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            properties.RaiseEditValueChanged(this);
        }
    }

    /// <summary>Common part of the drop-down editors.</summary>
    public abstract class ComboEditBase : ComboBox
    {
        protected int internalSet;
        object lastValue;

        protected ComboEditBase() { }
        protected abstract RepositoryItemPopupBase PopupProperties { get; }
        public bool EnterMoveNextControl { get; set; }
        public event EventHandler EditValueChanged { add => PopupProperties.EditValueChanged += value; remove => PopupProperties.EditValueChanged -= value; }

        [Bindable(true)]
        public object EditValue { get => GetEditValue(); set { SetEditValue(value is DBNull ? null : value); CheckEditValue(); } }
        protected abstract object GetEditValue();
        protected abstract void SetEditValue(object value);

        protected void CheckEditValue()
        {
            object v = GetEditValue();
            if (Equals(v, lastValue)) return;
            lastValue = v;
            PopupProperties.RaiseEditValueChanged(this);
        }

        protected void Refill(IEnumerable items)
        {
            object v = GetEditValue();
            internalSet++;
            try
            {
                BeginUpdate();
                Items.Clear();
                foreach (object o in items) Items.Add(o);
                EndUpdate();
                SetEditValue(v);
            }
            finally { internalSet--; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (internalSet == 0) CheckEditValue();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (internalSet == 0) CheckEditValue();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (PopupProperties.ReadOnly && e.KeyCode != Keys.Tab) { e.Handled = e.SuppressKeyPress = true; return; }
            EditHelper.EnterNext(this, e, EnterMoveNextControl);
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (PopupProperties.ReadOnly) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (PopupProperties.ReadOnly) BeginInvoke((Action)(() => DroppedDown = false));
        }

        protected int IndexOfValue(IList values, object value)
        {
            if (value == null) return -1;
            for (int i = 0; i < values.Count; i++) if (Equals(values[i], value)) return i;
            for (int i = 0; i < values.Count; i++) if (EditHelper.Same(values[i], value)) return i;
            return -1;
        }
    }

    public class ComboBoxEdit : ComboEditBase
    {
        readonly RepositoryItemComboBox properties = new RepositoryItemComboBox();
        public ComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDown;
            properties.OwnerChanged = () => { Refill(properties.Items); EditHelper.ApplyAppearance(this, properties.Appearance); };
        }
        public RepositoryItemComboBox Properties => properties;
        protected override RepositoryItemPopupBase PopupProperties => properties;
        protected override object GetEditValue() => SelectedIndex >= 0 && SelectedIndex < properties.Items.Count ? properties.Items[SelectedIndex] : (Text.Length == 0 ? null : Text);
        protected override void SetEditValue(object value)
        {
            internalSet++;
            try
            {
                int i = IndexOfValue(properties.Items, value);
                if (i >= 0) SelectedIndex = i;
                else { SelectedIndex = -1; Text = value?.ToString() ?? ""; }
            }
            finally { internalSet--; }
        }
    }

    public class ImageComboBoxEdit : ComboEditBase
    {
        readonly RepositoryItemImageComboBox properties = new RepositoryItemImageComboBox();
        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DrawMode = DrawMode.OwnerDrawVariable;
            properties.OwnerChanged = () => { Refill(properties.Items); EditHelper.ApplyAppearance(this, properties.Appearance); };
        }
        public RepositoryItemImageComboBox Properties => properties;
        protected override RepositoryItemPopupBase PopupProperties => properties;
        protected override object GetEditValue() => SelectedIndex >= 0 && SelectedIndex < properties.Items.Count ? properties.Items[SelectedIndex].Value : null;
        protected override void SetEditValue(object value)
        {
            internalSet++;
            try { SelectedIndex = IndexOfValue(properties.Items.Select(i => i.Value).ToList(), value); }
            finally { internalSet--; }
        }

        Image ImageOf(int index)
        {
            if (index < 0 || index >= properties.Items.Count) return null;
            ImageList list = (properties.LargeImages ?? properties.SmallImages) as ImageList;
            int k = properties.Items[index].ImageIndex;
            return list != null && k >= 0 && k < list.Images.Count ? list.Images[k] : null;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            Image img = ImageOf(e.Index);
            e.ItemHeight = Math.Max(ItemHeight, img == null ? 0 : img.Height + 4);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < properties.Items.Count)
            {
                Rectangle r = e.Bounds;
                Image img = ImageOf(e.Index);
                int x = r.X + 2;
                if (img != null)
                {
                    int h = Math.Min(img.Height, r.Height - 2), w = img.Height == 0 ? 0 : img.Width * h / img.Height;
                    e.Graphics.DrawImage(img, new Rectangle(x, r.Y + (r.Height - h) / 2, w, h));
                    x += w + 4;
                }
                TextRenderer.DrawText(e.Graphics, properties.Items[e.Index].ToString(), e.Font ?? Font,
                    new Rectangle(x, r.Y, Math.Max(0, r.Right - x), r.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class LookUpEdit : ComboEditBase
    {
        readonly RepositoryItemLookUpEdit properties = new RepositoryItemLookUpEdit();
        object editValue;
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            properties.OwnerChanged = () =>
            {
                Refill(properties.DataSource as IEnumerable ?? new object[0]);
                EditHelper.ApplyAppearance(this, properties.Appearance);
            };
        }
        public RepositoryItemLookUpEdit Properties => properties;
        protected override RepositoryItemPopupBase PopupProperties => properties;
        protected override object GetEditValue() => editValue;
        /// <summary>
        /// The items of the data source are used as the values themselves, and ValueMember and
        /// DisplayMember are ignored in this stub. DevExpress LookUpEdit takes the value and the
        /// shown text from those fields.
        /// </summary>
        protected override void SetEditValue(object value)
        {
            editValue = value;
            internalSet++;
            try { SelectedIndex = IndexOfValue(Items, value); }
            finally { internalSet--; }
        }

        public override string Text
        {
            get => SelectedIndex >= 0 ? base.Text : editValue?.ToString() ?? "";
            set => base.Text = value;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (internalSet == 0 && SelectedIndex >= 0) editValue = Items[SelectedIndex];
            base.OnSelectedIndexChanged(e);
        }
    }
}
