using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TSUIDevExpressUtilities
{
    /// <summary>Read-only display of a unity check with its caption (Text): EditText is bound to a UnityCheck, whose text is its value.</summary>
    public class UCTextControl : UserControl
    {
        private readonly TextEdit _text = new TextEdit();
        private readonly Label _caption = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public UCTextControl()
        {
            _text.Dock = DockStyle.Right;
            _text.Width = 70;
            _text.Properties.ReadOnly = true;
            _text.TabStop = false;
            // The Fill caption is added first so that the text box, docked right, claims its
            // 70-pixel strip before the caption fills the rest.
            Controls.Add(_caption);
            Controls.Add(_text);
            Height = 21;
            CausesValidation = false;   // the unity check is shown, never read back
        }

        /// <summary>
        /// Text is redirected to the caption label. It is not the value shown in the box.
        /// </summary>
        public override string Text { get { return _caption.Text; } set { _caption.Text = value; } }

        public TextEdit TextControl { get { return _text; } }

        public string EditText
        {
            get { return _text.Text; }
            // A null value is shown as an empty box.
            set { _text.Text = value ?? ""; }
        }
    }
}
