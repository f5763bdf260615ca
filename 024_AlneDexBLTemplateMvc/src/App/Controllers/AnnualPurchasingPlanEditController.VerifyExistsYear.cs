/*
 * Checks with the app service whether the current annual purchasing plan's year is already taken,
 * and serves three actions that each open a modal dialog. Each dialog action first initializes its
 * dialog element, renders that element's markup, then writes a script block in which an
 * open-dialog trigger targets the same dialog id. The dialog id in each trigger must match the
 * field that was rendered, or the script opens nothing. Every action returns an empty result, so
 * any output comes from the two writers.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.DataSources;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using AlneDex.BLTemplate.Mvc.Content;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Marketplace.Contracts.App;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using System.Web.UI;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;



namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    /// <description>
    /// Controller implementation for AnnualPurchasingPlanEdit
    /// </description>
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {
        /// <summary>
        /// Returns the service's APPYearExists value as it comes, or -1 when the service returns no
        /// response, so callers can tell "no answer" apart from any reply.
        /// </summary>
        private int VerifyExistsYear()
        {
            using (AppServiceClient appService = new AppServiceClient())
            {
                VerifyPPAExistingYearBTRequestMessage request = new VerifyPPAExistingYearBTRequestMessage(CurrentUserContext);

                VerifyPPAExistingYearBTResponseMessage response = null;

                // The request carries the company, the plan id and the year, so the check is
                // scoped to the current company and can leave out the plan being edited.
                request.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                // The chained Value accesses require the current plan, its Id and its Year all to
                // be set before this is called.
                request.Id = this.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value;
                request.APPYear = this.Model.CurrentAnnualPurchasingPlan.Value.Year.Value.Value;

                response = appService.VerifyPPAExistingYearBT(request);

                // A null response is turned into the -1 sentinel instead of throwing.
                if (response != null)
                {
                    return response.APPYearExists;
                }
                else
                    return -1;

            }
        }

        /// <summary>
        /// Works like OpenModalDialogAction but uses the importing validation dialog; the
        /// initializer must run before Render so the field is populated.
        /// </summary>
        public ActionResult OpenImportingModalDialogAction()
        {
            InitializeImportingValidationDialogElement();

            // The dialog markup is written before the script, so the element exists when the
            // trigger script runs.
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _mdboxImportingValidationDialog.Render(htmlWriter);
            }

            // A throwaway button, tied to this controller, gives the trigger an element to render
            // against; it is never rendered itself.
            MVCViewElement button = new MVCViewButton(null) { Controller = this };
            MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger()
            {
                ModalDialogId = "mdboxImportingValidationDialog"
            };

            // The trigger output is wrapped in a script tag so it runs as JavaScript rather than
            // showing as text.
            using (HtmlTextWriter scriptWriter = CreateHtmlTextWriter())
            {
                scriptWriter.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                trigger.Render(button, scriptWriter, "");
                scriptWriter.Write("</script>");
            }

            // Output has already been written, so no view result is needed.
            return new EmptyResult();
        }
        /// <summary>
        /// Same sequence as the importing action, but for the access dialog.
        /// </summary>
        public ActionResult OpenAccessModalDialogAction()
        {
            InitializeAccessDialogElement();

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _mdboxAccessDialog.Render(htmlWriter);
            }

            MVCViewElement button = new MVCViewButton(null) { Controller = this };
            MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger()
            {
                ModalDialogId = "mdboxAccessDialog"
            };

            using (HtmlTextWriter scriptWriter = CreateHtmlTextWriter())
            {
                scriptWriter.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                trigger.Render(button, scriptWriter, "");
                scriptWriter.Write("</script>");
            }

            return new EmptyResult();
        }
        /// <summary>
        /// Same sequence, for the general validation dialog.
        /// </summary>
        public ActionResult OpenModalDialogAction()
        {
            InitializeValidationDialogElement();

            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _mdboxValidationDialog.Render(htmlWriter);
            }

            MVCViewElement button = new MVCViewButton(null) { Controller = this };
            MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger()
            {
                ModalDialogId = "mdboxValidationDialog"
            };

            using (HtmlTextWriter scriptWriter = CreateHtmlTextWriter())
            {
                scriptWriter.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                trigger.Render(button, scriptWriter, "");
                scriptWriter.Write("</script>");
            }

            return new EmptyResult();
        }
    }
}
