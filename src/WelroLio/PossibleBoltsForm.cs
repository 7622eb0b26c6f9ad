using System.Drawing;
using System.Windows.Forms;
using concretefastenings;
using DevExpress.XtraEditors;

namespace WelroLio
{
    /// <summary>Lists the anchors that satisfy the input with their highest unity check; the chosen one is set in the target.</summary>
    public class PossibleBoltsForm : Form
    {
        private readonly ListView _list = new ListView { View = View.Details, FullRowSelect = true, MultiSelect = false, Dock = DockStyle.Fill, HideSelection = false };
        private readonly LookUpEdit _target;

        public PossibleBoltsForm(BoltAndHighestUC[] bolts, LookUpEdit target)
        {
            _target = target;
            Text = "Mogelijkheden";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 400);
            _list.Columns.Add("Anker", 240);
            _list.Columns.Add("U.C.", 90, HorizontalAlignment.Right);
            foreach (BoltAndHighestUC bolt in bolts)
                _list.Items.Add(new ListViewItem(new[] { bolt.Bolt, bolt.Ucmax.ToString("F2") }));
            var choose = new Button { Text = "Kiezen", Dock = DockStyle.Bottom };
            choose.Click += (s, e) => Choose();
            _list.DoubleClick += (s, e) => Choose();
            Controls.Add(_list);
            Controls.Add(choose);
        }

        /// <summary>Sets the selected anchor in the target, which recalculates its dialog with it.</summary>
        public void Choose()
        {
            // With no row selected the form stays open.
            if (_list.SelectedItems.Count == 0) return;
            // The target receives the displayed anchor text, so its value has to match by that
            // string.
            _target.EditValue = _list.SelectedItems[0].Text;
            Close();
        }
    }
}
