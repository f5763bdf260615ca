// Stand-in for the maker's framework: the application log. Entries go to System.Diagnostics.Trace,
// so the listeners in the configuration file (or a test window) decide where they are written.
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;
    using System.Diagnostics;

    public class LogHelper
    {
        public static LogHelper Instance { get; } = new LogHelper();

        public void Error(Exception exception)
        {
            Trace.TraceError(exception.ToString());
            Trace.Flush();
        }

        public void Error(string message)
        {
            Trace.TraceError(message);
            Trace.Flush();
        }

        public void Warn(string message)
        {
            Trace.TraceWarning(message);
            Trace.Flush();
        }
    }
}
