// The marks the general registration's generated piece UserRegisterControllerGenerated.InitializeProceed_ValueElement.cs gives
// the values of a sentence it writes for the page's script (whether a value is shown as it is or looked up as a text), which it
// names as Constants and no file declares. Within the Users area the name is found here before the stand-in namespace
// AlneDex.Mvc.Community.Constants. No texts are looked up (no page script reads the marks), so each mark is its own name.
namespace AlneDex.Mvc.Community.Users
{
    public static class Constants
    {
        public const string ORIGINAL_CHECK_SENTENCE = "ORIGINAL_CHECK_SENTENCE";

        public const string TRANSLATED_CHECK_SENTENCE = "TRANSLATED_CHECK_SENTENCE";
    }
}
