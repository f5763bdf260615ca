// Stand-in for the maker's framework: a query built with the query builder: its text and the columns of its result.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class QueryModel : MVCInstanceModelBase
    {
        public QueryModel()
        {
            QuerySQL = new StringValueNode();
            AddChildNode(QuerySQL);
            ResultColumns = new QueryResultColumnModelValueNodeCollectionValueNode();
            AddChildNode(ResultColumns);
        }

        public StringValueNode QuerySQL { get; set; }

        public QueryResultColumnModelValueNodeCollectionValueNode ResultColumns { get; set; }
    }
}
