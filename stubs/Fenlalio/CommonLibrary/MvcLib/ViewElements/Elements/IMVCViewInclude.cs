// Stand-in for the maker's framework: an element that shows the screen of another controller (an include) inside a page.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public interface IMVCViewInclude
    {
    }
}
