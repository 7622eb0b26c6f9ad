/*
 * Declares the choices of design standard, of edge reinforcement case, of which concrete edges lie
 * near the fastening, and of a single edge side.
 */
using EN1992_4_2;
using VelreRa;

namespace concretefastenings
{
    public enum Standard
    {
        CUR25,
        EN1992_4_2,
        VelreRa
    }
    public enum article6_3_5_2_7
    {
        noEdgeReinforcement,
        EdgeReinforcement_12_mm,
        EdgeReinforcement_c2c_100mm,
        wiremesh
    }
    /// <summary>
    /// The members cover no edge, each single side, each pair, each three-side combination and all
    /// sides: sixteen in all.
    /// </summary>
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
