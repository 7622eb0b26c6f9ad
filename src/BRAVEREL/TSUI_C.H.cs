/*
 * Declares four integer-backed enums whose members carry explicit numeric codes: TAAL, TSN_CODES,
 * TSF_CODES and TSP_CODES. None has methods or shared state, so callers only compare or cast these
 * values. The number behind each member identifies it, not its position. Most sets run in sequence
 * and keep some high-valued members apart, so code that walks a range or casts from a stored
 * integer must allow for gaps and out-of-sequence entries.
 */
namespace BRAVEREL
{
    /// <summary>
    /// Values 0 to 6 run in sequence and TAAL_ONBEKEND sits far above them at 9999, so a loop from
    /// TAAL_NL to TAAL_F covers every sequential member but skips it.
    /// </summary>
    public enum TAAL
    {
        TAAL_NL = 0,
        TAAL_A = 1,
        TAAL_B = 2,
        TAAL_C = 3,
        TAAL_D = 4,
        TAAL_E = 5,
        TAAL_F = 6,
        /// <summary>
        /// A cast such as (TAAL)7 compiles and runs without error but names no member;
        /// Enum.IsDefined returns false for it, which tells such a value apart from a real member.
        /// </summary>
        TAAL_ONBEKEND = 9999
    }

    /// <summary>
    /// Only this enum uses negative codes: tsn_NOTFOUND at -2 and tsn_TAAL at -1 lie below tsn_NVT
    /// at 0, so a test like value &gt; 0 keeps exactly tsn_EC1 to tsn_EC9 and tsn_ECx.
    /// </summary>
    public enum TSN_CODES
    {
        tsn_NOTFOUND = -2,
        tsn_TAAL = -1,
        tsn_NVT = 0,

        tsn_EC1 = 1,
        tsn_EC2 = 2,
        tsn_EC3 = 3,
        tsn_EC4 = 4,
        tsn_EC5 = 5,
        tsn_EC6 = 6,
        tsn_EC7 = 7,
        tsn_EC8 = 8,
        tsn_EC9 = 9,
        /// <summary>
        /// tsn_ECx jumps to 99 after tsn_EC9 at 9, leaving 10 to 98 without a member.
        /// </summary>
        tsn_ECx = 99
    }

    /// <summary>
    /// Codes fall in four separate bands: 1 to 25, 901 to 902, 2001 to 2002 and 8000 to 8999, with
    /// tsf_NVT at 0 outside all of them.
    /// </summary>
    public enum TSF_CODES
    {
        tsf_NVT = 0,

        tsf_Liggers = 1,
        tsf_Raamwerken = 2,
        tsf_Verbindingen = 3,
        tsf_Balkroosters = 4,
        tsf_Construct = 5,
        tsf_Damwanden = 6,
        tsf_Palen = 7,
        tsf_Normgerichte_Toepassingen_oud = 8,
        tsf_TechnoDESK = 9,
        tsf_TechnoCad_Algemeen = 10,
        tsf_TechnoBASE = 11,
        tsf_TechnoCAD_Beton = 12,
        tsf_TechnoCAD_ST = 13,
        tsf_TechnoCAD_Vloerplaten = 14,
        tsf_TechnoCAD_Trappen = 15,
        tsf_Utilities = 16,
        tsf_TechnoCAD_I = 17,
        tsf_TSPM = 18,
        tsf_Fundering_op_Staal = 19,
        tsf_TechnoCAD_GB = 20,
        tsf_Kolomwapening = 21,
        tsf_Mnkappa = 22,
        tsf_Wapeningstabellen = 23,
        tsf_IfcManager = 24,
        tsf_ProfielMutatie = 25,

        tsf_Protection = 901,
        tsf_Installer = 902,

        tsf_CodeForm = 2001,
        tsf_CodeFormMetProof = 2002,

        /// <summary>
        /// tsf_Mtw_START at 8000 and tsf_Mtw_EINDE at 8999 bracket 8001 to 8007, so value &gt;
        /// tsf_Mtw_START &amp;&amp; value &lt; tsf_Mtw_EINDE is true for exactly those seven
        /// members and for any later one numbered below 8999.
        /// </summary>
        tsf_Mtw_START = 8000,
        tsf_Mtw_Evlenia = 8001,
        tsf_Mtw_SoldarixZenmevel = 8002,
        tsf_Mtw_PelviriaStaal = 8003,
        tsf_Mtw_Opdeck = 8004,
        tsf_Mtw_GietbouwFrame = 8005,
        tsf_Mtw_UniBeton = 8006,
        tsf_Mtw_UniStrut = 8007,
        tsf_Mtw_EINDE = 8999
    }

    /// <summary>
    /// Every member sets its value explicitly, so moving or inserting a line never renumbers the
    /// others. The compiler silently accepts a repeated number, and several numbers have no member,
    /// such as 49 to 54, 111 and 267 to 319.
    /// </summary>
    public enum TSP_CODES
    {
        /// <summary>
        /// tsp_TPMC also has the value 0, so the two compare equal, and ToString or Enum.GetName on
        /// 0 returns one of the two names with no guarantee of which.
        /// </summary>
        tsp_NOCHECK = 0,

        tsp_TSEE = 1,
        tsp_MENG = 2,
        tsp_MLIG = 3,
        tsp_MRA2 = 4,
        tsp_MBRA = 5,
        tsp_MRO2 = 6,
        tsp_MPL2 = 7,
        tsp_MRA3 = 8,
        tsp_MRPS = 9,

        tsp_BENG = 10,
        tsp_BLIG = 11,
        tsp_BRA2 = 12,
        tsp_B2RA = 13,
        tsp_BRO2 = 14,
        tsp_BPLK = 15,
        tsp_BPL2 = 16,
        tsp_BKOL = 17,

        tsp_SENG = 18,
        tsp_SLIG = 19,
        tsp_SRA2 = 20,
        tsp_S2RA = 21,
        tsp_SRO2 = 22,
        tsp_SVER = 23,

        tsp_TENG = 24,
        tsp_TLIW = 25,
        tsp_TROO = 26,
        tsp_TROW = 27,
        tsp_TVER = 28,

        tsp_KENG = 29,
        tsp_KPRK = 30,
        tsp_KWAT = 31,
        tsp_KMNK = 32,
        tsp_KKER = 33,
        tsp_KGEM = 34,

        tsp_DENG = 35,
        tsp_DBLU = 36,
        tsp_DELA = 37,

        tsp_PGRO = 38,
        tsp_PVER = 39,
        tsp_PING = 40,

        tsp_CALW = 41,
        tsp_CTBW = 42,
        tsp_CBWW = 43,
        tsp_CSTA = 44,
        tsp_CVLP = 45,
        tsp_CSSW = 46,
        tsp_CSPW = 47,
        tsp_CSWW = 48,

        tsp_MLIW = 55,
        tsp_BLIW = 56,
        tsp_SLIW = 57,
        tsp_SVEW = 58,
        tsp_RVEW = 59,
        tsp_TVEW = 60,

        tsp_DESK = 61,
        tsp_MRAW = 62,
        tsp_BRAW = 63,
        tsp_SRAW = 64,
        tsp_WTES = 65,
        tsp_MENW = 66,
        tsp_BENW = 67,
        tsp_SENW = 68,
        tsp_MPOW = 69,

        tsp_CBBW = 70,
        tsp_MBRW = 71,
        tsp_CLIG = 72,

        tsp_BCEW = 73,
        tsp_BCLN = 74,
        tsp_BCLB = 75,

        tsp_PMUW = 76,

        tsp_CIWW = 77,
        tsp_CBUW = 78,
        tsp_CBAW = 79,

        tsp_BCRN = 80,
        tsp_BCRB = 81,

        tsp_SCEW = 82,
        tsp_SCLB = 83,
        tsp_SCLN = 84,
        tsp_SCRB = 85,
        tsp_SCRN = 86,
        tsp_SCLC = 87,
        tsp_SCRC = 88,

        tsp_CSMW = 89,

        tsp_KENW = 90,
        tsp_KESW = 91,
        tsp_KEBW = 92,
        tsp_KEHW = 93,

        tsp_MROW = 94,
        tsp_BROW = 95,
        tsp_DROW = 96,
        tsp_PROW = 97,

        tsp_LLIE = 98,
        tsp_LRAE = 99,

        tsp_BLWW = 100,
        tsp_BKOW = 101,

        tsp_BCKB = 102,
        tsp_BCKN = 103,

        tsp_BCGB = 104,
        tsp_BCGN = 105,

        tsp_LLID = 106,
        tsp_LRAD = 107,

        tsp_LLIF = 108,
        tsp_LRAF = 109,

        tsp_CSTT = 110,

        tsp_CSNW = 112,
        tsp_SCVB = 113,
        tsp_SCVN = 114,
        tsp_SCVC = 115,
        tsp_SGEW = 116,

        tsp_DENW = 117,
        tsp_DELW = 118,
        tsp_DBLW = 119,

        tsp_CVBW = 120,
        tsp_CVKR = 121,
        tsp_CVP2 = 122,
        tsp_CVP1 = 123,
        tsp_CVUR = 124,
        tsp_CVU2 = 125,
        tsp_CVUS = 126,
        tsp_CVUX = 127,
        tsp_CVU5 = 128,
        tsp_CVUV = 129,
        tsp_CVL1 = 130,
        tsp_CVL2 = 131,
        tsp_CVL3 = 132,
        tsp_CVSW = 133,
        tsp_VKPW = 134,

        tsp_MCRB = 135,
        tsp_MCRC = 136,
        tsp_MCRN = 137,

        tsp_LVEE = 138,
        tsp_LVED = 139,
        tsp_LVEF = 140,

        tsp_CVL4 = 141,

        tsp_SCGB = 142,
        tsp_SCGN = 143,
        tsp_SCGC = 144,

        tsp_BCLC = 145,
        tsp_BCRC = 146,
        tsp_BCKC = 147,
        tsp_BCGC = 148,

        tsp_PVEW = 149,
        tsp_PINW = 150,
        tsp_PIMW = 151,

        tsp_DLIW = 152,

        tsp_PVTW = 153,

        tsp_MGRW = 154,

        tsp_LDAF = 155,
        tsp_HENW = 156,
        tsp_HRAW = 157,
        tsp_HCEW = 158,
        tsp_HCRC = 159,
        tsp_HCRN = 160,
        tsp_HCRB = 161,

        tsp_PREW = 162,

        tsp_SDEW = 163,
        tsp_SCDB = 164,
        tsp_SCDN = 165,
        tsp_SCDC = 166,

        tsp_DCUR = 167,

        tsp_VPBW = 168,
        tsp_VSVW = 169,
        tsp_VLCW = 170,
        tsp_XROW = 171,
        tsp_SRGW = 172,

        tsp_CVPB = 173,
        tsp_CIPW = 174,

        tsp_SLGW = 175,

        tsp_FRAW = 176,

        tsp_BWTW = 177,

        tsp_BCWN = 178,
        tsp_BCWC = 179,
        tsp_BCWB = 180,

        tsp_LDAD = 181,

        tsp_BMNW = 182,

        tsp_BCMN = 183,
        tsp_BCMC = 184,
        tsp_BCMB = 185,

        tsp_LDAE = 186,

        tsp_S2RW = 187,
        tsp_S2RN = 188,
        tsp_S2RC = 189,
        tsp_S2RB = 190,

        tsp_CWWW = 191,

        tsp_FOSW = 192,

        tsp_CWOW = 193,

        tsp_BLVW = 194,

        tsp_MWRW = 195,

        tsp_CGBW = 196,

        tsp_KEMW = 197,

        tsp_GBEW = 198,
        tsp_MGBW = 199,
        tsp_MGLW = 200,

        tsp_FKBW = 201,
        /// <summary>
        /// Holds 202 between tsp_FKBW and tsp_CRAW, although its name drops the tsp_ prefix that
        /// every other member here uses.
        /// </summary>
        old_x_FRBW = 202,

        tsp_CRAW = 203,
        tsp_CCRC = 204,
        tsp_CCRB = 205,
        tsp_CCRN = 206,

        tsp_CENW = 207,

        tsp_SROW = 208,

        tsp_SCBN = 209,
        tsp_SCBB = 210,
        tsp_SCBC = 211,

        tsp_SBGW = 212,

        tsp_KCNC = 213,
        tsp_KCBC = 214,
        tsp_KCHC = 215,
        tsp_KCMC = 216,
        tsp_KCSC = 217,
        tsp_KCNN = 218,
        tsp_KCBN = 219,
        tsp_KCHN = 220,
        tsp_KCMN = 221,
        tsp_KCSN = 222,
        tsp_KCNB = 223,
        tsp_KCBB = 224,
        tsp_KCHB = 225,
        tsp_KCMB = 226,
        tsp_KCSB = 227,

        tsp_BLVB = 228,
        tsp_BLVC = 229,
        tsp_BLVN = 230,

        tsp_VPBB = 231,
        tsp_VPBC = 232,
        tsp_VPBN = 233,

        tsp_VKPB = 234,
        tsp_VKPC = 235,
        tsp_VKPN = 236,

        tsp_VSVB = 237,
        tsp_VSVC = 238,
        tsp_VSVN = 239,

        tsp_DCUB = 240,
        tsp_DCUC = 241,
        tsp_DCUN = 242,

        tsp_FOSB = 243,
        tsp_FOSC = 244,
        tsp_FOSN = 245,

        tsp_FKBB = 246,
        tsp_FKBC = 247,
        tsp_FKBN = 248,

        tsp_PVEB = 249,
        tsp_PVEC = 250,
        tsp_PVEN = 251,

        tsp_PVTB = 252,
        tsp_PVTC = 253,
        tsp_PVTN = 254,

        tsp_FRAB = 255,
        tsp_FRAC = 256,
        tsp_FRAN = 257,

        tsp_HCLB = 258,
        tsp_HCLN = 259,
        tsp_HCLC = 260,

        /// <summary>
        /// Declared before 261 to 266 yet holding 4000; C# uses the explicit number, not
        /// declaration order, so it ranks after tsp_PROEF when values are compared.
        /// </summary>
        tsp_Evlenia = 4000,

        tsp_IFCM = 261,
        tsp_IFCR = 262,
        tsp_IFCL = 263,
        tsp_IFCB = 264,
        tsp_IFCV = 265,
        tsp_IFCK = 266,

        /// <summary>
        /// Shares 0 with tsp_NOCHECK, so a switch with case labels for both fails to compile as a
        /// duplicate case.
        /// </summary>
        tsp_TPMC = 0,
        tsp_PROEF = 320,
        /// <summary>
        /// These last three codes, 9997 to 9999, sit at the top of the set, above tsp_Evlenia at
        /// 4000.
        /// </summary>
        tsp_StudentVersion = 9997,
        tsp_TrailVersion = 9998,
        tsp_LockMain9999 = 9999
    }
}
