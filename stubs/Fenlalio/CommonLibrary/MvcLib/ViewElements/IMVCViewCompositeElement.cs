// Stand-in for the maker's framework: an element holding other elements (a table cell's contents).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public interface IMVCViewCompositeElement<T>
        where T : MVCViewElement
    {
        MVCViewElementCollection<T> ChildElements { get; set; }
    }
}
