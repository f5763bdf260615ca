// Stand-in for the maker's framework: a value node holding a MetaObjectContextOptionDataContract (how an object context treats its field).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class MetaObjectContextOptionValueNode : EnumValueNodeBase<MetaObjectContextOptionDataContract>
    {
        public MetaObjectContextOptionValueNode()
        {
        }

        public MetaObjectContextOptionValueNode(MetaObjectContextOptionDataContract? value)
            : base(value)
        {
        }
    }
}
