/*
 * Opens the amortization plan removal dialog only when both the user's plan selection and the
 * current request's amortization plan hold at least one node; in that case the dialog element is
 * built on first use and rendered with a trigger that opens it. Otherwise an error message is
 * added to the message panel. The action always returns an empty result, so any markup comes only
 * from what is rendered through the writer.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.MvcLib.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Marketplace.Contracts.Procedures;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.Mvc.Marketplace.Common;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using Fenlalio.ReferenceData.Common;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult OpenRemovalDialogInternal()
        {
            // Each level of the nested value wrappers is null-checked before it is read, so a
            // missing request, financial settings or plan falls to the error branch instead of
            // throwing; a selection or plan with zero child nodes also counts as nothing to
            // remove.
            if (Model.SelectedAmortizationPlans != null && Model.SelectedAmortizationPlans.Value != null && Model.SelectedAmortizationPlans.Value.ChildNodesCount > 0
                && Model.CurrentRequest != null && Model.CurrentRequest.Value != null
                && Model.CurrentRequest.Value.FinancialSettings != null && Model.CurrentRequest.Value.FinancialSettings.Value != null
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null 
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value!=null
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount>0)
            {
                // The dialog field is built lazily and reused on later calls, and it must exist
                // before the trigger below reads its ClientId.
                if (_mdboxAmortizationPlanRemoval == null)
                {
                    InitializeAmortizationPlanRemovalElement();
                }

                MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger()
                {
                    ModalDialogId = _mdboxAmortizationPlanRemoval.ClientId,
                    WrapWithScriptTags = true
                };

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The dialog is rendered before the trigger, so the element the trigger opens
                    // comes first in the output.
                    _mdboxAmortizationPlanRemoval.Render(writer);
                    trigger.Render(_mdboxAmortizationPlanRemoval, writer, "openAmortizationPlanRemoval");
                }
            }
            else
            {
                // The same message is used whichever condition failed, so it does not say which
                // check was not met.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.AmortizanPlansRemoveError.Value);
            }

            return new EmptyResult();
        }
    }
}
