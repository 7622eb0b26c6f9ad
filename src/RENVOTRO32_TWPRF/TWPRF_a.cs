/*
 * Integer-coded enumerations for profile handling, covering error codes, contour line kinds,
 * flags, index numbers, production methods and profile shapes.
 */
namespace RENVOTRO32_TWPRF
{
    public enum SGP_PROF_ERROR : int
    {
        SGPE_NONE = 0,
        SGPE_AANTAL_A,
        SGPE_TYPE_A,
        SGPE_TYPE_B,
        SGPE_TYPE_B_ERR,
        SGPE_PROFA_ONBEK,
    };
    public enum CONTOUR_LIJNTYPE : int
    {
        CTR_GAT = 0,
        CTR_OMTREK = 1,
        CTR_DRUKLAAG = 2,
    };

    public enum PRF_VOORK : int
    {
        PRF_VOORK_ONBEKEND = 0,
        PRF_VOORK_AAN = 1,
        PRF_VOORK_UIT = 2,
    }
    public enum PRF_HATCH_FLAGS : int
    {
        PRF_NO_HATCH = 0,
        PRF_HATCH = 1,
    };
    /// <summary>
    /// Numbering starts at 1, not 0.
    /// </summary>
    public enum PROFINDEX_1_I : int
    {
        YI = 1,
        ZI = 2,
        ETA = 3,
        KSI = 4,
        TORSIE = 5,
        WELVING = 6,
    }
    public enum PRODUCTIE_PROCEDE : int
    {
        PROCEDE_ONBEKEND = 0,
        WARM = 1,
        KOUD = 2,
        KOUDGEGLOEID = 3,
    }
    public enum ECGL_KEUZE : int
    {
        OUDE_ECGL_NIET = 0,
        OUDE_ECGL_OOK = 1,
    }
    public enum DMW_PROFVORM : int
    {
        DMW_PROFVORM_ONBEKEND = 0,
        DMW_PROFVORM_VLAK = 1,
        DMW_PROFVORM_Z = 2,
        DMW_PROFVORM_OMEGA = 3,
        DMW_PROFVORM_U = 4,
        DMW_PROFVORM_U2 = 5,
        DMW_PROFVORM_U3 = 6,
    }
}
