// Stand-in for the maker's framework: the value node of a contract's kind of execution (ContractExecutionTypeDataContract).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ContractExecutionTypeValueNode : EnumValueNodeBase<ContractExecutionTypeDataContract>
    {
    }
}
