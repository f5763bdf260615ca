// Stand-in for the maker's framework: a node of the model tree holding a MetaUserAttributeModel.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class MetaUserAttributeModelValueNode : MVCModelValueNodeBase<MetaUserAttributeModel>
    {
        public MetaUserAttributeModelValueNode()
        {
        }

        public MetaUserAttributeModelValueNode(MetaUserAttributeModel value)
            : base(value)
        {
        }
    }
}
