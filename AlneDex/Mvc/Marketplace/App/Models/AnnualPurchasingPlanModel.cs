// Stand-in for the product's own code: an annual purchasing plan, as part 024's plan workflow view's model holds it (no part holds it).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;

    [Serializable]
    public class AnnualPurchasingPlanModel : Generated.AnnualPurchasingPlanModelGenerated, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
        public AnnualPurchasingPlanModel()
        {
            AddChildNode(BudgetGlobalValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
        }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode BudgetGlobalValue { get; set; }
    }
}
