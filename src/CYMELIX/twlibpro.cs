/*
 * Exposes one native initialization entry point from TWLIB.DLL as a static method.
 */
using System;
using System.Runtime.InteropServices;
using BRAVEREL;

namespace CYMELIX
{
   public class twlibpro
	  {
	  /// <summary>
	  /// No CharSet is given, so both strings are marshalled as ANSI by default.
	  /// </summary>
	  [DllImport("TWLIB.DLL")]
	  public static extern void TWLIB_InitMaatwerk(TSF_CODES eTsfFamilie, TAAL eTaal, String szSubFamilie, String szCommandLine);
	  }	// CLS twlibpro
}		// NSP CYMELIX
