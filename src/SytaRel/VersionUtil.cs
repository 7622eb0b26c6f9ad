using System;

namespace SytaRel
{
    public static class VersionUtil
    {
        /// <summary>
        /// creates the version string X.YZ
        /// </summary>
        /// <param name="v">version to format</param>
        /// <returns>major and two-digit minor version</returns>
        public static string GetVersionText(Version v)
        {
            // The minor part is padded to two digits, so 1.5 gives "1.05" and 1.12 gives "1.12". A
            // minor above 99 keeps all of its digits.
            return string.Format("{0}.{1:00}", v.Major, v.Minor);
        }

    }

}
