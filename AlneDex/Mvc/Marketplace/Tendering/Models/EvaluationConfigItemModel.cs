// Stand-in for the product's own code: the marketplace evaluation config item, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationConfigItemModel : Generated.EvaluationConfigItemModelGenerated
    {
        // The criterion of the item (at any depth) that the criteria tree knows by that code (none when no criterion has it).
        public AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationConfigCriterionModelValueNode GetSubItemByIdentifier(string uniqueIdentifier)
        {
            if (!Criteria.HasValue)
                return null;
            return AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationConfigCriterionModel.GetItemByIdentifier(uniqueIdentifier, Criteria.Value);
        }
    }
}
