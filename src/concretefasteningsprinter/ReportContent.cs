/*
 * Abstract base that holds an output object subclasses assign and exposes it read-only.
 */
using concretefastenings;
namespace concretefasteningsprinter
{
    public abstract class ReportContent
    {
        protected myOutput _output;
        public myOutput Output { get { return _output; } }

        protected ReportContent(){}
    }
}
