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
            AddChildNode(APPCreateAuthor = new StringValueNode());
            AddChildNode(APPCreateCompanyCode = new StringValueNode());
            AddChildNode(APPCreateDate = new DateTimeValueNode());
            AddChildNode(APPVersionNumber = new Int32ValueNode());
            AddChildNode(AnnualPurchasingPlanRelation = new AnnualPurchasingPlanRelationModelValueNode());
            AddChildNode(BaseState = new AppStateValueNode());
            AddChildNode(ContactEmail = new StringValueNode());
            AddChildNode(ContactName = new StringValueNode());
            AddChildNode(ContactPhone = new StringValueNode());
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(ProfileDocUniqueName = new StringValueNode());
            AddChildNode(SerialNumber = new StringValueNode());
            AddChildNode(State = new StringValueNode());
            AddChildNode(StateLabel = new StringValueNode());
            AddChildNode(StrategicPerspective = new StringValueNode());
            AddChildNode(UniqueIdentifier = new StringValueNode());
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

        // Members part 024's plan edit reads, typed as the same members of the supplier's plan model.
        public StringValueNode APPCreateAuthor { get; set; }

        public StringValueNode APPCreateCompanyCode { get; set; }

        public DateTimeValueNode APPCreateDate { get; set; }

        public Int32ValueNode APPVersionNumber { get; set; }

        public AnnualPurchasingPlanRelationModelValueNode AnnualPurchasingPlanRelation { get; set; }

        public AppStateValueNode BaseState { get; set; }

        public StringValueNode ContactEmail { get; set; }

        public StringValueNode ContactName { get; set; }

        public StringValueNode ContactPhone { get; set; }

        public StringValueNode PPI { get; set; }

        public StringValueNode ProfileDocUniqueName { get; set; }

        public StringValueNode SerialNumber { get; set; }

        public StringValueNode State { get; set; }

        public StringValueNode StateLabel { get; set; }

        public StringValueNode StrategicPerspective { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }
    }
}
