using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TSUIDevExpressUtilities
{
    /// <summary>Read-only display of a unity check: EditText is bound to a UnityCheck, whose text is its value.</summary>
    public class UCTextControl : UserControl
    {
        private readonly TextEdit _text = new TextEdit();

        public UCTextControl()
        {
            _text.Dock = DockStyle.Fill;
            _text.Properties.ReadOnly = true;
            _text.TabStop = false;
            Controls.Add(_text);
            Height = 21;
        }

        public TextEdit TextControl { get { return _text; } }

        public string EditText
        {
            get { return _text.Text; }
            set { _text.Text = value ?? ""; }
        }
    }
}
