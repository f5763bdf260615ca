// Stand-in for the product's own generated code (not in the first commit): the piece of the comparative analysis edit's model that holds
// what its generated controller's InitializeUnderAnalysisTableRow5Cell1BudgetOptionsRow1Cell1 piece reads and no piece declares:
// the screen's tabs (the replies' tab), the tab it shows, and the business line's Tendering budget optimization (its source
// optimization and tendering contract options), empty until set.
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    public abstract partial class ComparativeAnalysisEditModelGenerated : ITabbedModel<ComparativeAnalysisEditModelGenerated.ComparativeAnalysisTabs>
    {
        private readonly ComparativeAnalysisTabsValueNode _tabSelected = new ComparativeAnalysisTabsValueNode();
        private readonly TenderingOptions _tendering = new TenderingOptions();

        public enum ComparativeAnalysisTabs
        {
            Replies
        }

        [Serializable]
        public class ComparativeAnalysisTabsValueNode : EnumValueNodeBase<ComparativeAnalysisTabs>
        {
        }

        [Serializable]
        public class TenderingOptions
        {
            public BudgetOptimizationOptions BudgetOptimization { get; } = new BudgetOptimizationOptions();
        }

        [Serializable]
        public class BudgetOptimizationOptions
        {
            public GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode SourceOptimization { get; } = new GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode();

            public GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode TenderingContract { get; } = new GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode();
        }

        public virtual EnumValueNodeBase<ComparativeAnalysisTabs> TabSelected {
            get { return _tabSelected; }
        }

        public virtual TenderingOptions Tendering {
            get { return _tendering; }
        }
    }
}
