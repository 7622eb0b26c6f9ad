/*
 * Edits one Projectgegevens object through a binding source and lets the user choose a calculation
 * standard with two radio groups. The constructor fills the binding source with a default object
 * and then hooks CurrentItemChanged, which is passed on as ProjectGegevensChanged. On load, and
 * whenever a radio item is picked, AdjustAllRadioButtons selects the matching item, clears the
 * other group, stores the standard in Projectgegevens.Norm and resets the current binding item.
 */
using System;
using System.Windows.Forms;
using concretefastenings;

namespace DrataRel
{
    public partial class dlgAlgemeen : DevExpress.XtraEditors.XtraUserControl
    {
        private Projectgegevens _projectgegevens;

        internal event EventHandler<EventArgs> ProjectGegevensChanged;

        /// <summary>
        /// Evoceert het event met de projectgegevens
        /// </summary>
        /// <param name="e"></param>
        internal virtual void OnProjectGegegevensChanged(EventArgs e)
        {
            // The delegate is copied to a local first, so a handler removed between the null check
            // and the call cannot cause a null reference.
            EventHandler<EventArgs> handler = ProjectGegevensChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Weergeeft de projectgegevens zoals ze ingesteld zijn
        /// </summary>
        public Projectgegevens Projectgegevens
        {
            get { return _projectgegevens; }
            set
            {
                _projectgegevens = value;
                // Clearing first keeps exactly one item in the binding source for the editors to
                // show. The setter does not touch the radio groups; call
                // SetRadioAndTabAccordingToNorm afterwards to show the new Norm.
                projectgegevensBindingSource.Clear();
                projectgegevensBindingSource.Add( _projectgegevens );
            }
        }

        public dlgAlgemeen()
        {
            InitializeComponent();
            // The editors' texts are read right after InitializeComponent; the date is the current
            // time and the standard comes from RetrieveStandard.
            _projectgegevens = new Projectgegevens("" , txtProjectOmschrijving.Text, txtOnderdeel.Text, txtGebruiker.Text, txtKlant.Text, DateTime.Now , 
                                                     WelroLio.DefaultsPerCompany.Instance.RetrieveStandard());
            projectgegevensBindingSource.Add( _projectgegevens );
            // Subscribed after the Add, so adding the initial object does not raise
            // ProjectGegevensChanged.
            projectgegevensBindingSource.CurrentItemChanged += new EventHandler(projectgegevensBindingSource_CurrentItemChanged);
        }

        private void projectgegevensBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            OnProjectGegegevensChanged( e );
        }

        private void dlgAlgemeen_Load(object sender, EventArgs e)
        {
            SetRadioAndTabAccordingToNorm();
        }

        /// <summary>
        /// Instellen van de Enabled status van alle radiogroepen.
        /// </summary>
        public void SetRadioAndTabAccordingToNorm()
        {
            AdjustAllRadioButtons(Projectgegevens.Norm);
        }

        /// <summary>
        /// Instellen van de radiobuttongroepen volgens de gekozen norm
        /// </summary>
        /// <param name="eNorm"></param>
        private void AdjustAllRadioButtons( Standard eNorm)
        {
            // Example: CUR25 clears the Hijsberekening group (-1) and selects the first
            // Bevestigingsankers item (0). A Standard value not listed here changes neither the
            // groups nor Norm.
            switch ( eNorm )
            {
                case Standard.VelreRa:
                    radioGroupBevestigingsAnkers.SelectedIndex = -1;
                    radioGroupHijsberekening.SelectedIndex = 0;
                    break;
                case Standard.CUR25:
                    radioGroupHijsberekening.SelectedIndex = -1;
                    radioGroupBevestigingsAnkers.SelectedIndex = 0;
                    break;
                case Standard.EN1992_4_2:
                    radioGroupHijsberekening.SelectedIndex = -1;
                    radioGroupBevestigingsAnkers.SelectedIndex = 1;
                    break;
            }
            switch ( eNorm) 
            {
                case Standard.VelreRa:
                case Standard.CUR25 :
                case Standard.EN1992_4_2:
                    Projectgegevens.Norm = eNorm;
                    // Refreshes the bound editors and raises CurrentItemChanged, so
                    // ProjectGegevensChanged listeners see the new Norm.
                    projectgegevensBindingSource.ResetCurrentItem();
                    break;
                default:
                    break;
            }
        }

        private void radioGroupHijsberekening_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup rg = (DevExpress.XtraEditors.RadioGroup)sender;
            // Index -1, set when the other group is chosen, matches no case, so clearing a group
            // picks no standard.
            switch (rg.SelectedIndex)
            {
                case 0:
                    AdjustAllRadioButtons( Standard.VelreRa );
            break;
            }
        }

        private void radioGroupBevestigingsAnkers_SelectedIndexChanged(object sender, EventArgs e)
        {
           DevExpress.XtraEditors.RadioGroup rg = (DevExpress.XtraEditors.RadioGroup)sender;
            switch (rg.SelectedIndex)
            {
                case 0:
                    AdjustAllRadioButtons(Standard.CUR25 );
                    break;
                case 1:
                    AdjustAllRadioButtons(Standard.EN1992_4_2 );
                     break;

                default:
                    break;
            }
        }
    }
}
