// Stand-in for the product's own code: the marketplace reply evaluation, as the screens' models hold it (part 024): the items
// (criteria) it scores, each with its sub-criteria.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ReplyEvaluationModel : MVCEntityModelBase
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
