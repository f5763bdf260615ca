// Stand-in for the product's own code: an item (a criterion) of a reply's evaluation, as the screens' models hold it (part 024): its
// criterion's identifier, the inputs the reply gave it, the scale its score is read on and its sub-criteria.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;

    [Serializable]
    public class ReplyEvaluationItemModel : Generated.ReplyEvaluationItemModelGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode
    {
        // The item's code in the flat tree: its criterion's identifier.
        public string GetFlatTreeUniqueCode()
        {
            return CriteriaIdentifier.Value;
        }
    }
}
