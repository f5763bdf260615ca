// Stand-in for the product's own code: a budget group of a request, as part 024's comparative analysis edit model holds it.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBudgetGroupsByRequestIdQueryResultSetModel : MVCModelBase
    {
        public GetBudgetGroupsByRequestIdQueryResultSetModel()
        {
            BudgetGroupNumber = new Int32ValueNode();
            AddChildNode(BudgetGroupNumber);
            Name = new StringValueNode();
            AddChildNode(Name);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
        }

        public Int32ValueNode BudgetGroupNumber { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }
    }
}
