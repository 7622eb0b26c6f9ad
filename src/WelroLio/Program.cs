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
            string str = string.Empty;
            string language = "";
            string parameter = "";
            bool iTest = false;
            bool iTestAuto = false;
            if (args.Length > 0)
            {
                iTestAuto = args[0].ToLower() == "/tstestauto";
                iTest = (args[0].CompareTo("TSTEST") == 0) || iTestAuto;
                if (!iTest)
                {
                    str = args[0];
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
                        str = args[2];
                        str = str.Replace("/dir=", "");
                        str = str.Replace("/DIR=", "");
                    }
                }
                for (int i = 0; i < args.Length; i++)
                {
                    parameter = parameter + args[i];
                }
            }
            Application.Run(new frmMain(iTest, iTestAuto, language, str, parameter));
        }
    }
}
