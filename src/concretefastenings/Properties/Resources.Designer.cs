namespace concretefastenings.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("concretefastenings.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string AnkerLevertijdOpAanvraag
        {
            get { return ResourceManager.GetString("AnkerLevertijdOpAanvraag", resourceCulture); }
        }

        public static string AnkerNietMeerLeverbaar
        {
            get { return ResourceManager.GetString("AnkerNietMeerLeverbaar", resourceCulture); }
        }

        public static string BetonAchterUitbreken
        {
            get { return ResourceManager.GetString("BetonAchterUitbreken", resourceCulture); }
        }

        public static string Betonkegelbreuk
        {
            get { return ResourceManager.GetString("Betonkegelbreuk", resourceCulture); }
        }

        public static string BetonRandBreuk
        {
            get { return ResourceManager.GetString("BetonRandBreuk", resourceCulture); }
        }

        public static string BetonVerbrijzelen
        {
            get { return ResourceManager.GetString("BetonVerbrijzelen", resourceCulture); }
        }

        public static string Boutankers
        {
            get { return ResourceManager.GetString("Boutankers", resourceCulture); }
        }

        public static string CombinatieTrekEnDwarskracht
        {
            get { return ResourceManager.GetString("CombinatieTrekEnDwarskracht", resourceCulture); }
        }

        public static string ConcreteDownGradeMessage
        {
            get { return ResourceManager.GetString("ConcreteDownGradeMessage", resourceCulture); }
        }

        public static string ConcreteUpgradeMessage
        {
            get { return ResourceManager.GetString("ConcreteUpgradeMessage", resourceCulture); }
        }

        public static string ConnectionDoesNotSuffice
        {
            get { return ResourceManager.GetString("ConnectionDoesNotSuffice", resourceCulture); }
        }

        public static string ConnectionSuffices
        {
            get { return ResourceManager.GetString("ConnectionSuffices", resourceCulture); }
        }

        public static string CUR25Text
        {
            get { return ResourceManager.GetString("CUR25Text", resourceCulture); }
        }

        public static string DistancesError_CUR25
        {
            get { return ResourceManager.GetString("DistancesError_CUR25", resourceCulture); }
        }

        public static string DistancesError_EC
        {
            get { return ResourceManager.GetString("DistancesError_EC", resourceCulture); }
        }

        public static string EN1992_4_2Text
        {
            get { return ResourceManager.GetString("EN1992_4_2Text", resourceCulture); }
        }

        public static string QualelioUnityCheck
        {
            get { return ResourceManager.GetString("QualelioUnityCheck", resourceCulture); }
        }

        public static string HeightError_CUR25
        {
            get { return ResourceManager.GetString("HeightError_CUR25", resourceCulture); }
        }

        public static string HeightError_EC
        {
            get { return ResourceManager.GetString("HeightError_EC", resourceCulture); }
        }

        public static string HeightErrorBasic
        {
            get { return ResourceManager.GetString("HeightErrorBasic", resourceCulture); }
        }

        public static string HoogteBetonFout
        {
            get { return ResourceManager.GetString("HoogteBetonFout", resourceCulture); }
        }

        public static string MomentError
        {
            get { return ResourceManager.GetString("MomentError", resourceCulture); }
        }

        public static string MomentNormaalkrachtError
        {
            get { return ResourceManager.GetString("MomentNormaalkrachtError", resourceCulture); }
        }

        public static string NormaalKrachtError
        {
            get { return ResourceManager.GetString("NormaalKrachtError", resourceCulture); }
        }

        public static string NVT
        {
            get { return ResourceManager.GetString("NVT", resourceCulture); }
        }

        public static string OptredendeKracht0KNIsGroterDanHetLasstypeVanHetAnker1KN
        {
            get { return ResourceManager.GetString("OptredendeKracht0KNIsGroterDanHetLasstypeVanHetAnker1KN", resourceCulture); }
        }

        public static string Pagina
        {
            get { return ResourceManager.GetString("Pagina", resourceCulture); }
        }

        public static string Splijten
        {
            get { return ResourceManager.GetString("Splijten", resourceCulture); }
        }

        public static string StaalBreukAfschuiven
        {
            get { return ResourceManager.GetString("StaalBreukAfschuiven", resourceCulture); }
        }

        public static string StaalBreukTrek
        {
            get { return ResourceManager.GetString("StaalBreukTrek", resourceCulture); }
        }

        public static string Uittrekken
        {
            get { return ResourceManager.GetString("Uittrekken", resourceCulture); }
        }

        public static string UnitycheckErrorText
        {
            get { return ResourceManager.GetString("UnitycheckErrorText", resourceCulture); }
        }

        public static string ZijdelingsUitbreken
        {
            get { return ResourceManager.GetString("ZijdelingsUitbreken", resourceCulture); }
        }
    }
}
