// Stand-in for the product's own code: an annual purchasing plan, as part 024's plan workflow view's model holds it (no part holds it).
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AnnualPurchasingPlanModel : MVCEntityModelBase
    {
        public AnnualPurchasingPlanModel()
        {
            AddChildNode(Team = new ProcedureTeamModelValueNode());
            AddChildNode(BudgetMenorQuantia = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
            AddChildNode(BudgetMinimaQuantia = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode());
        }

        // The plan's team (its workflow hooks hold the tasks whose owners its select-owner dialog chooses).
        public ProcedureTeamModelValueNode Team { get; set; }

        // The plan's contract limits (the Menor and Minima Cuantia budgets): the base price dialog shows the warning of each that is visible.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode BudgetMenorQuantia { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode BudgetMinimaQuantia { get; set; }
    }
}
