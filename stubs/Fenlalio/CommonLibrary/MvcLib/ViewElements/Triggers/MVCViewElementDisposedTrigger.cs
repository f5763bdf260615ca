// Stand-in for the maker's framework: what a screen's extension is given when the element is let go (the element concerned).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewElementDisposedTrigger
    {
        public MVCViewElementDisposedTrigger(MVCViewElement element)
        {
            Element = element;
        }

        public MVCViewElement Element { get; private set; }
    }
}
