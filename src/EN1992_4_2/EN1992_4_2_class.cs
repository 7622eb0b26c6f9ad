/*
 * Declares option enums for loading, installation safety, anchor type and edge reinforcement; the
 * reinforcement option selects ψ_re,V for edge failure.
 */
using concretefasteningsHelper;

namespace EN1992_4_2
{
    public enum EN1992_4_1_LoadingType
    {
        Tensile,
        Shear
    }

    public enum EN1992_4_1_Installation_Safety { Low, Normal, High}

    public enum EN1992_4_1AnchorType { CastInPlace, AnchorChannels, PostInstalled }

    public enum Article6_3_5_2_7 { noEdgeReinforcement, EdgeReinforcement_12_mm, EdgeReinforcement_hoh_100mm, wiremesh }

}
