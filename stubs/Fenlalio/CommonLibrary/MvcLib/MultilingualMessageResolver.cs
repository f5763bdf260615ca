// Stand-in for the maker's framework: the text of a sentence in the user's language, as a screen asks it by its code (part 024's
// opportunity dossier management bulk action, for its state list's first option). The translator holds no translation here: as the
// controllers' global sentences do, a sentence with none is shown by its code.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public static class MultilingualMessageResolver
    {
        public static string GetMessage(MVCControllerBase controller, string sentenceCode)
        {
            return controller != null ? controller.GetGlobalSentenceValue(sentenceCode, sentenceCode) : sentenceCode;
        }
    }
}
