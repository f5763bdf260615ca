// Stand-in for the maker's framework: a row of a custom (query builder) query result.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class QueryResultRowModel : MVCInstanceModelBase
    {
        public QueryResultRowModel()
        {
            Values = new StringValueNodeCollection();
            AddChildNode(Values);
        }

        // The row's values, in the order of the query's columns.
        public StringValueNodeCollection Values { get; set; }
    }
}
