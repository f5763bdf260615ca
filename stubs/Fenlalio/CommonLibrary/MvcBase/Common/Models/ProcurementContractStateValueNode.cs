// Stand-in for the maker's framework: a value node holding a ProcurementContractStateDataContract (part 024's reply envelope model holds one).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ProcurementContractStateValueNode : EnumValueNodeBase<ProcurementContractStateDataContract>
    {
        public ProcurementContractStateValueNode()
        {
        }

        public ProcurementContractStateValueNode(ProcurementContractStateDataContract? value)
            : base(value)
        {
        }
    }
}
