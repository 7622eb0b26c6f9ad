/*
 * Shared integer-coded enumerations for the calculation code: conversion direction, I/J and X/Y/Z
 * index selectors, load/save codes, yes/no flags, norm families, material groups, norm topics and
 * status severities. Explicit values fix each number so it does not depend on declaration order.
 * Several enums give one value two names, so a comparison is true whichever name is used.
 */
namespace BRAVEREL
{
    public enum ENG_VAR_KODE : int
    {
        ENG_TO_VAR = 1,
        VAR_TO_ENG = 2,
    };
    public enum IJ_CODE
    {
        I = 0,
        J = 1,
    };
    public enum IO_KODE : int
    {
        FLOAD = 0,
        FSAVE = 1,
    };
    /// <summary>
    /// NO and NEE share 0, and YES and JA share 1, so names from either language store the same
    /// integer and compare equal.
    /// </summary>
    public enum NEE_JA : int
    {
        NO = 0,
        NEE = 0,
        YES = 1,
        JA = 1,
    };
    /// <summary>
    /// Backed by short rather than int; NT_INVALID at -1 is the only negative member.
    /// </summary>
    public enum NORM_TYPE : short
    {
        NT_INVALID = -1,
        NT_GEEN = 0,
        NT_TGB = 1,
        NT_EC_NL = 2,
        NT_EC_B = 3,
        NT_EC_CEN = 4,
    };
    public enum NORM_MAT : int
    {
        NORMGRP_IGNORE = -1,
        NORMGRP_BASIS = 0,
        NORMGRP_LAST = 1,
        NORMGRP_BETON = 2,
        NORMGRP_STAAL = 3,
        NORMGRP_STLBET = 4,
        NORMGRP_HOUT = 5,
        NORMGRP_METSEL = 6,
        NORMGRP_GEO = 7,
        NORMGRP_AARDBEV = 8,
        NORMGRP_ALU = 9,
        NORMGRP_BESTBOUW = 10,
        NORMGRP_OVERIG = 20,
    };
    public enum NORM_THEMA : int
    {
        NORMTHEMA_IGNORE = -1,
        NORMTHEMA_ALG = 1,
        NORMTHEMA_BEL_PERM = 2,
        NORMTHEMA_BEL_VER = 3,
        NORMTHEMA_BEL_BRAND = 4,
        NORMTHEMA_BEL_SNEEUW = 5,
        NORMTHEMA_BEL_WIND = 6,
        NORMTHEMA_BEL_THERM = 7,
        NORMTHEMA_BEL_UITV = 8,
        NORMTHEMA_BEL_BIJZ = 9,
        NORMTHEMA_BET_VOORSPN = 10,
        NORMTHEMA_VERB = 11,
        NORMTHEMA_STL_KOUD = 12,
        NORMTHEMA_STL_PLAAT = 13,
        NORMTHEMA_STL_MAT = 14,
        NORMTHEMA_FUND_STAAL = 15,
        NORMTHEMA_FUND_PALEN = 16,
        NORMTHEMA_FUND_DMW = 17,
        NORMTHEMA_FUND_CUR166 = 18,
        NORMTHEMA_BRUGGEN = 19,
        NORMTHEMA_BESTBOUW = 20,
        /// <summary>
        /// PROD_HOUT_GELAMINEERD and NORMTHEMA_LAATSTE both equal 21, so Enum.ToString on 21 may
        /// return either name.
        /// </summary>
        PROD_HOUT_GELAMINEERD = 21,
        NORMTHEMA_LAATSTE = 21,
        NORMTHEMA_todo = 999,
    };
    /// <summary>
    /// Holds two numbering schemes in one type: the STAT_* values run from -1 to 10, and each
    /// MTGSTAT_* reuses one of them (MTGSTAT_FOUTEN equals STAT_ERROR_6, MTGSTAT_INVOERFOUT equals
    /// STAT_FATAL_ERROR), so values from both schemes compare numerically.
    /// </summary>
    public enum STAT_MLD : int
    {
        STAT_ONBEKEND = -1,
        STAT_OPM = 0,
        STAT_WARNING_1 = 1,
        STAT_WARNING_2 = 2,
        STAT_WARNING_3 = 3,
        STAT_WARNING_4 = 4,
        STAT_WARNING_5 = 5,
        STAT_ERROR_6 = 6,
        STAT_ERROR_7 = 7,
        STAT_ERROR_8 = 8,
        STAT_ERROR_9 = 9,
        STAT_FATAL_ERROR = 10,
        MTGSTAT_ONBEKEND = -1,
        MTGSTAT_OK = 0,
        MTGSTAT_ONSCHULDIGE_WAARSCH = 1,
        MTGSTAT_WAARSCHUWINGEN = 2,
        MTGSTAT_FOUTEN = 6,
        MTGSTAT_INVOERFOUT = 10,
    };
    public enum XYZ_as : int
    {
        X = 0,
        Y = 1,
        Z = 2,
    };
}
