// Stand-in for the maker's framework: the application log; errors go to the trace listeners
// (standard error unless the configuration names others).
namespace Fenlalio.CommonLibrary.Helpers
{
    using System;
    using System.Diagnostics;

    public class LogHelper
    {
        private static readonly LogHelper instance = new LogHelper();

        public static LogHelper Instance
        {
            get { return instance; }
        }

        public void Error(Exception exception)
        {
            Error(exception.GetAllMessagesAndStackTrace());
        }

        public void Error(string message)
        {
            Trace.TraceError(message);
        }
    }
}
