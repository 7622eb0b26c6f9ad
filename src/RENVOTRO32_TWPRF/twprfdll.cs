/*
 * Describes, as Pack=4 sequential structs, the section, material, list and contour records
 * exchanged with unmanaged code, plus the length and count limits these records are built around.
 * twprfpar holds the limits, and several of them equal the SizeConst of char buffers in twprfstr.
 * twprfstr pairs each struct with a STRUCTSIZE constant that repeats the Size in its StructLayout
 * attribute. Structs nest by value: STRUCTPROFIEL embeds STRUCTPROFIELTYPE and STRUCTPROFIELEXTRA,
 * and SAMENGESTELD_PROFIEL_DATA embeds two STRUCTPROFIEL records. A layout change in an inner
 * struct therefore moves every field after it in the outer one.
 */
namespace RENVOTRO32_TWPRF {
    
    
    /// <summary>
    /// The string lengths here reappear as literals in the MarshalAs attributes of twprfstr, which
    /// do not reference these constants.
    /// </summary>
    public class twprfpar {
        
        public const string APP_TITLE = "Belnonix Section database";
        
        /// <summary>
        /// Equals the 48-element name buffers: PROFGEG.naam, SAMENGESTELD_PROFIEL_DATA.name, nameA
        /// and nameB, and m_ProfielNaam in STRUCTPROFIEL and STRUCTPROFIELLIJST. Changing this
        /// value does not resize those arrays. Their SizeConst literals, the struct Size values and
        /// the STRUCTSIZE constants would all need the same change.
        /// </summary>
        public const int MAX_PROFLEN = 48;
        
        public const int MAX_PROFDIM = 2000;
        
        /// <summary>
        /// Equals the 24-element m_ProfielVorm buffers in STRUCTPROFIELTYPE, STRUCTPROFIELVORM and
        /// STRUCTPROFIELVORMLIJST.
        /// </summary>
        public const int MAX_PROFLENVORM = 24;
        
        /// <summary>
        /// Equals the 32-element m_Y and m_Z buffers of STRUCTPROFIELVORM, which hold those values
        /// as text.
        /// </summary>
        public const int MAX_PROFLENVORMWAARDE = 32;
        
        public const int MAX_PROFVORMDIM = 1000;
        
        /// <summary>
        /// Equals the 24-element m_ProfielTypeNaam in STRUCTPROFIEL and STRUCTPROFIELTYPE and
        /// m_ProfielType in STRUCTPROFIELLIJST and STRUCTPROFIELTYPELIJST, so a type name fits in
        /// each of them without truncation.
        /// </summary>
        public const int MAX_PROFLENTYPE = 24;
        
        public const int MAX_PROFTYPEDIM = 500;
        
        /// <summary>
        /// Equals the 24-element material name buffers in STRUCTMATERIAAL and STRUCTMATERIAALLIJST;
        /// MATGEG.naam has 25 elements instead.
        /// </summary>
        public const int MAX_MATLEN = 24;
        
        /// <summary>
        /// Equals the 16-element m_Norm buffers of both material structs.
        /// </summary>
        public const int MAX_MATLENNORM = 16;
        
        /// <summary>
        /// Equals the 16-element m_Kwaliteit buffers of both material structs.
        /// </summary>
        public const int MAX_MATLENKWAL = 16;
        
        public const int MAX_MATDIM = 500;
        
        public const int MAX_VARLEN = 16;
        
        public const int MAX_VARWAARDELEN = 64;
        
        public const int MAX_VARDIM = 100;
        
        public const int MAX_YVORMLEN = 32;
        
        public const int MAX_XVORMLEN = 32;
        
        public const int MAX_DSNO = 1024;
        
        public const int MAX_DSN_SEGM = 27;
        
        public const int MAX_PROFLEN_OLD = 24;
        
        public const int MAX_PROFLEN_FILE = 16;
        
        /// <summary>
        /// Uses the same -1 marker as twalgpar.ONBEKEND. Because -1 is exact in binary, an equality
        /// test against a stored copy of it is reliable.
        /// </summary>
        public const double dSG_Onbekend = ((double)(-1));
        
        public const double dSG_Beton = ((double)(24));
        
        /// <summary>
        /// Both 24 and 78.5 are exact in binary (78.5 is 1001110.1 in base two), so assigning them
        /// to the float SG_mean fields of MATGEG and PROFGEG loses nothing.
        /// </summary>
        public const double dSG_Staal = ((double)(78.5));
    }
    
    /// <summary>
    /// Pack=4 caps member alignment at four bytes. The Size in each attribute sets the minimum
    /// unmanaged size, which the matching STRUCTSIZE constant repeats.
    /// </summary>
    public class twprfstr {
        
        /// <summary>
        /// Each STRUCTSIZE constant equals the Size in its struct's attribute (288 here for
        /// PROFGEG). The attribute carries its own literal, so the two stay equal only by hand.
        /// </summary>
        public const int PROFGEG_STRUCTSIZE_288 = 288;
        
        public const int MATGEG_STRUCTSIZE_68 = 68;
        
        public const int STR_PRFDBS_ZOEKFILTER_STRUCTSIZE_12 = 12;
        
        public const int STRUCTPROFIELEXTRA_STRUCTSIZE_40 = 40;
        
        public const int STRUCTPROFIELTYPE_STRUCTSIZE_60 = 60;
        
        public const int STRUCTPROFIEL_STRUCTSIZE_412 = 412;
        
        public const int STRUCTPROFIELVORM_STRUCTSIZE_104 = 104;
        
        public const int STRUCTDPROFIELVORM_STRUCTSIZE_28 = 28;
        
        public const int STRUCTPROFIELVORMCONT_STRUCTSIZE_12 = 12;
        
        public const int STRUCTVPROFIELVORM_STRUCTSIZE_20 = 20;
        
        public const int STRUCTMATERIAAL_STRUCTSIZE_144 = 144;
        
        public const int STRUCTPROFIELLIJST_STRUCTSIZE_80 = 80;
        
        public const int STRUCTPROFIELTYPELIJST_STRUCTSIZE_32 = 32;
        
        public const int STRUCTPROFIELVORMLIJST_STRUCTSIZE_28 = 28;
        
        public const int STRUCTMATERIAALLIJST_STRUCTSIZE_64 = 64;
        
        /// <summary>
        /// STR_F_DSNO consists of three four-byte floats, y, z and bulge: 3 × 4 = 12 bytes with no
        /// padding.
        /// </summary>
        public const int STR_F_DSNO_STRUCTSIZE_12 = 12;
        
        /// <summary>
        /// Includes two embedded STRUCTPROFIEL records of 412 bytes each, 824 of the 1004, so any
        /// growth of STRUCTPROFIEL counts twice here.
        /// </summary>
        public const int SAMENGESTELD_PROFIEL_DATA_STRUCTSIZE_1004 = 1004;
        
        /// <summary>
        /// 24B+12H+15F+2S = 68 bytes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=68)]
        public struct MATGEG {
            /// <summary>
            /// The offsets add up to 68. naam takes 0–24 and padding_1 takes 25–27, which puts nr
            /// on the four-byte boundary 28. The six floats fill 32–55, and szEenheidSG at 56–65
            /// with padding_2 at 66–67 ends the struct at 68. Removing a padding array would shift
            /// every later field.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=25)]
            public char[] naam;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
            public char[] padding_1;
            public int nr;
            public float e_mod;
            public float poisson;
            public float smassa;
            public float f4;
            public float f5;
            public float SG_mean;
            /// <summary>
            /// Ten characters plus the two of padding_2 make twelve bytes, keeping the struct
            /// length a multiple of four.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=10)]
            public char[] szEenheidSG;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_2;
        }
        
        /// <summary>
        /// Geeft alle infomatie van het dubbelsymmetrisch profiel.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=288)]
        public struct PROFGEG {
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=48)]
            public char[] naam;
            public TWPRF_DBS db;
            public float h;
            public float b;
            public float d;
            public float tw;
            public float tf;
            public float r;
            public float r1;
            public float r2;
            public float a;
            public float excy;
            public float Iy;
            public float isy;
            public float Wy;
            public float Sy;
            public float ssy;
            public float excz;
            public float Iz;
            public float isz;
            public float Wz;
            public float Sz;
            public float ssz;
            public float exc_n;
            public float I_n;
            public float is_n;
            public float W_n;
            public float exc_p;
            public float I_p;
            public float is_p;
            public float hoek;
            public float A_verf;
            public float It;
            public float Wt;
            public float nvt;
            public int mts;
            public TWPRF_TYPE tstype;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=1)]
            public char richting;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=1)]
            public char[] padding_1;
            public int record;
            public float bo1;
            public float bo2;
            public float to;
            public float ao;
            public float bu1;
            public float bu2;
            public float tu;
            public float au;
            public float bpr;
            public float a_Tstuk;
            public float hs_Tstuk;
            public float yz;
            public float zz;
            public float yh;
            public float zh;
            public float Wyp;
            public float Wzp;
            public float Cyz;
            public float a_gemiddeld;
            public float SG_mean;
            /// <summary>
            /// Ten characters plus the two-element padding_2 close the record on a four-byte
            /// boundary.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=10)]
            public char[] szEenheidLengte;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_2;
        }
        
        /// <summary>
        /// Struktuur voor samenstelling uit twee profielen.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=1004)]
        public struct SAMENGESTELD_PROFIEL_DATA {
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=48)]
            public char[] name;
            public TWPRF_TYPE PrfType;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_1;
            public int nPrfA;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=48)]
            public char[] nameA;
            /// <summary>
            /// The whole 412-byte STRUCTPROFIEL is embedded by value. Marshaling therefore copies
            /// all of it, including its nested STRUCTPROFIELTYPE and STRUCTPROFIELEXTRA and their
            /// char arrays.
            /// </summary>
            public twprfstr.STRUCTPROFIEL PrfDataA;
            /// <summary>
            /// A two-byte short plus two padding elements, so dyA starts four bytes later; under
            /// Pack=4 a double needs only four-byte alignment.
            /// </summary>
            public short GespiegeldA;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_2;
            public double dyA;
            public int nPrfB;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=48)]
            public char[] nameB;
            /// <summary>
            /// The second embedded profile. Part B has no counterpart of GespiegeldA and carries
            /// dzB where part A carries dyA, so the two halves are not laid out alike.
            /// </summary>
            public twprfstr.STRUCTPROFIEL PrfDataB;
            public double dzB;
            public SGP_PROF_ERROR error;
        }
        
        /// <summary>
        /// 2D vormpiont-data.
        /// </summary>
        /// <remarks>
        /// 0=TWDXF_LIJN, 2=TWDXF_EIND, 3=TWDXF_RECHT.
        /// Bulge > 0.0 betekent bochtje naar links.
        /// Bulge = 0.0 betekent rechte lijn.
        /// </remarks>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=28)]
        public struct STRUCTDPROFIELVORM {
            public TWPRF_CONTOUR_LIJNTYPE Type;
            /// <summary>
            /// Pack=4 lets these doubles start at offset 4 rather than 8. With a Type of up to four
            /// bytes, y, z and Bulge fill 4–27, giving the declared 28. With default alignment, y
            /// would move to 8 and the struct would need 32.
            /// </summary>
            public double y;
            public double z;
            public double Bulge;
        }
        
        /// <summary>
        /// Materiaaldata struktuur.
        /// 24B+16B+16B+1H+6D+2S = 144 bytes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=144)]
        public struct STRUCTMATERIAAL {
            public TWMAT_TYPE m_e2MatSoort;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=24)]
            public char[] m_Materiaalsoort;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=16)]
            public char[] m_Norm;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=16)]
            public char[] m_Kwaliteit;
            /// <summary>
            /// Because of Pack=4, the double after this short starts on the next four-byte
            /// boundary, not an eight-byte one.
            /// </summary>
            public short m_StandaardKwaliteit;
            public double m_RekenwaardeVloeispanning;
            public double m_ElasticiteitsModulusMechanica;
            public double m_Elasticiteitsmodulus2eOrde;
            public double m_UitzettingcoefficientAlpha;
            public double m_KruipFactor;
            public double m_SoortelijkGewicht;
            public double m_PoissonFactor;
            public TWPRF_VERSIE m_VersieNr;
            public TWPRF_DBS db;
            /// <summary>
            /// Held as a double here, while MATGEG.SG_mean is a float.
            /// </summary>
            public double m_SGmean;
            /// <summary>
            /// Ten characters and two padding elements, twelve bytes in all.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=10)]
            public char[] szEenheidSG;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_1;
        }
        
        /// <summary>
        /// Deze struktuur bevat de informaktie over het materiaal in het materiaal-meerkeus-menu.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=64)]
        public struct STRUCTMATERIAALLIJST {
            /// <summary>
            /// The three text buffers have the same lengths as in STRUCTMATERIAAL (24, 16 and 16),
            /// so the names of a list entry copy across in full.
            /// </summary>
            public TWMAT_TYPE m_e2MatSoort;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=24)]
            public char[] m_MateriaalSoort;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=16)]
            public char[] m_Norm;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=16)]
            public char[] m_Kwaliteit;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_1;
            public TWPRF_DBS db;
        }
        
        /// <summary>
        /// Profieldata inclusief sectiematerialen.
        /// (Profielvormen worden niet gelezen en ook niet doorgegeven.)
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=412)]
        public struct STRUCTPROFIEL {
            /// <summary>
            /// The 48- and 24-element names fill 0–71 and the 26 doubles from m_h to m_I_wa fill
            /// 72–279. m_ProfielEenheid with padding_1 then fills 280–283. Offsets after that
            /// depend on the sizes of the enum and nested struct types.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=48)]
            public char[] m_ProfielNaam;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=24)]
            public char[] m_ProfielTypeNaam;
            public double m_h;
            public double m_b;
            public double m_tw;
            public double m_tf;
            public double m_r;
            public double m_r1;
            public double m_r2;
            public double m_Helling;
            public double m_G;
            public double m_GH;
            public double m_A;
            public double m_AVerf;
            public double m_y_z;
            public double m_z_z;
            public double m_y_h;
            public double m_z_h;
            public double m_I_y;
            public double m_W_y1_el;
            public double m_W_y_pl;
            public double m_I_z;
            public double m_W_z1_el;
            public double m_W_z_pl;
            public double m_I_u;
            public double m_I_v;
            public double m_I_t;
            public double m_I_wa;
            public short m_ProfielEenheid;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_1;
            public TWPRF_DBS db;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=1)]
            public char richt;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=3)]
            public char[] padding_2;
            /// <summary>
            /// Embedded by value, so its own m_ProfielTypeNaam is a separate 24-element buffer next
            /// to the outer m_ProfielTypeNaam.
            /// </summary>
            public twprfstr.STRUCTPROFIELTYPE type;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=10)]
            public char[] szEenheidLengte;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=10)]
            public char[] szEenheidGewicht;
            /// <summary>
            /// Embedded last, so a size change in STRUCTPROFIELEXTRA changes the size of this
            /// struct and of SAMENGESTELD_PROFIEL_DATA.
            /// </summary>
            public twprfstr.STRUCTPROFIELEXTRA extrinfo;
        }
        
        /// <summary>
        /// Extra info over profiel (zoals 'rondbuis is verbonden' en 'kolomvoetplaat maten').
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=40)]
        public struct STRUCTPROFIELEXTRA {
            /// <summary>
            /// The enum comes from RENVOTRO32_TWUTL and is followed by two padding elements before
            /// the first double.
            /// </summary>
            public RENVOTRO32_TWUTL.ts_vormtypes m_e2ProfielVormType;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_1;
            public double m_Bre1;
            public double m_Hoo1;
            public double m_Bre2;
            public double m_Hoo2;
            /// <summary>
            /// A short plus two padding elements, ending the record on a four-byte boundary.
            /// </summary>
            public short m_SGP_100_prc_verbonden;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_2;
        }
        
        /// <summary>
        /// Deze structuur bevat de informatie over het profiel in het profiel-meerkeus-menu.
        /// (Resultaat van PrfLijstByNaam en PrfLijstByKenmerken.)
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=80)]
        public struct STRUCTPROFIELLIJST {
            /// <summary>
            /// These buffers match the 48 and 24 elements of STRUCTPROFIEL, so an entry picked from
            /// the list copies into the full record without truncation.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=48)]
            public char[] m_ProfielNaam;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=24)]
            public char[] m_ProfielType;
            public TWPRF_TYPE m_e2ProfielType;
            public TWMAT_TYPE m_e2MatSoort;
            public TWPRF_DBS db;
        }
        
        /// <summary>
        /// Deze struktuur bevat de informatie over het profieltype in het profieltype-meerkeus-menu
        /// en de profievorm in het profievorm-meerkeus-menu.
        /// De profievorm is pas relevant als het profieltype in de databank opgenomen staat,
        /// zodat de databank kan zoeken of voor het type een profielvorm is voorgeschreven.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=60)]
        public struct STRUCTPROFIELTYPE {
            public TWPRF_TYPE m_e2ProfielType;
            public TWMAT_TYPE m_e2MatSoort;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=24)]
            public char[] m_ProfielTypeNaam;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=24)]
            public char[] m_ProfielVorm;
            public short m_Procede;
            public short m_Gewalst;
            public TWPRF_DBS db;
        }
        
        /// <summary>
        /// Deze struktuur bevat de informaktie over het profieltype in het profieltype-meerkeus-menu.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=32)]
        public struct STRUCTPROFIELTYPELIJST {
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=24)]
            public char[] m_ProfielType;
            public TWPRF_TYPE m_e2ProfielType;
            public TWMAT_TYPE m_e2MatSoort;
            public TWPRF_DBS db;
        }
        
        /// <summary>
        /// Bevat info op de profielvormen die door Antype mogelijk gemaakt zijn.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=104)]
        public struct STRUCTPROFIELVORM {
            /// <summary>
            /// A two-byte m_ID plus two padding elements place m_Type at offset 4.
            /// </summary>
            public short m_ID;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_1;
            public TWPRF_CONTOUR_LIJNTYPE m_Type;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=24)]
            public char[] m_ProfielVorm;
            /// <summary>
            /// The coordinates are stored here as 32-element text, whereas STRUCTDPROFIELVORM holds
            /// y and z as doubles.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=32)]
            public char[] m_Y;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=32)]
            public char[] m_Z;
            public double m_Bulge;
        }
        
        /// <summary>
        /// Deze struktuur wordt gebruikt als er te veel vormpunten zijn om als table in stick bijgehouden
        /// te kunnen worden, zodat toch de punt-check gedaan kan worden (verplicht voor sgp!).
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=12)]
        public struct STRUCTPROFIELVORMCONT {
            /// <summary>
            /// nPoint is an int and bIsRichtingOk marshals as a four-byte Win32 BOOL, which brings
            /// the record to its declared 12 bytes.
            /// </summary>
            public int nPoint;
            public TWPRF_CONTOUR_LIJNTYPE Type;
            public bool bIsRichtingOk;
        }
        
        /// <summary>
        /// Deze structuur bevat de informaktie over het profielvorm in het profieltype-meerkeus-menu.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=28)]
        public struct STRUCTPROFIELVORMLIJST {
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=24)]
            public char[] m_ProfielVorm;
            public TWPRF_DBS db;
        }
        
        /// <summary>
        /// Deze struktuur bevat de informatie over de vorm in de profievormdatabase.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=20)]
        public struct STRUCTVPROFIELVORM {
            /// <summary>
            /// With four-byte pointers the fields sit at aantal 0, dim 2, pVorm 4, ndeel 8, ddeel
            /// 10, deelgeg 12 and nauw 16, ending at the declared 20.
            /// </summary>
            public short aantal;
            public short dim;
            /// <summary>
            /// Only the address is marshaled. The marshaler neither copies nor frees the memory
            /// behind it, so that memory has to stay valid for as long as it is read through this
            /// field.
            /// </summary>
            public System.IntPtr pVorm;
            public short ndeel;
            public short ddeel;
            /// <summary>
            /// Like pVorm, this carries an address only.
            /// </summary>
            public System.IntPtr deelgeg;
            public TWPRF_NAUWKEURIGHEID nauw;
        }
        
        /// <summary>
        /// Punt op profielvorm.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=12)]
        public struct STR_F_DSNO {
            
            /// <summary>
            /// Y positie van het punt in de doorsnede.
            /// </summary>
            public float y;
            
            /// <summary>
            /// Z positie van het punt in de doorsnede.
            /// </summary>
            public float z;
            
            /// <summary>
            /// Mate van kromming van daarheen.
            /// </summary>
            public float bulge;
        }
        
        /// <summary>
        /// Structuur voor filter van de profieldatabase.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=12)]
        public struct STR_PRFDBS_ZOEKFILTER {
            /// <summary>
            /// Embedded by value in STR_BETON_DLL_INFO ahead of bUnitTesting, so a size change here
            /// moves that field.
            /// </summary>
            public TWPRF_VERSIE eMinVersieMDB;
            public TWPRF_VERSIE eMaxVersieMDB;
            public ECGL_KEUZE bOudeECGLKwaliteitenOok;
        }
    }
}
