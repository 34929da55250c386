using System.Diagnostics;

namespace PRIRORA.Severity
{
    /// <summary>
    /// Named trace source for warnings and errors. Tracing goes to the source's listeners and
    /// never throws into the caller.
    /// </summary>
    public class SeverityTraceSource : TraceSource
    {
        public SeverityTraceSource(string name)
            : base(name)
        {
        }

        public SeverityTraceSource(string name, SourceLevels defaultLevel)
            : base(name, defaultLevel)
        {
        }
    }
}
