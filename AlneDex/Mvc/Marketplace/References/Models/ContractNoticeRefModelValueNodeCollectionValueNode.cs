// Stand-in for the product's own code: a node of the model tree holding a list of ContractNoticeRefModel nodes.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ContractNoticeRefModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<ContractNoticeRefModelValueNode, ContractNoticeRefModel>
    {
    }
}
