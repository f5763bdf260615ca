// Stand-in for the maker's framework: a list of value nodes holding a contract's kind of execution (the choices of a drop-down).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ContractExecutionTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractExecutionTypeValueNode, ContractExecutionTypeDataContract?>
    {
    }
}
