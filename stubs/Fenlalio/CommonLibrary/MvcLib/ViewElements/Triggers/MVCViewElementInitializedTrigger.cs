// Stand-in for the maker's framework: what a screen's extension is given once the element is built (the element concerned).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewElementInitializedTrigger
    {
        public MVCViewElementInitializedTrigger(MVCViewElement element)
        {
            Element = element;
        }

        public MVCViewElement Element { get; private set; }
    }
}
