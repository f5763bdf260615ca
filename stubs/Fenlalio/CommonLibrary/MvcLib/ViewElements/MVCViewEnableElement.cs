// Stand-in for the maker's framework: an element that can be enabled or disabled (a button); its IsEnabled is the element's
// (a disabled one renders with the disabled attribute).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public abstract class MVCViewEnableElement : MVCViewElement
    {
        protected MVCViewEnableElement()
        {
        }

        protected MVCViewEnableElement(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
