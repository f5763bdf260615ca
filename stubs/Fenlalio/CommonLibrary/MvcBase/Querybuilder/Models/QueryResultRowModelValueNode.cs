// Stand-in for the maker's framework: a node of the model tree holding a QueryResultRowModel.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QueryResultRowModelValueNode : MVCModelValueNodeBase<QueryResultRowModel>
    {
        public QueryResultRowModelValueNode()
        {
        }

        public QueryResultRowModelValueNode(QueryResultRowModel value)
            : base(value)
        {
        }

        // The model the node holds, where a model is read from a node.
        public static implicit operator QueryResultRowModel(QueryResultRowModelValueNode node) => node?.Value;
    }
}
