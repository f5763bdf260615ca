// Stand-in for the maker's framework: the value node of a procurement contract's state (ProcurementContractStateDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ProcurementContractStateValueNode : EnumValueNodeBase<ProcurementContractStateDataContract>
    {
    }
}
