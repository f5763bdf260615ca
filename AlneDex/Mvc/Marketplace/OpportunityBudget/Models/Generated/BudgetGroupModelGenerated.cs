// Stand-in for the product's own generated code: the generated base of a group of an opportunity budget (part 024's budget edit and
// its create-budget-group dialog): its name, its kind (a request group or an internal group), its main CALVALIO classification, its
// state, its number and its associated requests.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BudgetGroupModelGenerated : MVCEntityModelBase
    {
        protected BudgetGroupModelGenerated()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            State = new BudgetGroupStateValueNode();
            AddChildNode(State);
            IsRequestGroup = new BooleanValueNode();
            AddChildNode(IsRequestGroup);
            IsInternalGroup = new BooleanValueNode();
            AddChildNode(IsInternalGroup);
            MainClassificationCALVALIOCode = new StringValueNode();
            AddChildNode(MainClassificationCALVALIOCode);
            MainClassificationCALVALIONorm = new StringValueNode();
            AddChildNode(MainClassificationCALVALIONorm);
            MainClassificationCALVALIOVersion = new StringValueNode();
            AddChildNode(MainClassificationCALVALIOVersion);
            AddChildNode(BudgetGroupNumber = new Int32ValueNode());
            AddChildNode(PPI = new StringValueNode());
            AddChildNode(AssociatedRequests = new AssociatedRequestsModelValueNodeCollectionValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public BudgetGroupStateValueNode State { get; set; }

        // A request group starts procedure requests; an internal group does not.
        public BooleanValueNode IsRequestGroup { get; set; }

        public BooleanValueNode IsInternalGroup { get; set; }

        public StringValueNode MainClassificationCALVALIOCode { get; set; }

        public StringValueNode MainClassificationCALVALIONorm { get; set; }

        public StringValueNode MainClassificationCALVALIOVersion { get; set; }

        // The group's number in the budget, the PPI of its related request and the procedure requests associated with it.
        public Int32ValueNode BudgetGroupNumber { get; set; }

        public StringValueNode PPI { get; set; }

        public AssociatedRequestsModelValueNodeCollectionValueNode AssociatedRequests { get; set; }
    }
}
