// Stand-in for the maker's framework: the kinds of the generated controllers' methods that its agent calls (MVCControllerMethodAttribute).
namespace Fenlalio.CommonLibrary.MvcLib.Controller
{
    public enum ControllerMethodType
    {
        Custom,
        SearchPageResults,
        CustomSearchPageResults,
        SearchWidget,
    }
}
