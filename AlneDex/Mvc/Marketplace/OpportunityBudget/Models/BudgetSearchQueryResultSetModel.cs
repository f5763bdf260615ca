// Stand-in for the product's own code: a row of the marketplace budgets search, as the screens' models hold it (part 024's budgets widget).
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BudgetSearchQueryResultSetModel : MVCEntityModelBase
    {
        public BudgetSearchQueryResultSetModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            OpportunityDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(OpportunityDossierUniqueIdentifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
            BaseState = new StringValueNode();
            AddChildNode(BaseState);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        // The dossier the budget belongs to.
        public StringValueNode OpportunityDossierUniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public DateTimeValueNode CreateDate { get; set; }

        // The budget's state (its name: the screens translate "Marketplace.OpportunityBudget.BudgetState." and it).
        public StringValueNode BaseState { get; set; }
    }
}
