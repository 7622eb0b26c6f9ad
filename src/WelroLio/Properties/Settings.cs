using System.Collections.Specialized;
using System.Configuration;

namespace WelroLio.Properties
{
    /// <summary>The user's settings: language, skin, recent files and folder, last used standard.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized serializes access to the shared instance, so it can be reached from more
        /// than one thread.
        /// </summary>
        private static readonly Settings _default = (Settings)Synchronized(new Settings());

        public static Settings Default { get { return _default; } }

        /// <summary>
        /// An empty default means no language, skin or path has been chosen yet.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Language { get { return (string)this["Language"]; } set { this["Language"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string SkinName { get { return (string)this["SkinName"]; } set { this["SkinName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string RecentFilePath { get { return (string)this["RecentFilePath"]; } set { this["RecentFilePath"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string LastUsedStandard { get { return (string)this["LastUsedStandard"]; } set { this["LastUsedStandard"] = value; } }

        /// <summary>
        /// The default is an empty serialized collection, so RecentFiles is an empty list on first
        /// run rather than null.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("<?xml version=\"1.0\" encoding=\"utf-16\"?><ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public StringCollection RecentFiles { get { return (StringCollection)this["RecentFiles"]; } set { this["RecentFiles"] = value; } }

        // Mono saves a setting still at its default only when it is set, and the recent files are changed in place.
        public override void Save() { RecentFiles = RecentFiles; base.Save(); }
    }
}
