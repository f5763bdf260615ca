// Stand-in for the maker's framework: the generated base of a query built with the query builder: its text and the columns of
// its result.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class CustomQueryModelGenerated : MVCInstanceModelBase
    {
        protected CustomQueryModelGenerated()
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
