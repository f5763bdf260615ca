/*
 * This partial controller opens a modal dialog for creating or editing the acquisitions and needs
 * of an annual purchasing plan, and it starts export jobs for the plan. AddAcquisitionNeed clears
 * the location selection, builds blank acquisition and need models that copy contact details and
 * the relation id from the current plan, and then calls OpenAddAcquisitionNeed with id 0.
 * OpenAddAcquisitionNeed picks a translated title and writes a script that opens the dialog. The
 * export actions call ExportNA, which asks the app service for an export job and then either
 * writes a polling script or adds an error message to the panel.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Queries;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Translations;
using AlneDex.BLTemplate.Mvc.App.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Core.Controllers;
using AlneDex.BLTemplate.Mvc.Core.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.Core;
using AlneDex.CommonBusiness.Mvc.Core.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.App;
using AlneDex.Services.Marketplace.Contracts.Procurement;
using AlneDex.Services.Marketplace.Contracts.ReferenceData;
using AlneDex.Services.Marketplace.Contracts.Supplier;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Currency;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Core;
using Fenlalio.ReferenceData.Services.Contracts.RefData;
using Fenlalio.BI.MvcLib;

using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AppServiceClient = AlneDex.Services.Marketplace.Contracts.App.AppServiceClient;

namespace AlneDex.BLTemplate.Mvc.App.Controllers
{
    public partial class AnnualPurchasingPlanEditController : AnnualPurchasingPlanEditControllerGenerated
    {        
        #region Helper Methods

        /// <summary>
        /// Resets the dialog state before a new record is created, so values from an earlier add or
        /// edit do not carry over into this dialog.
        /// </summary>
        private ActionResult AddAcquisitionNeed(string supportControllerName, string supportName, string actionName, int height)
        {
            // Clears the selected location names shown in the dialog so that no location is
            // preselected.
            this.Model.SelectedLocationName.Value = null;
            this.Model.SelectedCountryName.Value = null;
            this.Model.SelectedCityName.Value = null;
            this.Model.SelectedProvinceName.Value = null;

            // Starts with an empty location tree and an empty deletion target, so the dialog shows
            // no acquisition locations yet.
            this.Model.AcquisitionLocationList.Value = new NodeBase<LocationRefDataModelValueNode>();
            this.Model.SelectedLocationDelete.Value = new LocationRefDataModel();
            this.Model.BusinessOperationName.Value = null;

            // Both the acquisition model and the need model are rebuilt on each call, whichever
            // support dialog opens. Only the acquisition model defaults FutureBudgetRequired to
            // false and clears its location code, version and norm.
            this.Model.CurrentAnnualPurchasingPlanA.Value = new AnnualPurchasingPlanNAModel();
            this.Model.CurrentAnnualPurchasingPlanA.Value.FutureBudgetRequired.Value = BooleanValueWrapper.FALSE.Value;
            this.Model.CurrentAnnualPurchasingPlanA.Value.LocationCode.Value = null;
            this.Model.CurrentAnnualPurchasingPlanA.Value.LocationVersion.Value = null;
            this.Model.CurrentAnnualPurchasingPlanA.Value.LocationNorm.Value = null;
            // Contact details start as the plan's own values. The relation id on the next line
            // requires the current plan to have a loaded AnnualPurchasingPlanRelation.
            this.Model.CurrentAnnualPurchasingPlanA.Value.ContactEmail.Value = this.Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.Value;
            this.Model.CurrentAnnualPurchasingPlanA.Value.ContactName.Value = this.Model.CurrentAnnualPurchasingPlan.Value.ContactName.Value;
            this.Model.CurrentAnnualPurchasingPlanA.Value.ContactPhone.Value = this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.Value;
            this.Model.CurrentAnnualPurchasingPlanA.Value.AnnualPurchasingPlanRelationAPPIdId.Value = this.Model.CurrentAnnualPurchasingPlan.Value.AnnualPurchasingPlanRelation.Value.Id.Value;
            this.Model.CurrentAnnualPurchasingPlanA.Value.Type.Value = TypeLOVDataContract.Acquisition;

            this.Model.CurrentAnnualPurchasingPlanN.Value = new AnnualPurchasingPlanNAModel();
            this.Model.CurrentAnnualPurchasingPlanN.Value.ContactEmail.Value = this.Model.CurrentAnnualPurchasingPlan.Value.ContactEmail.Value;
            this.Model.CurrentAnnualPurchasingPlanN.Value.ContactName.Value = this.Model.CurrentAnnualPurchasingPlan.Value.ContactName.Value;
            this.Model.CurrentAnnualPurchasingPlanN.Value.ContactPhone.Value = this.Model.CurrentAnnualPurchasingPlan.Value.ContactPhone.Value;
            this.Model.CurrentAnnualPurchasingPlanN.Value.AnnualPurchasingPlanRelationAPPIdId.Value = this.Model.CurrentAnnualPurchasingPlan.Value.AnnualPurchasingPlanRelation.Value.Id.Value;
            this.Model.CurrentAnnualPurchasingPlanN.Value.Type.Value = TypeLOVDataContract.Need;

            // Passing id 0 makes OpenAddAcquisitionNeed choose a create title, because it treats
            // only ids above 0 as an edit.
            return OpenAddAcquisitionNeed(supportControllerName, supportName, actionName, height, 0);
        }

        /// <summary>
        /// Builds the dialog title from supportName and id, then writes client script that opens
        /// the support view in a modal iframe.
        /// </summary>
        private ActionResult OpenAddAcquisitionNeed(string supportControllerName, string supportName, string actionName, int height, long id)
        {
            // Marks the next request as a first load rather than a postback.
            this.Model.IsPostBack.Value = false;

            MVCViewElementOpenNewModalSupportViewTrigger trigger = null;

            MVCViewButton btn = new MVCViewButton() { Controller = this, };
            string title = "";
            // A supportName that matches neither support name returns an empty result without
            // writing any script, so no dialog opens.
            if (supportName == acquisitionsSupportName)
            {
                // The sentence is looked up by its screen code as a message box text, and the
                // sentence's default value is passed along with it.
                if (id > 0)
                    title = TranslatorManager.GetSentenceValue(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.EditAcquisitionTitle.ScreenCode, SentenceTypeDataContract.MessageBox, BusinessLineSentences.AnnualPurchasingPlanMessages.EditAcquisitionTitle.DefaultValue.Value);
                else
                    title = TranslatorManager.GetSentenceValue(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.CreateAcquisitionTitle.ScreenCode, SentenceTypeDataContract.MessageBox, BusinessLineSentences.AnnualPurchasingPlanMessages.CreateAcquisitionTitle.DefaultValue.Value);
            }
            else if (supportName == needsSupportName)
            {
                if (id > 0)
                    title = TranslatorManager.GetSentenceValue(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.EditNeedTitle.ScreenCode, SentenceTypeDataContract.MessageBox, BusinessLineSentences.AnnualPurchasingPlanMessages.EditNeedTitle.DefaultValue.Value);
                else
                    title = TranslatorManager.GetSentenceValue(AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.AnnualPurchasingPlanMessages.CreateNeedTitle.ScreenCode, SentenceTypeDataContract.MessageBox, BusinessLineSentences.AnnualPurchasingPlanMessages.CreateNeedTitle.DefaultValue.Value);
            }
            else
            {
                return new EmptyResult();
            }

            // The dialog id is fixed, so every acquisition or need dialog uses the same id. The
            // width is fixed at 1400 and the height comes from the caller. EscClose is false, so
            // the Escape key does not close the dialog.
            trigger = new MVCViewElementOpenNewModalSupportViewTrigger()
            {
                ModalDialogId = "AcqNeedModal", //not a control... need a unique ID
                AreaName = this.AreaName,
                ControllerName = supportControllerName,
                ActionName = actionName,
                DialogHeight = height,
                DialogWidth = 1400,
                ScrollBar = true,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                Title = title
            };

            // The script reaches the client only through this writer. The EmptyResult returned at
            // the end carries no content of its own.
            using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
            {
                htw.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                // Renders the trigger's opening call inside the script tags, using a button that
                // is bound to this controller.
                trigger.Render(btn, htw, "");
                htw.Write("</script>");
            }

            return new EmptyResult();
        }

        #endregion

        #region Bottom Tool Bar Buttons

        /// <summary>
        /// Exports every entity type for the plan id held in ExportNeedsAndAcquisitionsListAppId,
        /// not the id of the plan being edited.
        /// </summary>
        protected override ActionResult ExportNeedsAndAcquisitionsListInternal()
        {
            ExportNA(this.ExportNeedsAndAcquisitionsListAppId.Value, "All");

            return new EmptyResult();
        }

        /// <summary>
        /// Exports every entity type for the plan being edited. The double Value reads a nullable
        /// id, so the plan must already have an id.
        /// </summary>
        protected override ActionResult ExportAllInternal()
        {
            ExportNA(this.Model.CurrentAnnualPurchasingPlan.Value.Id.Value.Value, "All");

            return new EmptyResult();
        }

        /// <summary>
        /// Asks the app service to create an asynchronous export job for appId and entityType, and
        /// then starts client-side polling for the job.
        /// </summary>
        protected void ExportNA(long appId, string entityType)
        {
            // The request carries the current user context as well as the plan's PPI and
            // categorization identifier set below.
            CreateImportExportAppJobRequestMessage request = new CreateImportExportAppJobRequestMessage(this.CurrentUserContext);

            CreateImportExportAppJobResponseMessage response = new CreateImportExportAppJobResponseMessage();
            using (AppServiceClient client = new AppServiceClient())
            {
                request.EntityType = entityType;
                request.AppId = appId;
                request.OperationType = "Export";
                request.PPI = this.Model.CurrentAnnualPurchasingPlan.Value.PPI.Value;
                request.CategorizationMainIdentifier = this.Model.CategorizationMainIdentifier.Value;

                response = client.CreateImportExportAppJob(request);
            }

            // The job counts as started only when it has a nonzero AsyncRequestId and no error
            // text. For example, id 42 with a null ErrorMessage writes the polling script, while
            // any error text leads to the error branch.
            if (response.AsyncRequestId != 0 && string.IsNullOrEmpty(response.ErrorMessage))
            {
                long asyncRequestId = response.AsyncRequestId;

                StringBuilder builder = new StringBuilder();
                using (HtmlTextWriter htw = this.CreateHtmlTextWriter())
                {
                    // The async request id is passed as a URL parameter, so
                    // CheckIfExportHasFinished can tell which job to check.
                    Dictionary<string, object> otherNavigationParams = new Dictionary<string, object>();
                    otherNavigationParams.Add("AsyncRequestId", asyncRequestId);

                    // Blocks the page with the translated exporting message while the job runs.
                    builder.Append("<script language=\"javascript\">" + "BlockMessageWithImage('" + BusinessLineSentences.AnnualPurchasingPlanMessages.Exporting.Value + "', true);");
                    // Delays the first call to WaitForActionToComplete by the UploadWaitTime app
                    // setting, which setTimeout reads as milliseconds. The URL points to
                    // CheckIfExportHasFinished on this controller in the App area and is keyed by
                    // the model key.
                    builder.Append("setTimeout(\"" + "WaitForActionToComplete(" + MVCHelper.CreateUrl(this.Model.ModelKey.Value, "App", "AnnualPurchasingPlanEdit", "CheckIfExportHasFinished", false, true, otherNavigationParams, true, null) + ")" + "\", " + ConfigurationManager.AppSettings["UploadWaitTime"] + ");");
                    builder.Append("</script>");

                    htw.Write(builder.ToString());
                }
            }
            else
            {
                // Shows the service's error text in the message panel, and no script is written in
                // this case.
                base.AddMessageToPanel(MessageType.Error, response.ErrorMessage);
            }
        }

        /// <summary>
        /// Opens the acquisition support dialog for the id in EditAcquisitionId, using the
        /// acquisition controller, support name, action and popup height.
        /// </summary>
        protected override ActionResult EditAcquisitionInternal()
        {
            return OpenEditAcquisitionNeed(this.EditAcquisitionId.Value, acquisitionsSupportControllerName, acquisitionsSupportName, acquisitionsActionName, acquisitionsPopUpHeight);
        }

        /// <summary>
        /// Does the same as the acquisition handler but for needs, using EditNeedId and the need
        /// controller, support name, action and popup height.
        /// </summary>
        protected override ActionResult EditNeedInternal()
        {
            return OpenEditAcquisitionNeed(this.EditNeedId.Value, needsSupportControllerName, needsSupportName, needsActionName, needsPopUpHeight);
        }

        #endregion
    }
}
