// Stand-in for the maker's framework: the cells of a table's header row, in column order.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewTableHeaderCellCollection : Fenlalio.CommonLibrary.Collections.CustomList<MVCViewTableHeaderCell>
    {
    }
}
