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
        }

        // The plan's team (its workflow hooks hold the tasks whose owners its select-owner dialog chooses).
        public ProcedureTeamModelValueNode Team { get; set; }
    }
}
