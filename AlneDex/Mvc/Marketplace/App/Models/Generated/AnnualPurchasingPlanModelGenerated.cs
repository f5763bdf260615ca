// Stand-in for the product's own generated code: the generated base of an annual purchasing plan (its team, year, mission and vision,
// currency and budgets), as part 024's plan workflow view's model and its planned acquisitions search dialog read it.
namespace AlneDex.Mvc.Marketplace.App.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class AnnualPurchasingPlanModelGenerated : MVCEntityModelBase
    {
        protected AnnualPurchasingPlanModelGenerated()
        {
            AddChildNode(Team = new ProcedureTeamModelValueNode());
            AddChildNode(Year = new Int32ValueNode());
            AddChildNode(MissionVision = new StringValueNode());
            AddChildNode(CurrencyCode = new StringValueNode());
            AddChildNode(DecimalPlaces = new Int16ValueNode());
            AddChildNode(BudgetMenorQuantia = new DecimalValueNode());
            AddChildNode(BudgetMinimaQuantia = new DecimalValueNode());
        }

        // The plan's team (its workflow hooks hold the tasks whose owners its select-owner dialog chooses).
        public ProcedureTeamModelValueNode Team { get; set; }

        // The plan's year, mission and vision, currency and its decimal places, and its smaller and minimum amount budgets (the
        // opportunity detail of part 004 shows them with the plan's planned acquisitions; the base price dialog shows the warning of each budget that is visible).
        public Int32ValueNode Year { get; set; }

        public StringValueNode MissionVision { get; set; }

        public StringValueNode CurrencyCode { get; set; }

        public Int16ValueNode DecimalPlaces { get; set; }

        public DecimalValueNode BudgetMenorQuantia { get; set; }

        public DecimalValueNode BudgetMinimaQuantia { get; set; }
    }
}
