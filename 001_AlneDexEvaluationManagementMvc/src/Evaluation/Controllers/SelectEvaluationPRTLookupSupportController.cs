/*
 * Backs a lookup dialog for choosing a proposal-report print template. Search queries the office
 * service with the user's text, keeps the hits in Model.ReportCatalogs and renders only the
 * templates grid. Select then looks up the chosen Id in that stored list, so a search must run
 * before a selection can match.
 */
using AlneDex.Mvc.Marketplace.Office.Models;
using AlneDex.Services.Marketplace.Contracts.Office;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using System.Web.UI;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public class SelectEvaluationPRTLookupSupportController : SelectEvaluationPRTLookupSupportControllerGenerated
    {
        protected override ActionResult SearchInternal()
        {
            using(OfficeServiceClient service = new OfficeServiceClient())
            {
                var filter = new PDocPrintTemplateSearchQueryParametersDataContract();
                filter.Target = PDocTargetDataContract.ProposalReport;
                // Only hits from index 1 to index 10 are requested.
                filter.EndIdx = 10;
                filter.StartIdx = 1;

                // The search text gets % on both sides, so it can match anywhere in the searched
                // words.
                filter.AllWords2Search = "%" + SearchInputText + "%";

                var request = new PDocPrintTemplateSearchRequestMessage(CurrentUserContext);
                request.QueryParameters = filter;

                var result = service.PDocPrintTemplateSearch(request);
                
                // Each search replaces the whole list, and a null QueryResult leaves it empty.
                Model.ReportCatalogs.Value = new NodeBase<PDocPrintTemplateModelValueNode>();
                
                if (result.QueryResult != null)
                {
                    foreach (var item in result.QueryResult.Items)
                    {
                        var model = new PDocPrintTemplateModel();
                        model.Id.Value = item.Id;
                        model.Name.Value = item.Name;

                        Model.ReportCatalogs.Value.AddChildNode(new PDocPrintTemplateModelValueNode(model));
                    }
                }
                                
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    InitializeTemplatesElement();
                    // Only the grid HTML is written, and the EmptyResult means no full view is
                    // rendered.
                    _grdTemplates.Render(writer);
                }
            }
            
            return new EmptyResult();
        }

        protected override ActionResult SelectInternal()
        {
            foreach (var item in Model.ReportCatalogs.Value)
            {
                if (SelectElementId == item.Value.Id.Value)
                {
                    Model.ReportTemplate.Value.Id.Value = item.Value.Id.Value;
                    Model.ReportTemplate.Value.Name.Value = item.Value.Name.Value;
                    // The report is marked as not yet created before the opener's
                    // RefreshReportTemplate action is called.
                    Model.ReportCreated.Value = false;
                    return CloseModalAndCallOpenerAction("Evaluation", "EvaluationSystemEdit", "RefreshReportTemplate");
                }

            }

            // If no listed template has the selected Id, the modal closes without calling the
            // opener.
            return CloseModal();
        }
    }
}
