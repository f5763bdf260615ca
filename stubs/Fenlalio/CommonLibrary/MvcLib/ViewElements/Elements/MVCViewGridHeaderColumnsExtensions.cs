// Stand-in for the maker's framework: finds a grid's header column by its id (the full company search's cells name theirs).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Linq;

    public static class MVCViewGridHeaderColumnsExtensions
    {
        public static MVCViewGridHeaderColumn FindHeaderColumnById(this List<MVCViewGridHeaderColumn> headerColumns, string id)
        {
            return headerColumns.FirstOrDefault(header => header != null && header.Id == id);
        }
    }
}
