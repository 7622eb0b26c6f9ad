// Stand-in for DevExpress look-and-feel and skins: keeps the chosen skin name, written for WelroLio.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// A skin here is only a name; choosing one changes no colours or painting.
    /// </summary>
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        static UserLookAndFeel defaultLookAndFeel;
        string skinName;
        public static UserLookAndFeel Default => defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel { UseDefaultLookAndFeel = false });

        public event EventHandler StyleChanged;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName
        {
            get => skinName ?? (UseDefaultLookAndFeel && this != Default ? Default.SkinName : "Caramel");
            set { skinName = value ?? ""; OnStyleChanged(); }
        }
        public string ActiveSkinName => SkinName;

        public void SetSkinStyle(string name) { Style = LookAndFeelStyle.Skin; UseWindowsXPTheme = false; SkinName = name; }
        public void SetDefaultStyle() { Style = LookAndFeelStyle.Skin; UseWindowsXPTheme = false; OnStyleChanged(); }
        internal void OnStyleChanged() => StyleChanged?.Invoke(this, EventArgs.Empty);
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }

    public static class LookAndFeelHelper
    {
        public static void ForceDefaultLookAndFeelChanged() => UserLookAndFeel.Default.OnStyleChanged();
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        public SkinContainer(string name) { SkinName = name; }
        public string SkinName { get; }
        public override string ToString() => SkinName;
    }

    public class SkinContainerCollection : List<SkinContainer>
    {
        public SkinContainer this[string name] => Find(s => s.SkinName == name);
        internal void Register(params string[] names) { foreach (string n in names) if (this[n] == null) Add(new SkinContainer(n)); }
    }

    public class SkinManager
    {
        static readonly SkinManager instance = new SkinManager();
        SkinManager() { Skins.Register("Caramel", "Money Twins", "Lilian", "The Asphalt World", "iMaginary", "Black", "Blue"); }
        public static SkinManager Default => instance;
        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();
        public static bool AllowFormSkins { get; private set; }
        /// <summary>
        /// Only records the flag; unlike DevExpress, forms do not get skinned title bars from it.
        /// </summary>
        public static void EnableFormSkins() => AllowFormSkins = true;
        public static void DisableFormSkins() => AllowFormSkins = false;
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() => DevExpress.Skins.SkinManager.Default.Skins.Register("Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "Pumpkin", "Springtime", "Summer 2008", "Valentine");
    }
}
