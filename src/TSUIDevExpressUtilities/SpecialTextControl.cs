using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TSUIDevExpressUtilities
{
    /// <summary>
    /// Numeric input field with its unit caption. Numbervalues is the number of digits allowed before the decimal
    /// separator (0: no limit), DecimalValues the number of digits after it (0: whole numbers only).
    /// </summary>
    public class SpecialTextControl : UserControl
    {
        private readonly TextEdit _text = new TextEdit();
        private readonly Label _unit = new Label();
        private string _validText = "";
        /// <summary>
        /// This is true only while SetText writes the text, so that Text_TextChanged skips the
        /// check for text set from code.
        /// </summary>
        private bool _fromCode;

        public event EventHandler EditTextChanged;
        public event EventHandler EditValueChanged;

        public SpecialTextControl()
        {
            _unit.Dock = DockStyle.Right;
            _unit.AutoSize = true;
            _unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _text.Dock = DockStyle.Fill;
            // The Fill editor is added before the unit label. Docking then places the label in its
            // right strip first, and the editor takes the rest.
            Controls.Add(_text);
            Controls.Add(_unit);
            Height = 21;
            _text.TextChanged += Text_TextChanged;
        }

        public TextEdit TextControl { get { return _text; } }
        public bool AllowNegativeValues { get; set; }
        public int DecimalValues { get; set; }
        public int Numbervalues { get; set; }
        public bool ReadOnly { get { return _text.Properties.ReadOnly; } set { _text.Properties.ReadOnly = value; } }
        public string LabelText { get { return _unit.Text; } set { _unit.Text = value; } }

        /// <summary>The number typed; an empty field counts as 0, so that the calculation checks it.</summary>
        public string EditText
        {
            // An empty field reads as "0", never as an empty string.
            get { return _text.Text.Length == 0 ? "0" : _text.Text; }
            set { SetText(value ?? ""); }
        }

        public object EditValue
        {
            get { return EditText; }
            // This is formatted in the current culture, so the decimal separator matches the one
            // IsAccepted splits on.
            set { SetText(value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture)); }
        }

        /// <summary>Whether the text is a number this field accepts (an empty or unfinished number is let through).</summary>
        public bool IsAccepted(string text)
        {
            string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Only a leading minus counts as a sign. A minus anywhere else fails the digit check
            // below.
            string digits = text.StartsWith("-") ? text.Substring(1) : text;
            // The text is shorter than the original only when a minus was stripped.
            if (digits.Length < text.Length && !AllowNegativeValues) return false;
            string[] parts = digits.Split(new[] { separator }, StringSplitOptions.None);
            // A second separator is always refused, and any separator is refused when
            // DecimalValues is 0.
            if (parts.Length > 2 || (parts.Length == 2 && DecimalValues == 0)) return false;
            foreach (string part in parts)
                foreach (char c in part)
                    if (!char.IsDigit(c)) return false;
            // With Numbervalues 3 and DecimalValues 2, "123.45" passes while "1234" and "12.345"
            // fail. "", "-" and "1." pass as unfinished numbers.
            if (Numbervalues > 0 && parts[0].Length > Numbervalues) return false;
            return parts.Length == 1 || parts[1].Length <= DecimalValues;
        }

        private void SetText(string text)
        {
            // Code-set text is not checked, yet it becomes the new fallback in Text_TextChanged.
            _fromCode = true;
            _text.Text = text;
            _fromCode = false;
        }

        // Typed input that is no accepted number is refused: the field keeps its last accepted text.
        private void Text_TextChanged(object sender, EventArgs e)
        {
            if (!_fromCode && !IsAccepted(_text.Text))
            {
                // Any change event raised by this restore passes with _fromCode set, so it stores
                // the same text again.
                SetText(_validText);
                return;
            }
            _validText = _text.Text;
            // Both events fire for every accepted change, including text set from code.
            EditTextChanged?.Invoke(this, EventArgs.Empty);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
