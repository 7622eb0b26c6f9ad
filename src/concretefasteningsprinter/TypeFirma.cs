/*
 * Declares three enum values numbered 0, 1, 2; unassigned fields default to Soldarix.
 */
namespace concretefasteningsprinter
{
    public enum TypeFirma
    {
        Soldarix,
        SoldarixZenmevel,
        Zenmevel,
    }
}
