using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DrataRel;
using TSUIDevExpressUtilities;
using concretefastenings;
using DevExpress.XtraEditors;


namespace WelroLio
{
    /// <summary>
    /// Switches a form between its normal layout and a multidimensional layout. The controls it
    /// creates for the multidimensional layout are kept on the two stacks, so the next call with
    /// false can remove and dispose them.
    /// </summary>
    public class Special2D3DConfiguration
    {
        # region Variables

        /// <summary>
        /// These are the DevExpress labels and text controls added in place of the concrete combo
        /// box and label. They are emptied completely when switching back.
        /// </summary>
        Stack<Control> concrete = new Stack<Control>();
        /// <summary>
        /// These are the load labels added over the hidden load controls. One is popped for each
        /// control in lblchangecontrolsLoads when switching back.
        /// </summary>
        Stack<Label> loadlabels = new Stack<Label>();
        #endregion

        /// <summary>
        /// configures a 2d/3d aware application on runtime depending on the boolean value an a collection of controls, making necessary changes where the want them e.g.
        /// </summary>
        /// <param name="multidimensional">true if it should be multidimensional, false if not</param>
        /// <param name="controlcollection">collection of control in which changes should be made and labels should be added</param>
        /// <param name="model">model that can be casted to a Multidimensional Model on which the boolean property will be adapted as necessary</param>
        /// <param name="imgcombo"> a readonly combobox to show which multidimensional chosen option is shown</param>
        /// <param name="hideablecontrols">an array of controls that need to disappear</param>
        /// <param name="lblchangecontrolsLoads">an array of controls that need replaced by a label that signifies a load</param>
        /// <param name="ConcreteComboAndLabel">a textcontrol and a combobox (both from devexpress) that will be replaced by labelcontrols(from devexpress) and changed in its location</param>
        /// <param name="bindingToUnityChecks">a databindingcontext containing UCTextControls - will disable the unufortunate side effect of a width addjustion </param>
        public void MakeUI2D3DAware(bool multidimensional, Control controlcollection, ConcreteFasteningModel model, ImageComboBoxEdit imgcombo,
            Control[] hideablecontrols, Control[] lblchangecontrolsLoads, Control[] ConcreteComboAndLabel, BindingManagerBase bindingToUnityChecks)
        {
            // Each call with true adds a new set of controls to the stacks. The next call with
            // false removes what is on the stacks at that moment.
            if (multidimensional)
            {
                // The multidimensional layout always starts from anchor configuration 0, whatever
                // was chosen before.
                model.AnkerConfig = 0;
                imgcombo.Properties.ReadOnly = true;
                foreach (Control c in hideablecontrols) c.Hide();
                // Only LabelControl and ComboBoxEdit entries get a replacement. Any other control
                // type in this array is left as it is.
                foreach (Control c in ConcreteComboAndLabel)
                {
                    LabelControl lblcontrol = c as LabelControl;
                    if (lblcontrol != null)
                    {
                        LabelControl newlabel = new LabelControl();
                        newlabel.Location = c.Location;
                        newlabel.Text = "fck;cube";
                        newlabel.Show();
                        // The replacement goes into the original control's own parent, which need
                        // not be controlcollection. The removal further down goes through
                        // newcontrol.Parent for the same reason.
                        lblcontrol.Parent.Controls.Add(newlabel);
                        concrete.Push(newlabel);
                    }
                    else
                    {
                        ComboBoxEdit combocontrol = c as ComboBoxEdit;
                        if (combocontrol != null)
                        {
                            TSUIDevExpressUtilities.SpecialTextControl newlabel = new TSUIDevExpressUtilities.SpecialTextControl();
                            newlabel.Location = c.Location;
                            newlabel.Height = c.Height;
                            newlabel.LabelText = "N/mm2";
                            newlabel.Show();
                            combocontrol.Parent.Controls.Add(newlabel);
                            concrete.Push(newlabel);
                        }
                    }
                }

                // Each load control is hidden, and a label at the same location takes its place.
                foreach (Control c in lblchangecontrolsLoads)
                {
                    c.Hide();
                    Label newlabel = new Label();
                    controlcollection.Controls.Add(newlabel);
                    // The label keeps only the last character of the original text, so "Fx"
                    // becomes "Fd;x". An empty Text makes this index throw.
                    newlabel.Text = "Fd;" + c.Text[c.Text.Length - 1];
                    newlabel.Location = c.Location;
                    newlabel.Show();
                    loadlabels.Push(newlabel);
                }

                // The unity-check text controls are found through the bindings of this binding
                // manager, not through the control tree.
                foreach (Binding b in bindingToUnityChecks.Bindings)
                {
                    UCTextControl uc = b.Control as UCTextControl;
                    if (uc != null)
                        uc.Hide();
                }

            }
            else
            {
                imgcombo.Properties.ReadOnly = false;
                foreach (Control c in hideablecontrols) c.Show();
                foreach (Binding b in bindingToUnityChecks.Bindings)
                {
                    UCTextControl uc = b.Control as UCTextControl;
                    if (uc != null)
                        uc.Show();
                }
                // Labels are popped one per load control, not matched by position. This gives the
                // right result because every popped label is disposed anyway.
                foreach (Control c in lblchangecontrolsLoads)
                {
                    if (loadlabels.Count > 0)
                    {
                        Label newlabel = loadlabels.Pop();
                        newlabel.Hide();
                        controlcollection.Controls.Remove(newlabel);
                        newlabel.Dispose();
                    }
                    c.Show();
                }
                // This empties the stack completely, so a later call with true starts with no
                // leftover replacements.
                while (concrete.Count > 0)
                {
                    Control newcontrol = concrete.Pop();
                    newcontrol.Hide();
                    newcontrol.Parent.Controls.Remove(newcontrol);
                    newcontrol.Dispose();
                }
            }
        }
    }
}
