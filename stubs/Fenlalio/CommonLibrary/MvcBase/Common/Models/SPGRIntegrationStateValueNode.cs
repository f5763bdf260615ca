// Stand-in for the maker's framework: a value node holding an SPGRIntegrationStateDataContract.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class SPGRIntegrationStateValueNode : EnumValueNodeBase<SPGRIntegrationStateDataContract>
    {
        public SPGRIntegrationStateValueNode()
        {
        }

        public SPGRIntegrationStateValueNode(SPGRIntegrationStateDataContract? value)
            : base(value)
        {
        }
    }
}
