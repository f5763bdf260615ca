// Stand-in for the product's own code: puts the budget options a comparative analysis is offered (its replies' analyses and other
// comparative analyses, by supplier) into the models of part 024's comparative analysis edit.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Mvc.Marketplace.OpportunityBudget.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The options: added to the given list (a new one when none is given), none selected.
        public static NodeBase<GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode> Transform(NodeBase<GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode> list, CustomListDataContract<GetBudgetOptions4ComparativeAnalysisQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetBudgetOptions4ComparativeAnalysisQueryResultSetDataContract dc in dcs)
            {
                var model = new GetBudgetOptions4ComparativeAnalysisQueryResultSetModel();
                model.IsSelected.Value = false;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.IsReplyAnalysis.Value = dc.IsReplyAnalysis;
                model.IsComparativeAnalysis.Value = dc.IsComparativeAnalysis;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyName.Value = dc.CompanyName;
                model.ClassName.Value = dc.ClassName;
                list.AddChildNode(new GetBudgetOptions4ComparativeAnalysisQueryResultSetModelValueNode(model));
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }
    }
}
