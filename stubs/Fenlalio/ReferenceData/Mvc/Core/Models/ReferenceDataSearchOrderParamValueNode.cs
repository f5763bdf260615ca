// Stand-in for the maker's framework: a value node holding a ReferenceDataSearchOrderParamDataContract.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    [Serializable]
    public class ReferenceDataSearchOrderParamValueNode : EnumValueNodeBase<ReferenceDataSearchOrderParamDataContract>
    {
        public ReferenceDataSearchOrderParamValueNode()
        {
        }

        public ReferenceDataSearchOrderParamValueNode(ReferenceDataSearchOrderParamDataContract? value)
            : base(value)
        {
        }
    }
}
