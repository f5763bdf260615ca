// Stand-in for the maker's framework: an include whatever controller it shows (part 024's ride display tells its questionnaire's
// include from its other print elements by it).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public abstract class MVCViewInclude : MVCViewElement
    {
        protected MVCViewInclude()
        {
        }

        protected MVCViewInclude(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
