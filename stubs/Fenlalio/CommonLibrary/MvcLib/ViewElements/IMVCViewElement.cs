// Stand-in for the maker's framework: an element of a view, as a screen names it by its interface.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public interface IMVCViewElement
    {
        string Id { get; set; }
    }
}
