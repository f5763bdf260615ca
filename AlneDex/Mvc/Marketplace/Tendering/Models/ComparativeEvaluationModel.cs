// Stand-in for the product's own code: the marketplace comparative evaluation, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using System.Linq;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class ComparativeEvaluationModel : Generated.ComparativeEvaluationModelGenerated, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode
    {
        // The evaluation's code in the comparative evaluation grid's flat tree: its unique identifier.
        public string GetFlatTreeUniqueCode()
        {
            return UniqueIdentifier.Value;
        }

        // The qualification items' scores, each its reply analysis's evaluation's, and their ranks: the highest score first, equal
        // scores sharing a rank (the tie-breaking rules part them).
        public void CalculateRanking(NodeBase<ReplyEvaluationModelValueNode> evaluations)
        {
            if (QualificationItems.Value == null || evaluations == null)
                return;
            var items = QualificationItems.Value.Select(o => o.Value).Where(o => o != null).ToList();
            foreach (AwardQualificationItemModel item in items)
            {
                ReplyEvaluationModelValueNode evaluation = evaluations.FirstOrDefault(o => o.HasValue && o.Value.ReplyAnalysisUniqueIdentifier.Value == item.ReplyAnalysisUniqueIdentifier.Value);
                item.Score.Value = evaluation != null ? evaluation.Value.Score.Value : null;
            }
            foreach (AwardQualificationItemModel item in items)
                item.Rank.Value = item.Score.Value.HasValue ? 1 + items.Count(o => o.Score.Value.HasValue && o.Score.Value > item.Score.Value) : (int?)null;
        }
    }
}
