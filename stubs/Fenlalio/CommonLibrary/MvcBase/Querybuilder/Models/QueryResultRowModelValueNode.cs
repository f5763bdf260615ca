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
    }
}
