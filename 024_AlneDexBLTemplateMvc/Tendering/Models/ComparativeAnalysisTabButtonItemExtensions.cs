// Stand-in for the product's own code (not in the first commit): what the comparative analysis edit's replies tab button tells of its
// model, which its generated controller's InitializeUnderAnalysisTableRow5Cell1BudgetOptionsRow1Cell1 piece reads: whether a
// reply among the budget options shown is selected.
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public static class ComparativeAnalysisTabButtonItemExtensions
    {
        public static bool HasUserActionActiveForAnyComparativeAnalysisReplies(this TabButtonItem<ComparativeAnalysisEditModelGenerated.ComparativeAnalysisTabs> button)
        {
            ComparativeAnalysisEditModelGenerated model = (ComparativeAnalysisEditModelGenerated)button.Model;
            return model.BudgetOptionsToShow.HasValue && model.BudgetOptionsToShow.Value.ChildNodes.OfType<GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode>()
                .Any(option => option.HasValue && option.Value.IsReplyAnalysis.Value == true && option.Value.IsSelected.Value == true);
        }
    }
}
