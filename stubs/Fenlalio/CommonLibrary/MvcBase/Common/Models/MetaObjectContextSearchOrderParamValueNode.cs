// Stand-in for the maker's framework: a value node holding a MetaObjectContextSearchOrderParamDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class MetaObjectContextSearchOrderParamValueNode : EnumValueNodeBase<MetaObjectContextSearchOrderParamDataContract>
    {
        public MetaObjectContextSearchOrderParamValueNode()
        {
        }

        public MetaObjectContextSearchOrderParamValueNode(MetaObjectContextSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
