/*
 * Lists the failure mechanisms a concrete fastening is checked against, ending with combined
 * tension and shear.
 */
using concretefastenings;

namespace concretefastenings
{
    public enum FailureMechanism
    {
        StaalBreukTrek,
        StaalBreukAfschuiven,
        Uittrekken,
        Betonkegelbreuk,
        BetonAchterUitbreken,
        BetonRandBreuk,
        Splijten,
        ZijdelingsUitbreken,
        BetonVerbrijzelen,
        CombinatieTrekEnDwarskracht
    }

}
