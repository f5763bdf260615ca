// Stand-in for the maker's framework: the cells of a table row, in column order.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public class MVCViewTableCellCollection : Fenlalio.CommonLibrary.Collections.CustomList<MVCViewTableCell>
    {
    }
}
