// Stand-in for the maker's framework: what a screen's extension is given before the element is built (the element concerned).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewElementBeforeInitializedTrigger
    {
        public MVCViewElementBeforeInitializedTrigger(MVCViewElement element)
        {
            Element = element;
        }

        public MVCViewElement Element { get; private set; }
    }
}
