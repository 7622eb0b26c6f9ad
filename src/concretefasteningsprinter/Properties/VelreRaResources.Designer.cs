#pragma warning disable 1591

namespace concretefasteningsprinter.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class VelreRaResources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal VelreRaResources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("concretefasteningsprinter.Properties.VelreRaResources", typeof(VelreRaResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AantalAnkers {
            get {
                return ResourceManager.GetString("AantalAnkers", resourceCulture);
            }
        }
        
        internal static string AlgemeneInformatie {
            get {
                return ResourceManager.GetString("AlgemeneInformatie", resourceCulture);
            }
        }
        
        internal static string Ankergegevens {
            get {
                return ResourceManager.GetString("Ankergegevens", resourceCulture);
            }
        }
        
        internal static string Ankerlengte {
            get {
                return ResourceManager.GetString("Ankerlengte", resourceCulture);
            }
        }
        
        internal static string Ankertype {
            get {
                return ResourceManager.GetString("Ankertype", resourceCulture);
            }
        }
        
        internal static string AnkertypeHijsanker {
            get {
                return ResourceManager.GetString("AnkertypeHijsanker", resourceCulture);
            }
        }
        
        internal static string BBeton {
            get {
                return ResourceManager.GetString("BBeton", resourceCulture);
            }
        }
        
        internal static string BelastingEnFactoren {
            get {
                return ResourceManager.GetString("BelastingEnFactoren", resourceCulture);
            }
        }
        
        internal static string BerekeningsresultatenQuatenixFormules {
            get {
                return ResourceManager.GetString("BerekeningsresultatenQuatenixFormules", resourceCulture);
            }
        }
        
        internal static string Betongegevens {
            get {
                return ResourceManager.GetString("Betongegevens", resourceCulture);
            }
        }
        
        internal static string BetonKubusdruksterkte {
            get {
                return ResourceManager.GetString("BetonKubusdruksterkte", resourceCulture);
            }
        }
        
        internal static string Breedte {
            get {
                return ResourceManager.GetString("Breedte", resourceCulture);
            }
        }
        
        internal static string Datum {
            get {
                return ResourceManager.GetString("Datum", resourceCulture);
            }
        }
        
        internal static string DekkingOpDeVoetVanHetAnker {
            get {
                return ResourceManager.GetString("DekkingOpDeVoetVanHetAnker", resourceCulture);
            }
        }
        
        internal static string Diameter {
            get {
                return ResourceManager.GetString("Diameter", resourceCulture);
            }
        }
        
        internal static string FOptredend {
            get {
                return ResourceManager.GetString("FOptredend", resourceCulture);
            }
        }
        
        internal static string FToelaatbaarFormula0 {
            get {
                return ResourceManager.GetString("FToelaatbaarFormula0", resourceCulture);
            }
        }
        
        internal static string FToelaatbaarFormule0 {
            get {
                return ResourceManager.GetString("FToelaatbaarFormule0", resourceCulture);
            }
        }
        
        internal static string Gebruiker {
            get {
                return ResourceManager.GetString("Gebruiker", resourceCulture);
            }
        }
        
        internal static string GewichtBetonelement {
            get {
                return ResourceManager.GetString("GewichtBetonelement", resourceCulture);
            }
        }
        
        internal static string QuatenixLengtes {
            get {
                return ResourceManager.GetString("QuatenixLengtes", resourceCulture);
            }
        }
        
        internal static string QuatenixToetsing1 {
            get {
                return ResourceManager.GetString("QuatenixToetsing1", resourceCulture);
            }
        }
        
        internal static string QuatenixToetsing2 {
            get {
                return ResourceManager.GetString("QuatenixToetsing2", resourceCulture);
            }
        }
        
        internal static string QuatenixVerbindingVoldoet {
            get {
                return ResourceManager.GetString("QuatenixVerbindingVoldoet", resourceCulture);
            }
        }
        
        internal static string QuatenixVerbindingVoldoetNiet {
            get {
                return ResourceManager.GetString("QuatenixVerbindingVoldoetNiet", resourceCulture);
            }
        }
        
        internal static string HBeton {
            get {
                return ResourceManager.GetString("HBeton", resourceCulture);
            }
        }
        
        internal static string HijsankerberekeningMetFormulesVanVelreRa {
            get {
                return ResourceManager.GetString("HijsankerberekeningMetFormulesVanVelreRa", resourceCulture);
            }
        }
        
        internal static string Hijshoekfactor {
            get {
                return ResourceManager.GetString("Hijshoekfactor", resourceCulture);
            }
        }
        
        internal static string Hoogte {
            get {
                return ResourceManager.GetString("Hoogte", resourceCulture);
            }
        }
        
        internal static string Klant {
            get {
                return ResourceManager.GetString("Klant", resourceCulture);
            }
        }
        
        internal static string Kleeffactor {
            get {
                return ResourceManager.GetString("Kleeffactor", resourceCulture);
            }
        }
        
        internal static string LBeton {
            get {
                return ResourceManager.GetString("LBeton", resourceCulture);
            }
        }
        
        internal static string Lengte {
            get {
                return ResourceManager.GetString("Lengte", resourceCulture);
            }
        }
        
        internal static string Onderdeel {
            get {
                return ResourceManager.GetString("Onderdeel", resourceCulture);
            }
        }
        
        internal static string Opmerkingen0 {
            get {
                return ResourceManager.GetString("Opmerkingen0", resourceCulture);
            }
        }
        
        internal static string OpmerkingenAdditioneleWapening {
            get {
                return ResourceManager.GetString("OpmerkingenAdditioneleWapening", resourceCulture);
            }
        }
        
        internal static string ProjectGegevens {
            get {
                return ResourceManager.GetString("ProjectGegevens", resourceCulture);
            }
        }
        
        internal static string ProjectNummer {
            get {
                return ResourceManager.GetString("ProjectNummer", resourceCulture);
            }
        }
        
        internal static string ProjectOmschrijving {
            get {
                return ResourceManager.GetString("ProjectOmschrijving", resourceCulture);
            }
        }
        
        internal static string SituatieTenTijdeVanHijsen0 {
            get {
                return ResourceManager.GetString("SituatieTenTijdeVanHijsen0", resourceCulture);
            }
        }
        
        internal static string Stootfactor {
            get {
                return ResourceManager.GetString("Stootfactor", resourceCulture);
            }
        }
        
        internal static string Voetdiameter {
            get {
                return ResourceManager.GetString("Voetdiameter", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
