// Stand-in for the maker's framework: a node of the model tree holding a QueryResultColumnModel.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QueryResultColumnModelValueNode : MVCModelValueNodeBase<QueryResultColumnModel>
    {
        public QueryResultColumnModelValueNode()
        {
        }

        public QueryResultColumnModelValueNode(QueryResultColumnModel value)
            : base(value)
        {
        }

        // The model the node holds, where a model is read from a node.
        public static implicit operator QueryResultColumnModel(QueryResultColumnModelValueNode node) => node?.Value;
    }
}
