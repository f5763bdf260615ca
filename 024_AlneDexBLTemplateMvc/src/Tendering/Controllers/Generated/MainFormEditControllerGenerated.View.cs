/*
 * Handles the edit screen's View, Close, OpenQuestionnaire and Save actions through one shared
 * gate. Each action first checks credits for its key, then runs a "before" meta-action, then its
 * Internal method, then an "after" meta-action, and charges credits only if the action succeeded.
 * If either the credit check or the before-step fails, a message is added. A non-AJAX request then
 * gets the screen re-rendered from the current Model, and an AJAX request gets an empty result.
 * View and Save first store their arguments in fields and, when model storage is enabled, prepare
 * the model before the gate runs. InitModelInternal fills the model from a tendering service
 * response, and the hyperlink, page ID and package ID overrides read the model's init action and
 * perspective.
 */
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.Models.ReferenceData;
using Fenlalio.ReferenceData.Mvc.Services;
using AlneDex.Archive.Client;
using AlneDex.Archive.Common;
using AlneDex.BusinessItemLibrary.Services.Contracts;
using AlneDex.CommonBusiness.MetaModel;
using AlneDex.CommonBusiness.Mvc.Resources;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Common;
using AlneDex.Mvc.Common.Extensions;
using AlneDex.Mvc.Common.Helpers;
using AlneDex.Mvc.Common.Models;
using AlneDex.Mvc.Community;
using AlneDex.ProcurementProcedureProfile;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.DataSheetManager.MetaModel;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Marketplace;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services;
using AlneDex.ReferenceData.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This class presents Main Form View (Edit Screen) Controller.
    /// </summary>
    public abstract partial class MainFormEditControllerGenerated : ProcedureDocumentControllerBaseBase<MainFormEditModel>
    {
        #region View Bound Controller Methods

        /// <summary>
        /// Controller method that represents the View action of Main Form View (Edit Screen) View. 
        /// </summary>
        [HttpGet]
        public ActionResult View(long? divisionId)
        {
            // If divisionId is supplied, set the equivalent variables for it:
            _viewDivisionId = divisionId;
            // A new model is built on every View request only when model storage is enabled.
            // Otherwise the gate below works on whatever Model the base already holds.
            // ProcessViewBoundArguments runs before SetModelDefaultValues, and the context URL is
            // updated last, once the model exists.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With no stored perspective, the screen opens in EditBuildPricingRequest. A
                // stored perspective is passed through unchanged.
                Model = new MainFormEditModel(MainFormEditInitActionEnum.View, _currentPerspective.HasValue ? _currentPerspective.Value : MainFormEditPerspectiveEnum.EditBuildPricingRequest);
                this.AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessViewBoundArguments();
                SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }

            // Stays EmptyResult when a gate fails on an AJAX request, so such callers get no
            // markup and rely on the added message.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "MainFormEdit.View", while the charge below prefixes
            // ScreenCode to it. The two keys are therefore not the same string.
            if (HasCreditsToPerformAction("MainFormEdit.View"))
            {

                if (ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    // Runs even when ViewInternal returned an EmptyResult because of a redirect.
                    // Success is judged afterwards by IsActionSuccesful.
                    ExecuteAfterActionMetaAction("View");

                    if (this.IsActionSuccesful())
                    {
                        // Charging sits behind the success check, so a failed action is not
                        // charged through this call.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MainFormEdit.View", "MainFormEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    // InitializeElements is called before rendering because the fallback view is
                    // drawn straight from the current Model, without going through ViewInternal.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }

            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Method that represents the the process of viewing in Main Form View (Edit Screen).
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            // The model is loaded first because rendering depends on it. If loading started a
            // redirect, an empty result is returned so that no view is written over the redirect
            // response.
            InitModel();

            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements lets a caller render the model without building screen
            // elements and view actions.
            if (!this.AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            return this.View(ViewName, this.Model);
        }

        /// <summary>
        /// Process additional model data's needed to perform View action or Edit action and stores the data in the Model.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link with the perspective as a query value. For example, with
        /// perspective EditBuildPricingRequest it returns
        /// "Tendering/MainFormEdit/View?Perspective=EditBuildPricingRequest", because the enum
        /// formats as its name.
        /// </summary>
        protected virtual string GetViewHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();

            hyperLink.Append("Tendering/MainFormEdit/View");
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            return hyperLink.ToString();
        }

        /// <summary>
        /// Gets the link that will be used in the Hyper Link component.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Stays null when there is no Model or when the init action is neither Edit nor View.
            string hypeLink = null;

            if (this.Model != null)
            {
                if (this.Model.InitAction == MainFormEditInitActionEnum.Edit)
                    hypeLink = GetUpdateHyperLink();
                else if (this.Model.InitAction == MainFormEditInitActionEnum.View)
                    hypeLink = GetViewHyperLink();
            }

            return hypeLink;
        }

        /// <summary>
        /// Gets the page ID of this screen.
        /// </summary>
        protected override string GetPageId()
        {
            // With no Model, the page ID falls back to the fixed value. With a Model, only the
            // EditBuildPricingRequest perspective yields it, and any other perspective returns
            // null.
            string pageId = null;

            if (this.Model != null)
            {
                if(this.Model.CurrentPerspective == MainFormEditPerspectiveEnum.EditBuildPricingRequest)
                    pageId = "10006100";
            }
            else
            {
                pageId = "10006100";
            }


            return pageId;
        }

        /// <summary>
        /// Gets the package ID of this screen.
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing Model gives null here rather than the fixed value.
            string packageId = null;

            if(this.Model != null)
            {
                if(this.Model.CurrentPerspective == MainFormEditPerspectiveEnum.EditBuildPricingRequest)
                    packageId = "tendering.10006100";
            }

            return packageId;
        }

        #endregion View Bound Controller Methods

        #region Close Bound Controller Methods

        /// <summary>
        /// Controller method that represents the Close action of Main Form View (Edit Screen) View. 
        /// </summary>
        [HttpGet]
        public ActionResult Close()
        {
            // Close goes through the same credit and meta-action gate as View but prepares no
            // model beforehand.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MainFormEdit.Close"))
            {

                if (ExecuteBeforeActionMetaAction("Close"))
                {
                    result = CloseInternal();
                    ExecuteAfterActionMetaAction("Close");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MainFormEdit.Close", "MainFormEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Close");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }

            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Method that represents the the process of closing in Main Form View (Edit Screen).
        /// </summary>
        protected virtual ActionResult CloseInternal()
        {
            // The result comes from the base's CloseModal, so this action renders nothing of its
            // own.
            return this.CloseModal();
        }

        #endregion Close Bound Controller Methods

        #region OpenQuestionnaire Bound Controller Methods

        /// <summary>
        /// Controller method that represents the OpenQuestionnaire action of Main Form View (Edit Screen) View. 
        /// </summary>
        [HttpGet]
        public ActionResult OpenQuestionnaire()
        {
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MainFormEdit.OpenQuestionnaire"))
            {

                if (ExecuteBeforeActionMetaAction("OpenQuestionnaire"))
                {
                    result = OpenQuestionnaireInternal();
                    ExecuteAfterActionMetaAction("OpenQuestionnaire");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MainFormEdit.OpenQuestionnaire", "MainFormEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OpenQuestionnaire");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }

            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Method that represents the the process of opening questionnaire in Main Form View (Edit Screen).
        /// </summary>
        protected virtual ActionResult OpenQuestionnaireInternal()
        {
            // Re-renders the screen from the existing Model. Nothing is reloaded, so the view
            // shows whatever state the model already holds.
            this.InitializeElements();
            this.InitializeViewActions();

            return this.View(ViewName, this.Model);
        }

        #endregion OpenQuestionnaire Bound Controller Methods

        #region Save Bound Controller Methods

        /// <summary>
        /// Controller method that represents the Save action of Main Form View (Edit Screen) View. 
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Save(string viewModelsDataJSONStringBusinessItemValues, string viewModelsDataJSONPricelistLineValues)
        {
            // Both JSON strings are stored in fields before any check, so overrides of
            // ProcessSaveBoundArguments and SaveInternal can read them. They stay set even when
            // the credit check later fails.
            _saveViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;
            _saveViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
            // Unlike View, no new model is built here. Save-bound arguments are applied to the
            // Model that already exists.
            if (ModelStorageEnabled)
            {
                ProcessSaveBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("MainFormEdit.Save"))
            {

                if (ExecuteBeforeActionMetaAction("Save"))
                {
                    result = SaveInternal();
                    ExecuteAfterActionMetaAction("Save");

                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".MainFormEdit.Save", "MainFormEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Save");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }

            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Method that represents the the process of saving data in Main Form View (Edit Screen).
        /// </summary>
        protected virtual ActionResult SaveInternal()
        {
            // As shown, saving persists nothing and only re-renders the current Model. Any real
            // saving is left to an override.
            this.InitializeElements();
            this.InitializeViewActions();

            return this.View(ViewName, this.Model);
        }

        /// <summary>
        /// Process additional model data's needed to perform Save action and stores the data in the Model.
        /// </summary>
        protected virtual void ProcessSaveBoundArguments()
        {
        }

        #endregion Save Bound Controller Methods

        #region Initialization

        /// <summary>
        /// Initializes this instance of Main Form View (Edit Screen) Model.
        /// </summary>
        protected override void InitModelInternal()
        {
             // When AvoidCallingInitTransaction is set, no service call is made and the model
             // keeps its current values.
             if (!this.AvoidCallingInitTransaction)
             {
                InitMainFormEditModelResponseMessage responseMessage = null;
                // The client is disposed when the using block ends. The response is captured in
                // the outer variable so that FillModel can use it after disposal.
                using (TenderingServiceClient serviceInstance = new TenderingServiceClient())
                {
                    // The request starts from the current user context, and
                    // FillInitModelRequestMessage then adds screen-specific values before the call
                    // is sent.
                    InitMainFormEditModelRequestMessage requestMessage = new InitMainFormEditModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = serviceInstance.InitMainFormEditModel(requestMessage);
                }
                FillModel(responseMessage);
                // The page name is set after FillModel, from the screen label sentence looked up
                // by ScreenCode and "Procedure Inbox".
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Inbox"));
             }
        }

        #endregion Initialization
    }
}
