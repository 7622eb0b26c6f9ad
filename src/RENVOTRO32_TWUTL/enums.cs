/*
 * Declares shared enumerations for this namespace: shape type codes on a short backing, test-run
 * and overwrite codes, comparison results, contour direction, status and kind, an ok flag,
 * property selection levels, plane choice and line search direction. They hold no logic, so their
 * numeric values matter wherever they are cast to or from integers.
 */
namespace RENVOTRO32_TWUTL
{
public enum ts_vormtypes : short
{
	/// <summary>
	/// VORMTYPE_RH takes the next value after -1, so the implicit members run from 0 to 29, and
	/// default(ts_vormtypes) is VORMTYPE_RH, not VORMTYPE_NVT.
	/// </summary>
	VORMTYPE_EIGENVORM = -999,			
	VORMTYPE_NVT = -1,
	VORMTYPE_RH,    // 0
	VORMTYPE_L1, 	// 1
	VORMTYPE_L2, 	// 2
	VORMTYPE_L3, 	// 3
	VORMTYPE_L4, 	// 4
	VORMTYPE_T1, 	// 5
	VORMTYPE_T2, 	// 6
	VORMTYPE_T3, 	// 7
	VORMTYPE_T4, 	// 8
	VORMTYPE_KR1, 	// 9
	VORMTYPE_KR2, 	// 10
	VORMTYPE_U1, 	// 11
	VORMTYPE_U2, 	// 12
	VORMTYPE_U3, 	// 13
	VORMTYPE_U4, 	// 14
	VORMTYPE_KO, 	// 15
	VORMTYPE_I,  	// 16
	VORMTYPE_H,  	// 17
	VORMTYPE_Z1, 	// 18
	VORMTYPE_Z2, 	// 19
	VORMTYPE_A1, 	// 20
	VORMTYPE_A2, 	// 21
	VORMTYPE_B1, 	// 22
	VORMTYPE_B2, 	// 23
	VORMTYPE_B3, 	// 24
	VORMTYPE_I2, 	// 25
	VORMTYPE_RO,        // 26
	VORMTYPE_GESTAPELD, // 27  Twee profielen op elkaar
	VORMTYPE_A3,        // 28
	VORMTYPE_VEELHOEK,  // 29  veelhoek
/// <summary>
/// This is an alias of VORMTYPE_VEELHOEK; adding a sequential member after it needs this limit
/// raised.
/// </summary>
VORMTYPE_MAX_USED = 29,
	/// <summary>
	/// The values 97 to 99 match the PRF_BETON_* codes of TWPRF_TYPE.
	/// </summary>
	VORMTYPE_BETON_BREEDPL = 97,   // vlak, breedplaatvloer
	VORMTYPE_BETON_KANAALPL = 98,  // vlak, kanaalplaatvloer
	VORMTYPE_BETON_EIGEN =   99    // vlak, door gebruiker gedefinieerd beton
}



public enum TSTESTOVERWRITE_CODES : int{
TSTESTOVERWRITE_UNKNOWN    =   -1,
/// <summary>
/// A zeroed field defaults to NO, not UNKNOWN.
/// </summary>
TSTESTOVERWRITE_NO         =    0,
TSTESTOVERWRITE_YES        =    1,
TSTESTOVERWRITE_LISTONLY   =    2
}

public enum TSTEST_RUN_STATUS : int{
TSTEST_UNKNOWN = 0,      // unknown / none yet
TSTEST_START   = 1,      // test sequence is started
TSTEST_CANCEL  = 2,      // user indicates test sequence is not yet completed
TSTEST_END     = 9       // test sequence ended
}

public enum SORT_CMP_TYPE : int
{
      SORT_CMP_SMALLER   = -1,
      SORT_CMP_EQUAL     = 0,
      SORT_CMP_LARGER    = 1
}

public enum CONTOUR_DIRECTION:int{
CTRDIR_NORMAAL=0,
CTRDIR_REVERSE=1
}

public enum CONTOUR_STAT:int{
CONTOUR_STAT_OK                     = 0,
CONTOUR_STAT_ERR_TE_WEINIG_PUNTEN   = 1,
CONTOUR_STAT_ERR_CONTOUR_INCORRECT  = 2
}


public enum ContourTypeAanduiding:int{
      CONTOURLIJN = 0,
      TRANSFORMATIE = 1,
      CONTOUR_GAT = 2
}

public enum Ok_or_Not_Ok:int{
 Not_Ok=0,
 Ok=1
}

public enum PRF_GRTH_PROPKEUZE:int{
      /// <summary>
      /// No member is zero, so a default value of this type matches no named choice.
      /// </summary>
      PRF_GRTH_BASIC = 1,
      PRF_GRTH_MEDIUM = 2,
      PRF_GRTH_ALL = 3
}


public enum XYZ_vlak : int{
XY_vlak=0,
XZ_vlak=1,
YZ_vlak=2,
XYZ_ruimte=3,
}


public enum ZOEKRICHTING_LIJN : int{
ZKR_LOODRECHT=0,
ZKR_X=1,
ZKR_Z=2
}


}
