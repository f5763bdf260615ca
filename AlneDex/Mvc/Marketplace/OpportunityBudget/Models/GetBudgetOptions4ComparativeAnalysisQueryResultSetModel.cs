// Stand-in for the product's own code: a budget option offered to a comparative analysis, as part 024's comparative analysis edit model holds it.
namespace AlneDex.Mvc.Marketplace.OpportunityBudget.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// A budget option row for the comparative analysis, built as a tree of value nodes on
    /// MVCModelBase rather than the MVCEntityModelBase the budget search row uses.
    /// </summary>
    [Serializable]
    public class GetBudgetOptions4ComparativeAnalysisQueryResultSetModel : MVCModelBase
    {
        /// <summary>
        /// Creates each value node and registers it through AddChildNode, so every property below
        /// starts non-null and the child order follows these statements.
        /// </summary>
        public GetBudgetOptions4ComparativeAnalysisQueryResultSetModel()
        {
            IsSelected = new BooleanValueNode();
            AddChildNode(IsSelected);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            IsReplyAnalysis = new BooleanValueNode();
            AddChildNode(IsReplyAnalysis);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            IsComparativeAnalysis = new BooleanValueNode();
            AddChildNode(IsComparativeAnalysis);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            ClassName = new StringValueNode();
            AddChildNode(ClassName);
        }

        /// <summary>
        /// This class sets none of the three boolean nodes, so each keeps whatever a new
        /// BooleanValueNode holds until a caller assigns it.
        /// </summary>
        public BooleanValueNode IsSelected { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        public BooleanValueNode IsReplyAnalysis { get; set; }

        public StringValueNode CompanyCode { get; set; }

        public BooleanValueNode IsComparativeAnalysis { get; set; }

        public StringValueNode CompanyName { get; set; }

        public StringValueNode ClassName { get; set; }
    }
}
