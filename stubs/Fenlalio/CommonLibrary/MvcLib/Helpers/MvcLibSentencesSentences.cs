// Stand-in for the maker's framework: the framework's own sentences (their codes and default texts), as the screens name them.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public static class MvcLibSentencesSentences
    {
        // The sentences the framework's widgets share (an anchor bar's link back to the top of the page).
        public static class MvcLibCommonMessages
        {
            public const string GoToTop = "MvcLib.MvcLibSentences.MvcLibCommonMessages.GoToTop";

            public const string GoToTop_DefaultValue = "Go to top";
        }
    }
}
