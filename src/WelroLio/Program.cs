/*
 * Turns the command-line arguments into a test mode, a language code and a file path, then runs
 * the application with frmMain, passing those values plus all arguments joined together.
 */
namespace WelroLio
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.Skins.SkinManager.EnableFormSkins();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string filename = string.Empty;
            string language = "";
            string commandLine = "";
            bool bTsTest = false;
            bool bTsTestAuto = false;
            if (args.Length > 0)
            {
                // "/tstestauto" matches in any casing, but "TSTEST" must match exactly; auto mode
                // also counts as test mode.
                bTsTestAuto = args[0].ToLower() == "/tstestauto";
                bTsTest = (args[0].CompareTo("TSTEST") == 0) || bTsTestAuto;
                if (!bTsTest)
                {
                    filename = args[0];
                    bTsTestAuto = false;
                }
                else
                {
                    if (args.Length >= 2)
                    {
                        // Any other second argument, e.g. "/taal=EN-US", gives "nl-nl"; with only
                        // one argument the language stays empty.
                        language = ((args[1].CompareTo("/taal=en-us") == 0) || (args[1].CompareTo("/taal=engels") == 0)) || (args[1].CompareTo("/taal=english") == 0) ? "en-us" : "nl-nl";
                    }
                    if (bTsTestAuto && (args.Length >= 3))
                    {
                        // Only auto mode reads a path from the third argument, removing the
                        // "/dir=" or "/DIR=" prefix; other casings remain.
                        filename = args[2];
                        filename = filename.Replace("/dir=", "");
                        filename = filename.Replace("/DIR=", "");
                    }
                }
                for (int i = 0; i < args.Length; i++)
                {
                    // Arguments are joined with no separator, so "a" and "b" become "ab".
                    commandLine = commandLine + args[i];
                }
            }
            Application.Run(new frmMain(bTsTest, bTsTestAuto, language, filename, commandLine));
        }
    }
}
