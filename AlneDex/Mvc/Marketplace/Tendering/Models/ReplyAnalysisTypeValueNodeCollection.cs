// Stand-in for the product's own code: a node holding a list of ReplyAnalysisTypeValueNode (the reply analysis edit's model, part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [Serializable]
    public class ReplyAnalysisTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ReplyAnalysisTypeValueNode, ReplyAnalysisTypeDataContract?>
    {
    }
}
