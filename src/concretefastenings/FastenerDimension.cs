/*
 * Names whether a fastener is treated in one, two or three dimensions.
 */
using VelreRa;
using RENVOTRO32_TWPRF;
using concretefastenings;
using RENVOTRO32_TWUTL;
namespace concretefastenings 
{ 
    public enum FastenerDimension
    {
        Fastener1D,
        Fastener2D,
        Fastener3D
    }
}
