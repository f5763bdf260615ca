// Stand-in for the maker's framework: a node of the model tree holding a MetaObjectContextModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MetaObjectContextModelValueNode : MVCModelValueNodeBase<MetaObjectContextModel>
    {
        public MetaObjectContextModelValueNode()
        {
        }

        public MetaObjectContextModelValueNode(MetaObjectContextModel value)
            : base(value)
        {
        }
    }
}
