/*
 * Deletes the budgets whose ids the posted model selects by copying them into a request for the
 * opportunity budget service. On failure it posts an error to the message panel; on success it
 * closes the modal and calls the Tendering WidgetBudgets Refresh action on the opener. With no ids
 * selected it only posts a warning. Every path returns an empty result.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class DeleteBudgetsSupportController : Generated.DeleteBudgetsSupportControllerGenerated
    {
        protected override ActionResult DeleteInternal()
        {
            // Both checks are needed, so a present but empty selection also gets the warning.
            if (Model.SelectedIds.HasValue && Model.SelectedIds.ChildNodesCount > 0)
            {
                DeleteBudgetsResponseMessage responseMessage = null;
                CustomListDataContract<string> ids = new CustomListDataContract<string>();
                foreach (string budgetId in Model.SelectedIds.Value)
                {
                    ids.Add(budgetId);
                }
                // The using block disposes the client right after the call, and the response is
                // read afterwards.
                using (OpportunityBudgetServiceClient opportunityBudgetClient = new OpportunityBudgetServiceClient())
                {
                    DeleteBudgetsRequestMessage requestMessage = new DeleteBudgetsRequestMessage(CurrentUserContext) { Ids = ids };
                    responseMessage = opportunityBudgetClient.DeleteBudgets(requestMessage);                    
                }
                if (!responseMessage.Success)
                {
                    AddMessageToPanel(MessageType.Error, BusinessLineSentences.TenderingMessages.DeleteBudgetsSuccess.Value);
                }
                else
                {
                    Dictionary<string, object> viewBagToPass = new Dictionary<string, object>();
                    viewBagToPass.Add("SuccessMessage", BusinessLineSentences.TenderingMessages.DeleteBudgetsSuccess.Value);
                    // The model key and a view bag holding the success text go to the opener's
                    // Refresh action.
                    CloseModalAndCallOpenerAction("Tendering", "WidgetBudgets", "Refresh", Model.ModelKey.Value, viewBagToPass, false);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.DeleteBudgetsWarning.Value);
            }

            return new EmptyResult();
        }
    }
}
