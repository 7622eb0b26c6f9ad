using System.Windows.Forms;

namespace TSUIDevExpressUtilities
{
    /// <summary>Shows an error message to the user.</summary>
    public static class ExceptionShower
    {
        public static void Show(string message)
        {
            // The caption is the running application's product name, so every error box carries
            // the same title.
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
