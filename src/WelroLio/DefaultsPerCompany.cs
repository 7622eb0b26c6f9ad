/*
 * Holds one shared set of defaults: logo, language code, standard, website, company name,
 * application icon, file extension and file filter. The private constructor fills them from fixed
 * values and embedded resources, and the properties let callers read or replace them.
 * RetrieveLanguage and RetrieveStandard read the user's saved settings. They fall back to these
 * defaults when the saved value is empty or cannot be parsed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TSUIDevExpressUtilities;
using concretefastenings;
using WelroLio;
using System.Globalization;

namespace WelroLio
{
    public class DefaultsPerCompany
    {
        private Standard _defaultStandard;
        private Image _defaultlogo;
        private String _defaultLanguage;
        private String _defaultApplicationName;
        private String _defaultWebsiteLink;
        private String _defaultCompanyName;
        private Icon _defaultApplicationIcon;
        private String _fileExtension;
        private String _fileFilter;
        

        /// <summary>
        /// Private, so the static instance below is the only one and every caller sees the same
        /// values.
        /// </summary>
        private DefaultsPerCompany()
        {
            // The counter counts active build choices; if it ends above one, the constructor shows
            // an error and exits the application.
            int numberOfActiveConditionals = 0;
            numberOfActiveConditionals++;
            _defaultlogo = Properties.Resources.SoldarixLogo;
            _defaultLanguage = "nl-nl";
            _defaultStandard = Standard.VelreRa;
            _defaultWebsiteLink = "www.soldarix.example";
            _defaultCompanyName = "Soldarix";
            _defaultApplicationIcon = Properties.Resources.BoutAnker256_versie2;
            _fileExtension = "htb";
            _fileFilter = Properties.Resources.SoldarixZenmevelBoutenHtbHtb;
            if (numberOfActiveConditionals > 1)
            {
                ExceptionShower.Show("Please specify only one of the following conditional attributes when you build this project." +
                    "\nSOLDARIX" +
                    "\nHAKRONTERWA" +
                    "\nZENMEVEL\n");
                Application.Exit();
            }
        }

        public String DefaultApplicationName
        {
            // Loaded from resources on first read, so a value assigned earlier takes precedence;
            // assigning null makes the next read reload the resource.
            get 
            {
                if (_defaultApplicationName == null)
                    _defaultApplicationName = Properties.Resources.DefaultApplicationNameSoldarix;
                return _defaultApplicationName;
            }

            set { _defaultApplicationName = value; }
        }

        public String DefaultCompanyName
        {
            get { return _defaultCompanyName; }
            set { _defaultCompanyName = value; }
        }

        public String FileExtension
        {
            get { return _fileExtension; }
            set { _fileExtension = value; }
        }

        public String FileFilter
        {
            get { return _fileFilter; }
            set { _fileFilter = value; }
        }

        public String DefaultWebsiteLink
        {
            get { return _defaultWebsiteLink; }
            set { _defaultWebsiteLink = value; }
        }

        public String DefaultLanguage
        {
            get { return _defaultLanguage; }
            set { _defaultLanguage = value; }
        }

        public Standard DefaultStandard
        {
            get { return _defaultStandard; }
            set { _defaultStandard = value; }
        }

        public Image DefaultLogo
        {
            get { return _defaultlogo; }
            set { _defaultlogo = value; }
        }

        public Icon DefaultApplicationIcon
        {
            get { return _defaultApplicationIcon; }
            set { _defaultApplicationIcon = value; }
        }

        public CultureInfo RetrieveLanguage()
        {
            CultureInfo cultureInfo;
            // An empty saved setting means no language was stored, so the default culture is used
            // without trying to parse.
            if (Properties.Settings.Default.Language != "")
            {
                try
                {
                    // The value is returned before the finally block runs, so the finally's later
                    // assignment to the local does not change it. Example: a saved "en-US" yields
                    // that culture.
                    cultureInfo = new CultureInfo(Properties.Settings.Default.Language);
                    return cultureInfo;
                }
                catch (ArgumentException)
                {
                }
                finally
                {
                    // Only has an effect after an ArgumentException (an unknown culture name is
                    // one). Execution then falls through to the final return with the "nl-nl"
                    // default.
                    cultureInfo = new CultureInfo(_instance.DefaultLanguage);
                }
            }
            else
            {
                cultureInfo = new CultureInfo(_instance.DefaultLanguage);
            }
            return cultureInfo;

        }

        public Standard RetrieveStandard()
        {
            Standard returnValue;
            if (Properties.Settings.Default.LastUsedStandard != "")
            {
                try
                {
                    // Enum.Parse here is case-sensitive and throws ArgumentException for a name
                    // that is not a member, which leads to the default below.
                    returnValue = (Standard)Enum.Parse(typeof(Standard), Properties.Settings.Default.LastUsedStandard);
                    return returnValue;
                }
                catch (ArgumentException)
                {
                }
                finally
                {
                    // As in RetrieveLanguage, this overwrites the local only after a failed parse;
                    // a successful parse has already fixed the returned value.
                    returnValue = _instance.DefaultStandard;
                }
            }
            else
            {
                returnValue = DefaultsPerCompany.Instance.DefaultStandard;
            }
            return returnValue;
        }

        /// <summary>
        /// Created during static initialization, which happens before Instance is first read, so
        /// the constructor runs once.
        /// </summary>
        private static readonly DefaultsPerCompany _instance = new DefaultsPerCompany();

        public static DefaultsPerCompany Instance { get { return _instance; } }
    }
}
