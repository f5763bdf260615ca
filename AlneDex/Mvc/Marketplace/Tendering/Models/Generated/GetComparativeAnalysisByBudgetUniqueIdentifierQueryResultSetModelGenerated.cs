// Stand-in for the product's own generated code: the generated base of a row of the comparative analyses of a budget (part 024's
// budget edit lists them): its identity, reference and name, its request, budget and budget group, and its state.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected GetComparativeAnalysisByBudgetUniqueIdentifierQueryResultSetModelGenerated()
        {
            AddChildNode(UniqueIdentifier = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(Name = new StringValueNode());
            AddChildNode(RequestUniqueIdentifier = new StringValueNode());
            AddChildNode(BudgetUniqueIdentifier = new StringValueNode());
            AddChildNode(BudgetGroupUniqueIdentifier = new StringValueNode());
            AddChildNode(State = new StringValueNode());
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode RequestUniqueIdentifier { get; set; }

        public StringValueNode BudgetUniqueIdentifier { get; set; }

        public StringValueNode BudgetGroupUniqueIdentifier { get; set; }

        public StringValueNode State { get; set; }
    }
}
