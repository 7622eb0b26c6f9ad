/*
 * Declares entry points into the native twbet.dll, with strings marshalled as ANSI, and builds a
 * design-strength helper on top of them. TWBET_BepaalRekenwaardeBetonDrukSterkte chooses its route
 * from the norm type in the passed concrete info. NT_TGB goes to the native NEN6720_6_1_1; every
 * other type goes to the managed EN199211_3_1_6. Results come back through ref parameters, and the
 * int return of each native call is the status that callers test.
 */
using System;
using System.Runtime.InteropServices;

namespace concretefastenings
{
    public static class TwbetWrapper
    {
        /// <summary>
        /// SizeParamIndex = 26 names MAX_Res_My as the element count of Res_My. In and Out copy
        /// that array both ways. Moments, neutral-axis depths, n_Res_My, x and error come back
        /// through ref parameters. f_cd is passed as float while the other strengths are double.
        /// </summary>
        [DllImport("twbet.dll", CharSet = CharSet.Ansi)]
        public static extern int TWBET_Bepaal_Mu_voetplaat_ZenmevelAnkers(
            ref RENVOTRO32_TWBET5.twbetdllstr.STR_BETON_DLL_INFO dll_beton_info,
            double fd_ck_kubus,
            float f_cd,
            double kb,
            double fs,
            double Es,
            double eps_su,
            RENVOTRO32_TWUTL.ts_vormtypes vormtype,
            double h,
            double b,
            double h1,
            double b1,
            double h2,
            double b2,
            STR_ANKERS[] Ankers,
            Int32 n_Ankers,
            double As,
            double Nx,
            double My,
            ref double Myu_pos,
            ref double Myu_neg,
            ref double xu_pos,
            ref double xu_neg,
            ref Int32 error,
            ref double x,
            [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 26)] STR_RES_MY[] Res_My,
            Int32 MAX_Res_My,
            ref Int32 n_Res_My,
            Int32 MomentRichting,
            Int32 ePoerGewapend
            );


        /// <summary>
        /// Turns a concrete grade string into fcc and fck, which are written back through ref.
        /// </summary>
        [DllImport("twbet.dll", CharSet = CharSet.Ansi)]
        public static extern int TWBET_Str2Betonkwaliteit(ref RENVOTRO32_TWBET5.twbetdllstr.STR_BETON_DLL_INFO dll_beton_info,
                                                          string conrete,
                                                          ref double fcc,
                                                          ref double fck);



        [DllImport("twbet.dll", CharSet = CharSet.Ansi)]
        public static extern int NEN6720_6_1_1(ref RENVOTRO32_TWBET5.twbetdllstr.STR_BETON_DLL_INFO dll_beton_info,
            double fd_ck,
            int bijz_comb,
            ref double pfd_b,
            ref double pfd_brep,
            ref double pgamma_m);


        /// <summary>
        /// Passes combinatie as the native bijz_comb argument. On the TGB route the method returns
        /// true only when the native call returns 1. frep is handed to native code only on that
        /// route, so on the EN route it keeps the caller's value and the result is always true.
        /// </summary>
        public static Boolean TWBET_BepaalRekenwaardeBetonDrukSterkte(ref RENVOTRO32_TWBET5.twbetdllstr.STR_BETON_DLL_INFO dll_beton_info, int combinatie, double fck, ref double fcd, ref double frep, ref double gamma)
        {
            if (dll_beton_info.eNormType == BRAVEREL.NORM_TYPE.NT_TGB)
            {
                if (NEN6720_6_1_1(ref dll_beton_info, fck, combinatie, ref fcd, ref frep, ref gamma) == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                EN199211_3_1_6(fck, ref gamma, ref fcd);
                return true;
            }
        }
        /// <summary>
        /// Rekenwaarde: fcd = fck / gamma_c met gamma_c = 1.5
        /// </summary>
        public static void EN199211_3_1_6(double fck, ref double gammac, ref double fcd)
        {
            // Example: fck 45 gives gammac 1.5 and fcd 30; the 1.0 factor leaves fck unchanged.
            gammac = 1.5;
            fcd = 1.0d * fck / gammac;
        }
    }
}
