// Stand-in for the product's own code: the marketplace reply evaluation, as the screens' models hold it (part 024): the items
// (criteria) it scores, each with its sub-criteria.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEvaluationModel : Generated.ReplyEvaluationModelGenerated
    {
        public ReplyEvaluationModel()
        {
            Items = new ReplyEvaluationItemModelValueNodeCollectionValueNode();
            AddChildNode(Items);
        }

        public ReplyEvaluationItemModelValueNodeCollectionValueNode Items { get; set; }

        // The item of the criterion of the identifier, among the items and their sub-items (none when no item has it).
        public ReplyEvaluationItemModel GetChildEvaluationCriteriaByIdentifier(string criteriaIdentifier)
        {
            return Find(Items, criteriaIdentifier);
        }

        // The item of the id, among the items and their sub-items (none when no item has it).
        public ReplyEvaluationItemModel GetChildEvaluationCriteriaById(long id)
        {
            return FindById(Items, id);
        }

        // The child evaluation of the id: the complex input of an item or sub-item that holds it (none when no input does).
        public ReplyEvaluationModel GetChildEvaluationById(long id)
        {
            return FindChildEvaluation(Items, id);
        }

        private static ReplyEvaluationModel FindChildEvaluation(ReplyEvaluationItemModelValueNodeCollectionValueNode items, long id)
        {
            if (items == null || !items.HasValue)
                return null;
            foreach (ReplyEvaluationItemModelValueNode node in items.Value.ChildNodes)
            {
                if (!node.HasValue)
                    continue;
                if (node.Value.Inputs != null && node.Value.Inputs.HasValue)
                {
                    foreach (ReplyEvaluationItemInputModelValueNode input in node.Value.Inputs.Value.ChildNodes)
                    {
                        if (input.HasValue && input.Value.InputComplex.HasValue && input.Value.InputComplex.Value.Id.Value == id)
                            return input.Value.InputComplex.Value;
                    }
                }
                ReplyEvaluationModel found = FindChildEvaluation(node.Value.SubItems, id);
                if (found != null)
                    return found;
            }
            return null;
        }

        private static ReplyEvaluationItemModel FindById(ReplyEvaluationItemModelValueNodeCollectionValueNode items, long id)
        {
            if (items == null || !items.HasValue)
                return null;
            foreach (ReplyEvaluationItemModelValueNode node in items.Value.ChildNodes)
            {
                if (!node.HasValue)
                    continue;
                if (node.Value.Id.Value == id)
                    return node.Value;
                ReplyEvaluationItemModel found = FindById(node.Value.SubItems, id);
                if (found != null)
                    return found;
            }
            return null;
        }

        // Rolls the items' scores up their tree to the reply's. A leaf keeps the score given to it and the best and worst case of
        // its scale; an item with sub-items scores the sum of its sub-items' weighted scores, and its best and worst case are the
        // sums of theirs, weighted alike. An item's weighted score is its score times its weight, a percentage (the evaluation
        // configuration makes the weights of an item's sub-items sum to 100). The reply's score, best and worst case are the sums of
        // its top items' weighted ones; an item with no score adds nothing.
        public void RecalculateScores()
        {
            decimal?[] totals = RollUp(Items);
            Score.Value = totals[0];
            CalculatedBestCase.Value = totals[1];
            CalculatedWorstCase.Value = totals[2];
        }

        private static decimal?[] RollUp(ReplyEvaluationItemModelValueNodeCollectionValueNode items)
        {
            decimal?[] totals = new decimal?[3];
            if (items == null || !items.HasValue)
                return totals;
            foreach (ReplyEvaluationItemModelValueNode node in items.Value.ChildNodes)
            {
                if (!node.HasValue)
                    continue;
                ReplyEvaluationItemModel item = node.Value;
                if (item.SubItems != null && item.SubItems.HasValue && item.SubItems.Value.ChildNodesCount > 0)
                {
                    decimal?[] subTotals = RollUp(item.SubItems);
                    item.Score.Value = subTotals[0];
                    item.CalculatedBestCase.Value = subTotals[1];
                    item.CalculatedWorstCase.Value = subTotals[2];
                }
                decimal weight = (item.WeightPercentage.Value ?? 0m) / 100m;
                item.WeightedScore.Value = item.Score.Value * weight;
                totals[0] = Add(totals[0], item.WeightedScore.Value);
                totals[1] = Add(totals[1], item.CalculatedBestCase.Value * weight);
                totals[2] = Add(totals[2], item.CalculatedWorstCase.Value * weight);
            }
            return totals;
        }

        private static decimal? Add(decimal? total, decimal? value)
        {
            return value.HasValue ? (total ?? 0m) + value.Value : total;
        }

        private static ReplyEvaluationItemModel Find(ReplyEvaluationItemModelValueNodeCollectionValueNode items, string criteriaIdentifier)
        {
            if (items == null || !items.HasValue)
                return null;
            foreach (ReplyEvaluationItemModelValueNode node in items.Value.ChildNodes)
            {
                if (!node.HasValue)
                    continue;
                if (node.Value.CriteriaIdentifier.Value == criteriaIdentifier)
                    return node.Value;
                ReplyEvaluationItemModel found = Find(node.Value.SubItems, criteriaIdentifier);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
