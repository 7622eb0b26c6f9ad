/*
 * Names the four corner positions where text can be placed.
 */
using EN1992_4_2;
using VelreRa;
using RENVOTRO32_TWPRF;
using concretefastenings;
using RENVOTRO32_TWUTL;



namespace concretefastenings 
{
    public enum TextPosArea
    {
        leftbottom,
        lefttop,
        rightbottom,
        righttop
    }
}
