// Stand-in for the maker's framework: the text of an exception with all its inner exceptions and
// the stack trace (callers import only System, so it lives there).
namespace System
{
    using System.Text;

    public static class ExceptionExtensions
    {
        public static string GetAllMessagesAndStackTrace(this Exception exception)
        {
            StringBuilder text = new StringBuilder();
            for (Exception e = exception; e != null; e = e.InnerException)
            {
                text.AppendLine(e.GetType().FullName + ": " + e.Message);
            }
            text.Append(exception.StackTrace);
            return text.ToString();
        }
    }
}
