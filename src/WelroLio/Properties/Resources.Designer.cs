namespace WelroLio.Properties {
    /// <summary>
    ///   Een sterk getypte resourceklasse voor het zoeken naar gelokaliseerde tekenreeksen.
    /// </summary>
    // Deze klasse is automatisch gegenereerd door de klasse StronglyTypedResourceBuilder
    // met behulp van een tool als ResGen of Visual Studio.
    // Als u een lid wilt toevoegen of verwijderen, bewerkt u het .ResX-bestand en voert u ResGen
    // opnieuw uit met de optie /str, of u herbouwt uw VS-project.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourneert de in de cache opgeslagen ResourceManager-instantie die wordt gebruikt door
        ///   deze klasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WelroLio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overschrijft de CurrentUICulture-eigenschap van de huidige thread voor alle
        ///   resourcezoekbewerkingen met behulp van deze sterk getypte resourceklasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam BestandIsOpgeslagen.
        /// </summary>
        public static string BestandIsOpgeslagen {
            get {
                return ResourceManager.GetString("BestandIsOpgeslagen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam BetonAchterUitbreken.
        /// </summary>
        public static string BetonAchterUitbreken {
            get {
                return ResourceManager.GetString("BetonAchterUitbreken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Betonkegelbreuk.
        /// </summary>
        public static string Betonkegelbreuk {
            get {
                return ResourceManager.GetString("Betonkegelbreuk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam BetonRandBreuk.
        /// </summary>
        public static string BetonRandBreuk {
            get {
                return ResourceManager.GetString("BetonRandBreuk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam BetonVerbrijzelen.
        /// </summary>
        public static string BetonVerbrijzelen {
            get {
                return ResourceManager.GetString("BetonVerbrijzelen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Bout.
        /// </summary>
        public static string Bout {
            get {
                return ResourceManager.GetString("Bout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde pictogram-achtige bron.
        /// </summary>
        public static System.Drawing.Icon BoutAnker256_versie2 {
            get {
                object obj = ResourceManager.GetObject("BoutAnker256_versie2", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Boutankers.
        /// </summary>
        public static string Boutankers {
            get {
                return ResourceManager.GetString("Boutankers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam CombinatieTrekEnDwarskracht.
        /// </summary>
        public static string CombinatieTrekEnDwarskracht {
            get {
                return ResourceManager.GetString("CombinatieTrekEnDwarskracht", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam ConnectionDoesNotSuffice.
        /// </summary>
        public static string ConnectionDoesNotSuffice {
            get {
                return ResourceManager.GetString("ConnectionDoesNotSuffice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam ConnectionSuffices.
        /// </summary>
        public static string ConnectionSuffices {
            get {
                return ResourceManager.GetString("ConnectionSuffices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam CUR25Text.
        /// </summary>
        public static string CUR25Text {
            get {
                return ResourceManager.GetString("CUR25Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam DefaultApplicationNameSoldarix.
        /// </summary>
        public static string DefaultApplicationNameSoldarix {
            get {
                return ResourceManager.GetString("DefaultApplicationNameSoldarix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam DefaultApplicationNameSoldarixZenmevel.
        /// </summary>
        public static string DefaultApplicationNameSoldarixZenmevel {
            get {
                return ResourceManager.GetString("DefaultApplicationNameSoldarixZenmevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam DefaultApplicationNameZenmevel.
        /// </summary>
        public static string DefaultApplicationNameZenmevel {
            get {
                return ResourceManager.GetString("DefaultApplicationNameZenmevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam DistancesError.
        /// </summary>
        public static string DistancesError {
            get {
                return ResourceManager.GetString("DistancesError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam VelreRaText.
        /// </summary>
        public static string VelreRaText {
            get {
                return ResourceManager.GetString("VelreRaText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam EN1992_4_2Text.
        /// </summary>
        public static string EN1992_4_2Text {
            get {
                return ResourceManager.GetString("EN1992_4_2Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam ForceInput.
        /// </summary>
        public static string ForceInput {
            get {
                return ResourceManager.GetString("ForceInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam ForceInputMessage.
        /// </summary>
        public static string ForceInputMessage {
            get {
                return ResourceManager.GetString("ForceInputMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Gewijzigd.
        /// </summary>
        public static string Gewijzigd {
            get {
                return ResourceManager.GetString("Gewijzigd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde bron van het type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SoldarixLogo {
            get {
                object obj = ResourceManager.GetObject("SoldarixLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam SoldarixZenmevelBoutenHtbHtb.
        /// </summary>
        public static string SoldarixZenmevelBoutenHtbHtb {
            get {
                return ResourceManager.GetString("SoldarixZenmevelBoutenHtbHtb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam SoldarixZenmevelFileOpslaan.
        /// </summary>
        public static string SoldarixZenmevelFileOpslaan {
            get {
                return ResourceManager.GetString("SoldarixZenmevelFileOpslaan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde bron van het type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SoldarixZenmevelLogo {
            get {
                object obj = ResourceManager.GetObject("SoldarixZenmevelLogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde bron van het type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap HBB {
            get {
                object obj = ResourceManager.GetObject("HBB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam HeightError.
        /// </summary>
        public static string HeightError {
            get {
                return ResourceManager.GetString("HeightError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Invoerfouten.
        /// </summary>
        public static string Invoerfouten {
            get {
                return ResourceManager.GetString("Invoerfouten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam MaximumUnityCheck.
        /// </summary>
        public static string MaximumUnityCheck {
            get {
                return ResourceManager.GetString("MaximumUnityCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam MinimumFToelaatbaar.
        /// </summary>
        public static string MinimumFToelaatbaar {
            get {
                return ResourceManager.GetString("MinimumFToelaatbaar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam NormaalKrachtError.
        /// </summary>
        public static string NormaalKrachtError {
            get {
                return ResourceManager.GetString("NormaalKrachtError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam NVT.
        /// </summary>
        public static string NVT {
            get {
                return ResourceManager.GetString("NVT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Openen.
        /// </summary>
        public static string Openen {
            get {
                return ResourceManager.GetString("Openen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Opslaan.
        /// </summary>
        public static string Opslaan {
            get {
                return ResourceManager.GetString("Opslaan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam OpslaanAls.
        /// </summary>
        public static string OpslaanAls {
            get {
                return ResourceManager.GetString("OpslaanAls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Pagina.
        /// </summary>
        public static string Pagina {
            get {
                return ResourceManager.GetString("Pagina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Splijten.
        /// </summary>
        public static string Splijten {
            get {
                return ResourceManager.GetString("Splijten", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam StaalBreukAfschuiven.
        /// </summary>
        public static string StaalBreukAfschuiven {
            get {
                return ResourceManager.GetString("StaalBreukAfschuiven", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam StaalBreukTrek.
        /// </summary>
        public static string StaalBreukTrek {
            get {
                return ResourceManager.GetString("StaalBreukTrek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Stijl.
        /// </summary>
        public static string Stijl {
            get {
                return ResourceManager.GetString("Stijl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde bron van het type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap zenmevel_logo {
            get {
                object obj = ResourceManager.GetObject("zenmevel_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam ZenmevelBoutenAnkers.
        /// </summary>
        public static string ZenmevelBoutenAnkers {
            get {
                return ResourceManager.GetString("ZenmevelBoutenAnkers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde pictogram-achtige bron.
        /// </summary>
        public static System.Drawing.Icon ZenmevelIcon256_versie1 {
            get {
                object obj = ResourceManager.GetObject("ZenmevelIcon256_versie1", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Uittrekken.
        /// </summary>
        public static string Uittrekken {
            get {
                return ResourceManager.GetString("Uittrekken", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam UitvoerNietGenereren.
        /// </summary>
        public static string UitvoerNietGenereren {
            get {
                return ResourceManager.GetString("UitvoerNietGenereren", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam UnitycheckErrorText.
        /// </summary>
        public static string UnitycheckErrorText {
            get {
                return ResourceManager.GetString("UnitycheckErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam UnitycheckQuatenixErrorText.
        /// </summary>
        public static string UnitycheckQuatenixErrorText {
            get {
                return ResourceManager.GetString("UnitycheckQuatenixErrorText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam Wijzigingen_per_versie.
        /// </summary>
        public static string Wijzigingen_per_versie {
            get {
                return ResourceManager.GetString("Wijzigingen_per_versie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam WiltUDeWijzigingenInBestandOpslaan.
        /// </summary>
        public static string WiltUDeWijzigingenInBestandOpslaan {
            get {
                return ResourceManager.GetString("WiltUDeWijzigingenInBestandOpslaan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks met de naam ZijdelingsUitbreken.
        /// </summary>
        public static string ZijdelingsUitbreken {
            get {
                return ResourceManager.GetString("ZijdelingsUitbreken", resourceCulture);
            }
        }
    }
}
