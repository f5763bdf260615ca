// Stand-in for the product's own code: the marketplace evaluation configuration criterion, as the evaluation configuration edit's model holds it (part 024).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [Serializable]
    public class EvaluationConfigCriterionModel : Generated.EvaluationConfigCriterionModelGenerated, IMVCViewFlatTreeNode
    {
        // The criteria tree's rows know the criterion by its unique identifier.
        public string GetFlatTreeUniqueCode()
        {
            return UniqueIdentifier.Value;
        }

        // The criterion of that id among the criteria given and their sub-criteria, at any depth (none when no criterion has it).
        public static EvaluationConfigCriterionModelValueNode GetItemById(long id, IEnumerable<EvaluationConfigCriterionModelValueNode> criteria)
        {
            return Find(criteria, c => c.Id.Value == id);
        }

        // The criterion of that unique identifier among the criteria given and their sub-criteria, at any depth.
        public static EvaluationConfigCriterionModelValueNode GetItemByIdentifier(string uniqueIdentifier, IEnumerable<EvaluationConfigCriterionModelValueNode> criteria)
        {
            return Find(criteria, c => c.UniqueIdentifier.Value == uniqueIdentifier);
        }

        private static EvaluationConfigCriterionModelValueNode Find(IEnumerable<EvaluationConfigCriterionModelValueNode> criteria, Func<EvaluationConfigCriterionModel, bool> match)
        {
            if (criteria == null)
                return null;
            foreach (EvaluationConfigCriterionModelValueNode node in criteria)
            {
                if (!node.HasValue)
                    continue;
                if (match(node.Value))
                    return node;
                if (node.Value.SubItems.HasValue)
                {
                    EvaluationConfigCriterionModelValueNode found = Find(node.Value.SubItems.Value, match);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }
    }
}
