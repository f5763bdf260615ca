// Stand-in for the product's own generated code: the generated base of an opportunity budget (part 024's budget edit and its
// create-budget-group dialog): its identity, name, dossier and public operation, its discounts and margin, its decimal places and its
// groups.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BudgetModelGenerated : MVCEntityModelBase
    {
        protected BudgetModelGenerated()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(OpportunityDossierUniqueIdentifier = new StringValueNode());
            AddChildNode(PublicOperationCode = new StringValueNode());
            AddChildNode(ComercialDiscount = new DecimalValueNode());
            AddChildNode(GlobalDiscount = new DecimalValueNode());
            AddChildNode(ProfitMargin = new DecimalValueNode());
            AddChildNode(IntermediumDecimalPlaces = new Int16ValueNode());
            AddChildNode(TotalsDecimalPlaces = new Int16ValueNode());
            AddChildNode(BudgetGroups = new BudgetGroupModelValueNodeCollectionValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode OpportunityDossierUniqueIdentifier { get; set; }

        public StringValueNode PublicOperationCode { get; set; }

        public DecimalValueNode ComercialDiscount { get; set; }

        public DecimalValueNode GlobalDiscount { get; set; }

        public DecimalValueNode ProfitMargin { get; set; }

        public Int16ValueNode IntermediumDecimalPlaces { get; set; }

        public Int16ValueNode TotalsDecimalPlaces { get; set; }

        public BudgetGroupModelValueNodeCollectionValueNode BudgetGroups { get; set; }
    }
}
