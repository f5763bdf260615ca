// Stand-in for the maker's framework: the rows of a table, in order.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;

    public class MVCViewTableRowCollection : List<MVCViewTableRow>
    {
    }
}
