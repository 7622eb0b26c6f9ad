/*
 * Declares an empty public class with no members or behavior.
 */
namespace BRAVEREL
{
    public class tspakket
    {
    }
}
