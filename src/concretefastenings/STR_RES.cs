/*
 * Holds a sequential, 2-byte-packed result record whose field order fixes its marshalled memory
 * layout.
 */
using System.Runtime.InteropServices;
 
namespace concretefastenings
{
   
      
	
	[StructLayout(LayoutKind.Sequential, Pack = 2, Size = 0, CharSet = CharSet.Ansi)]
	public struct STR_RES_MY
	{
		/// double
		internal double z;

		/// double
		internal double Asnetto;

		/// int
		internal int type;

		/// double
		internal double Sigma;

		/// double
		internal double Eps;
	}
	
	}
