// Stand-in for the maker's framework: a node of the model tree holding a QueryModel.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class QueryModelValueNode : MVCModelValueNodeBase<QueryModel>
    {
        public QueryModelValueNode()
        {
        }

        public QueryModelValueNode(QueryModel value)
            : base(value)
        {
        }
    }
}
