/*
 * Declares a y/z coordinate pair for an anchor and the named bolt-group layouts a fastening can
 * use.
 */
using cur25;

namespace concretefastenings
{   
    public struct STR_ANKERS
    {
        public double y;
        public double z;
    }

    public enum FastenerConfiguration
    {
        bolt1 , 
        bolts2_Horizontal,
        bolts2_Vertical,
        bolts3_Horiziontal,
        bolts3_Vertical,
        bolts4,
        bolts6_Horizontal,
        bolts6_Vertical
    }
       
}
