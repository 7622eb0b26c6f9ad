/*
 * Declares four values numbered 0 to 3; an unassigned typeOutput defaults to Print.
 */
namespace concretefasteningsprinter
{
    public enum typeOutput
    {
        Print,
        Preview,
        Text,
        Rtf,
    }
}
