// Stand-in for the maker's framework: a node of the model tree holding a list of contract notice states (a search's state options).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ContractNoticeStateValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractNoticeStateValueNode, ContractNoticeStateDataContract?>
    {
    }
}
