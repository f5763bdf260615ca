// Stand-in for the maker's framework: a node of the model tree holding a MetaObjectContextSearchQueryResultSetModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MetaObjectContextSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<MetaObjectContextSearchQueryResultSetModel>
    {
        public MetaObjectContextSearchQueryResultSetModelValueNode()
        {
        }

        public MetaObjectContextSearchQueryResultSetModelValueNode(MetaObjectContextSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
