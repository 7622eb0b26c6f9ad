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
            bool iTest = false;
            bool iTestAuto = false;
            if (args.Length > 0)
            {
                iTestAuto = args[0].ToLower() == "/tstestauto";
                iTest = (args[0].CompareTo("TSTEST") == 0) || iTestAuto;
                if (!iTest)
                {
                    filename = args[0];
                    iTestAuto = false;
                }
                else
                {
                    if (args.Length >= 2)
                    {
                        language = ((args[1].CompareTo("/taal=en-us") == 0) || (args[1].CompareTo("/taal=engels") == 0)) || (args[1].CompareTo("/taal=english") == 0) ? "en-us" : "nl-nl";
                    }
                    if (iTestAuto && (args.Length >= 3))
                    {
                        filename = args[2];
                        filename = filename.Replace("/dir=", "");
                        filename = filename.Replace("/DIR=", "");
                    }
                }
                for (int i = 0; i < args.Length; i++)
                {
                    commandLine = commandLine + args[i];
                }
            }
            Application.Run(new frmMain(iTest, iTestAuto, language, filename, commandLine));
        }
    }
}
