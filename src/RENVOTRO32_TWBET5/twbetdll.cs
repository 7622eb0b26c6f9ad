/*
 * Declares a Pack=4 sequential block laid out for unmanaged interop. It holds a window handle, a
 * norm choice, a 260-element directory buffer and an embedded STR_PRFDBS_ZOEKFILTER.
 */
namespace RENVOTRO32_TWBET5 {
    using BRAVEREL;
    using RENVOTRO32_TWPRF;
    
    
    public class twbetdllstr {
        
        /// <summary>
        /// Equals the Size in the attribute below, and the two literals have to change together.
        /// </summary>
        public const int STR_BETON_DLL_INFO_STRUCTSIZE_284 = 284;
        
        /// <summary>
        /// De structuur voor de utiltility DLL's.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4, Size=284)]
        public struct STR_BETON_DLL_INFO {
            public System.IntPtr hWnd;
            public NORM_TYPE eNormType;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=260)]
            public char[] profdir;
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=2)]
            public char[] padding_1;
            public RENVOTRO32_TWPRF.twprfstr.STR_PRFDBS_ZOEKFILTER ZoekFilter;
            /// <summary>
            /// By default a bool in a marshaled struct becomes a four-byte Win32 BOOL.
            /// </summary>
            public bool bUnitTesting;
        }
    }
}
