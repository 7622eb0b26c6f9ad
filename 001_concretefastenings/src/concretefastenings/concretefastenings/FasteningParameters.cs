using EN1992_4_2;
using VelreRa;

namespace concretefastenings
{
    public enum Standard
    {
        CUR25,
        CEN_TS_1992_4_1,
        DrIngQuatenix
    }
    public enum article6_3_5_2_7
    {
        noEdgeReinforcement,
        EdgeReinforcement_12_mm,
        EdgeReinforcement_c2c_100mm,
        wiremesh
    }
    public enum figuur24
    {
        ongewapend,
        randstaaf_ds_12_mm,
        randstaaf_en_beugels_hoh_100mm,
        wapeningsnet_ds_8mm
    }
    public enum ConcreteEdgeConfiguration
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        TopAndLeft,
        TopAndRight,
        BottomAndRight,
        BottomAndLeft,
        LeftAndRight,
        TopAndBottom,
        BottomAndLeftAndTop,
        LeftAndTopAndRight,
        TopAndRightAndBottom,
        RightAndBottomAndLeft,
        AllSides
    }
    public enum ConcreteEdgePosition
    {
        Top,
        Bottom,
        Left,
        Right
    }


}
