namespace RENVOTRO32_TWPRF 
{
/// <summary>
/// Stored as short, and the numbers are fixed, so keep existing values when adding materials.
/// </summary>
public enum TWMAT_TYPE : short
{
	MAT_INVALID = -1,      //invalid material
	MAT_ONBEKEND=0,        //unknown material
	MAT_STAAL=1,
	MAT_BETON=2,
    MAT_HOUT=3,
	MAT_ALUMINIUM=4,

	MAT_DAMWAND=5,
	MAT_DAKPLAAT =6,
	MAT_BAKSTEEN =7,
	MAT_KALKZANDSTEEN=8,
	MAT_BETONSTEEN=9,
	MAT_CELLENBETON =10,
	MAT_LICHTBETON =11,
	MAT_STAALBETON =12,
	MAT_ANKER =13,
	MAT_BETONSTAAL=14,
	MAT_VOORSPANSTAAL=15,

/// <summary>
/// Alias of MAT_VOORSPANSTAAL (15). A material added after 15 must raise this too, or bound checks
/// against it will miss the new material.
/// </summary>
MAX_MATSOORTNR =15,
	/// <summary>
	/// Lies above MAX_MATSOORTNR, so a check of value &lt;= MAX_MATSOORTNR rejects it.
	/// </summary>
	MAT_EIGEN =20
}

/// <summary>
/// Invalid is 0, so an unset TWPRF_DBS field reads as PRFDBS_INVALID.
/// </summary>
public enum TWPRF_DBS : int{  
PRFDBS_INVALID=0,  
PRFDBS_TS=1,       
PRFDBS_US=2,       
PRFDBS_OLD = 3     
}

public enum TWPRF_DBSBER : int {
	PROF_DBS = 1,
	PROF_BER = 2,
	/// <summary>
	/// Equals PROF_DBS | PROF_BER (1 | 2 = 3).
	/// </summary>
	PROF_BEIDE = 3
}

public enum TWPRF_DIM_REQUEST : int {
	TO_M  = 1,
	TO_MM = 2
}

public enum TWPRF_DRSN_NAUWK : int{
	DRSN_NAUWK_SIMPEL = 1,
	DRSN_NAUWK_INCL_AFR = 2,
	DRSN_NAUWK_INCL_BULGE = 3,
	DRSN_NAUWK_MIDDEL = 4,
	DRSN_NAUWK_EXTRA_INCL_AFR = 5
}

public enum TWPRF_CONTOUR_LIJNTYPE : int{
	PRF_CNT_VERVOLG = 0,
	PRF_CNT_OMTREK  = 1,
	PRF_CNT_GAT     = 2
}

public enum TWPRF_EENHEID : int{
	PERPROFIEL = 0,
	PERMETER   = 1
}

public enum TWPRF_IT_FORMULE : int{
	PRF_IT_SIMPEL   = 0,
	PRF_IT_JOHNSTON = 1,
	PRF_IT_ARCELOR  = 2
}

public enum TWPRF_NAUWKEURIGHEID : int{
	PRF_NAUWK_RECHTHOEK = 0,
	PRF_NAUWK_SIMPEL    = 1,
	PRF_NAUWK_NORMAL    = 2,
	PRF_NAUWK_EXTRA     = 3
}

/// <summary>
/// Each inverse pair has the same magnitude with opposite sign (CM_TO_MM 1 / MM_TO_CM -1, CM_TO_M 3
/// / M_TO_CM -3). CM_TO_MM_AND_KN_TO_N has no negative counterpart.
/// </summary>
public enum TWPRF_PROFDIMCONV : int{
	CM_TO_MM  = 1,
	CM_TO_M   = 3,
	MM_TO_CM  = -1,
	M_TO_CM   = -3,
	CM_TO_MM_AND_KN_TO_N  = 4
}

public enum TWPRF_STATUS
{
      TWPRF_STATUS_ONBEKEND = -1,
      /// <summary>
      /// OK is 0, so default(TWPRF_STATUS) is TWPRF_OK, not TWPRF_STATUS_ONBEKEND. Codes are
      /// grouped by hundreds: 500s for database open and COM init, 600s for section and rights
      /// errors, and 700 on its own.
      /// </summary>
      TWPRF_OK = 0,        
      TWPRF_DBOPEN = 500,
      TWPRF_COM_INIT_ERROR = 501,

      TWPRF_NOT_FOUND=600,
      TWPRF_SECTION_TYPE_NOT_FOUND = 601,
      TWPRF_SECTION_NAME_ALREADY_EXISTS = 602,
      TWPRF_SECTION_NAME_INVALID = 603,
      TWPRF_SECTION_HEIGHT_INVALID = 604,
      TWPRF_SECTION_WIDTH_INVALID = 605,
      TWPRF_INVALID_USER_RIGHTS=606,
      TWPRF_NO_WRITE_ACCESS_TSPROFIEL = 607,
      TWPRF_SECTION_SHAPE_ALREADY_EXISTS = 608,
      TWPRF_free = 609,
      TWPRF_MEMERR = 610,
      TWPRF_SECTION_SHAPE_IN_USE = 611,
      TWPRF_SECTION_TYPE_IN_USE = 612,
      TWPRF_NO_DEFAULT_MATERIAL=613,
      TWPRF_SECTION_SHAPE_NOT_FOUND=614,
      
      WAPENING_TUSSEN_AFSTAND_TE_KLEIN=700
}

/// <summary>
/// Stored as short. Values fall in bands: 1..100 PRF_NORMAAL, 101..150 PRF_DAMWAND and 151..200
/// PRF_DAKPLT. A new type must stay inside its band's MIN/MAX bounds.
/// </summary>
public enum TWPRF_TYPE : short
{
	  PRF_VERLOPEND = -1,
      PRF_ONBEKEND = 0,            /* onbekend profiel */
      /// <summary>
      /// Shares 1 with PRF_BALK. For a value carried by two names, ToString and Enum.GetName may
      /// return either name.
      /// </summary>
      PRF_NORMAAL_MIN = 1,         /* normaal profiel */
      PRF_BALK = 1,
      PRF_B_H = 2,
      PRF_INP = 3,
      PRF_IPE = 4,                 /* IPE profielen, excl IPE A,O,V,T */
      PRF_UNP = 5,                 /* UNP profielen */
      PRF_HEA = 6,                 /* HE-A profielen, excl. HE A A,T */
      PRF_HEB = 7,                 /* HE-B profielen */
      PRF_HEM = 8,                 /* HE-M profielen excl. HE M T */
      PRF_T = 9,
      PRF_H = 10,
      PRF_BUIS = 11,
      PRF_KOKER = 12,
      PRF_H_B = 13,
      PRF_ROND = 14,
      PRF_STRIP = 15,
      PRF_HD = 17,
      PRF_IFB = 18,                /* IFB profiel */
      PRF_SFB = 19,                /* SFB profiel */
      PRF_THQ = 20,                /* T-HQ profiel */
      PRF_ASB = 21,                /* ASB profiel */
      PRF_RAAT_IPE = 22,
      PRF_RAAT_HEA = 23,
      PRF_RAAT_HEB = 24,
      PRF_RAAT_HEM = 25,
      PRF_UAP =  26,
      PRF_UPE =  27,
      PRF_IPEA = 28,               /* IPE-A profielen                                              */
      PRF_IPEO = 29,               /* IPE-O profielen                                              */
      PRF_IPEV = 30,               /* IPE-V profielen                                              */
      PRF_IPE750 = 31,
      PRF_HEAA = 32,               /* HE-AA profielen                                              */
      PRF_IPET = 33,               /* profiel IPE T                                                */
      PRF_HEAT = 34,               /* profiel HE A T                                               */
      PRF_HEBT = 35,               /* profiel HE B T                                               */
      PRF_HEMT = 36,               /* profiel HE M T                                               */
      PRF_HP =   37,
      PRF_HL =   38,
      PRF_HEC =  39,
      PRF_CC_K = 40,
      PRF_CC_B = 41,
      PRF_UB =   44,
      PRF_UC =   45,
      PRF_2xU =  46,
      PRF_2xH =  47,
      PRF_nxI =  48,
      PRF_nxI_2PLT = 49,

      PRF_MECH_EIGEN =   89,
      PRF_BETON_BREEDPL = 97,
      PRF_BETON_KANAALPL = 98,
      PRF_BETON_EIGEN =  99,

      PRF_NORMAAL_MAX =  100,      /* Grenswaarde 19-Aug-2015 : max. normaal profiel  */

/* Profieltypen voor damwanden */
  PRF_DAMWAND_MIN =      101,      /* Damwand (algemeen/unspecified) */

  /// <summary>
  /// Shares 101 with PRF_DAMWAND_MIN.
  /// </summary>
  DMW_OMEGA = 101,
  DMW_Z     = 102,
  DMW_LARSSEN = 103,
  DMW_HOESCH = 104,
  DMW_FL    = 105,
  DMW_HL    = 106,
  DMW_HKD   = 107,
  DMW_HT    = 108,
  DMW_PU    = 109,
  DMW_BU    = 110,
  DMW_L     = 111,
  DMW_BZ    = 112,
  DMW_AZ    = 113,
  DMW_RZ    = 114,
  DMW_AU    = 115,
  DMW_DWU   = 116,
  DMW_DWZ   = 117,
  DMW_JSP   = 118,
  DMW_LX    = 119,
  DMW_PAL   = 120,
  DMW_PAU   = 121,
  DMW_PAZ   = 122,
  DMW_GU    = 123,
  DMW_WRL   = 124,
  DMW_WRS   = 125,
  DMW_WRU   = 126,
  DMW_WRZ   = 127,
  DMW_FMO   = 128,
  DMW_PZC   = 129,
  DMW_PS    = 130,
  PRF_DAMWAND_MAX = 150,	   /* Grenswaarde 19-Aug-2015  Damwand (algemeen/unspecified) max. */

/* profieltypen voor dakplanken                                                   */
  PRF_DAKPLT_MIN = 151,	         /* Dakplaat (algemeen/unspecified) */
  /// <summary>
  /// Shares 151 with PRF_DAKPLT_MIN. No member uses 152..199.
  /// </summary>
  PRF_DAKPLAAT = 151, 	         /* Dakplaat (algemeen voor alle afmetingen) */
  PRF_DAKPLT_MAX = 200      	   /* Dakplaat (algemeen voor alle afmetingen) max. */

}

public enum TWPRF_USER : int
{
	PRFUSER_READONLY = 1,
	PRFUSER_SUPERVISOR = 2,
	PRFUSER_TECHNOVISOR = 3
}


public enum TWPRF_VERSIE : int{
PRFDBS_VER_INVALID      = -1,
PRFDBS_VER_START        = 0,
PRFDBS_VER_BET_UPD2005  = 2,        /* update 2005 voor wat betreft betonprofielen */
PRFDBS_VER_MET_UPD2005  = 3,        /* update 2005 voor wat betreft metalen profielen */
PRFDBS_VER_EN_UPD2006   = 4,
PRFDBS_VER_EN_BET_NEN   = 5,
PRFDBS_VER_SHEETPILES   = 6,	    /* update voor sheet pile wall sections (damwanden) */
PRFDBS_VER_EN_UPD2013   = 7,	    /* update 2013 voor wat betreft metalen profielen */
PRFDBS_VER_STL_UPD2015  = 8,	    /* update 2015 voor wat betreft metalen profielen */

/// <summary>
/// Alias of the newest version (8). Move it when a higher version is added.
/// </summary>
PRFDBS_VER_ACTUEEL      = 8,
PRFDBS_VER_ANY          = 99
}

public enum cPROFINDEX : int
{
	cY = 0,
	cZ = 1
}

/// <summary>
/// Values run 0..5 without gaps, so they fit an array of six entries. cYI and cZI have the same
/// numbers as cY and cZ in cPROFINDEX.
/// </summary>
public enum cPROFINDEX_I : int
{
	cYI = 0,
	cZI = 1,
	cETA = 2,
	cKSI = 3,
	cTORSIE = 4,
	cWELVING = 5
}


}
