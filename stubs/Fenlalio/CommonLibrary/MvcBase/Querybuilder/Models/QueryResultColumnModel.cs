// Stand-in for the maker's framework: a column of a custom (query builder) query result.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class QueryResultColumnModel : MVCInstanceModelBase
    {
        public QueryResultColumnModel()
        {
        }
    }
}
