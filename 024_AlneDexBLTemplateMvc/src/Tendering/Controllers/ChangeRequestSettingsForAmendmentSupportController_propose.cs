/*
 * Checks that amortization plans are selected and that the current amendment's financial settings
 * hold a non-empty amortization plan. If both hold, it builds the removal modal dialog when needed
 * and writes that dialog and a script that opens it to the response writer. Otherwise it posts an
 * error to the message panel. Either way the action returns an empty result.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
	{
		/// <summary>
		/// Opens modal dialog for removal of <see cref="AmortizationPlanModel"/>
		/// </summary>
		/// <returns>Empty result</returns>
		protected override ActionResult OpenRemovalDialogInternal()
		{
			// Each wrapper and its Value are null-checked in order before going deeper; an empty
			// selection or a plan with zero child nodes falls to the error branch.
			if (Model.SelectedAmortizationPlans != null && Model.SelectedAmortizationPlans.Value != null && Model.SelectedAmortizationPlans.Value.ChildNodesCount > 0 &&
                Model.CurrentAmendment != null && Model.CurrentAmendment.Value != null && Model.CurrentAmendment.Value.FinancialSettings != null &&
                Model.CurrentAmendment.Value.FinancialSettings.Value != null && 
                Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan != null &&
                Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value != null &&
                Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0)
			{
				// The dialog element is created on first use and reused on later calls.
				if (_mdboxAmortizationPlanRemoval == null)
				{
					InitializeAmortizationPlanRemovalElement();
				}

				MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger
				{
					ModalDialogId = _mdboxAmortizationPlanRemoval.ClientId,
					WrapWithScriptTags = true
				};

				using (HtmlTextWriter htw = CreateHtmlTextWriter())
				{
					// The dialog markup is written first, then the script-wrapped trigger that
					// opens it by its client id.
					_mdboxAmortizationPlanRemoval.Render(htw);
					trigger.Render(_mdboxAmortizationPlanRemoval, htw, "openAmortizationPlanRemoval");
				}
			}
			else
			{
				AddMessageToPanel(MessageType.Error, TenderingMessages.AmortizanPlansRemoveError.Value);
			}

			return new EmptyResult();
		}
	}
}
