/*
 * Handles the export, location and category tag, paging and sorting requests of the annual
 * purchasing plan public screen, and loads its model from the application service. The public
 * actions other than the grid ones follow one pipeline: store any bound argument in a field; if
 * model storage is on, run an argument hook and update the context URL; check credits; run the
 * before meta-action; call a virtual Internal method; run the after meta-action; and charge
 * credits if the action succeeded. When the credit check or the before meta-action fails, a
 * message is added and the page is rebuilt only for non-AJAX requests, while AJAX callers get an
 * EmptyResult. The grid actions go straight to their Internal methods, and the paging ones first
 * rebuild a missing model without calling the init service.
 */
#region using statements

using AlneDex.Mvc.Community.App;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Services.Community.Contracts.App;

#region external namespaces

using System;
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MetaModels.MVCBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.WebContext;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.ReferenceDataHolders;
using Fenlalio.ReferenceData.Mvc.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.Server.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Archive.Client;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;

#endregion

#endregion

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
    {
        /// <summary>
        /// Takes no arguments, so unlike the other pipeline actions it stores no field and never
        /// calls UpdateCurrentContextUrl; it only checks credits and runs the meta-action gates.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportSearch()
        {
            // This EmptyResult stays the result on every failure path of an AJAX request, so the
            // script receives an empty body and only the added messages show the failure.
            ActionResult resultActionResult = new EmptyResult();
            // The credit check comes first, so without credits no meta-action runs and nothing is
            // charged; the checked key has no ScreenCode prefix, while the key charged on success
            // does.
            if (!HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.ExportSearch"))
            {
                AddCreditsInsufficientMessage();
                // A normal request gets the full page back; InitializeElements runs before View so
                // that the re-rendered page has its elements even though the action itself never
                // ran.
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
                return resultActionResult;
            }
            // A false return from the before meta-action skips both the Internal call and the
            // after meta-action, and leads to the failure branch below.
            if (this.ExecuteBeforeActionMetaAction("ExportSearch"))
            {                
                resultActionResult = ExportSearchInternal();
                // The after meta-action runs once Internal returns and before the success check,
                // and the charge happens only if IsActionSuccesful then reports success.
                this.ExecuteAfterActionMetaAction("ExportSearch");
                if (IsActionSuccesful())
                {
                    // The charged key is built from ScreenCode: with a ScreenCode of "S" it
                    // becomes "S.AnnualPurchasingPlanManagementPublic.ExportSearch", while the
                    // screen and module names are passed separately.
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanManagementPublic.ExportSearch", "AnnualPurchasingPlanManagementPublic", "Community");
                }
            }
            else
            {
                // The message names the action so that the user can tell which step was refused;
                // the result is rebuilt as in the credit failure branch.
                AddExecuteBeforeActionFailedMessage("ExportSearch");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
            }
            return resultActionResult;
        }

        /// <summary>
        /// The default work rebuilds the elements, then the view actions, then renders the current
        /// view with the model; derived controllers override it to do the real export.
        /// </summary>
        protected virtual ActionResult ExportSearchInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// The popup key is stored in a field before anything else, because the argument hook takes
        /// no parameters and can only read it from there.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnLocationSelected(string popupModelKey)
        {
            _onLocationSelectedPopupModelKey = popupModelKey;
            // The hook and the context URL update run before the credit check, so they take effect
            // even when the action is then refused.
            if (this.ModelStorageEnabled)
            {
                ProcessOnLocationSelectedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult resultActionResult = new EmptyResult();
            if (!HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.OnLocationSelected"))
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
                return resultActionResult;
            }
            if (this.ExecuteBeforeActionMetaAction("OnLocationSelected"))
            {                
                resultActionResult = OnLocationSelectedInternal();
                this.ExecuteAfterActionMetaAction("OnLocationSelected");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanManagementPublic.OnLocationSelected", "AnnualPurchasingPlanManagementPublic", "Community");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("OnLocationSelected");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
            }
            return resultActionResult;
        }

        /// <summary>
        /// The default only re-renders the screen; any handling of the selected location belongs in
        /// an override.
        /// </summary>
        protected virtual ActionResult OnLocationSelectedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// An empty hook that is called only when model storage is on; an override can read the
        /// stored popup key and apply it to the model.
        /// </summary>
        protected virtual void ProcessOnLocationSelectedBoundArguments()
        {
        }

        /// <summary>
        /// Follows the same pipeline with the selected tag text; a null or empty selection is
        /// stored as given, and this method does not check it.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult DeleteLocationTag(String selected)
        {
            _deleteLocationTagSelected = selected;
            if(this.ModelStorageEnabled)
            {
                ProcessDeleteLocationTagBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult resultActionResult = new EmptyResult();
            if (!HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.DeleteLocationTag"))
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
                return resultActionResult;
            }
            if (this.ExecuteBeforeActionMetaAction("DeleteLocationTag"))
            {                
                resultActionResult = DeleteLocationTagInternal();
                this.ExecuteAfterActionMetaAction("DeleteLocationTag");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanManagementPublic.DeleteLocationTag", "AnnualPurchasingPlanManagementPublic", "Community");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DeleteLocationTag");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
            }
            return resultActionResult;
        }

        /// <summary>
        /// By default this re-renders the page without removing anything; an override must read the
        /// stored selection to delete the tag.
        /// </summary>
        protected virtual ActionResult DeleteLocationTagInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// An empty hook run before the credit check when model storage is on, so that it can bind
        /// the stored selection into the model.
        /// </summary>
        protected virtual void ProcessDeleteLocationTagBoundArguments()
        {
        }

        /// <summary>
        /// The category counterpart of OnLocationSelected: it stores the popup key first and then
        /// uses the same credit and meta-action gates under its own action names.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnCategorySelected(string popupModelKey)
        {
            _onCategorySelectedPopupModelKey = popupModelKey;
            if (this.ModelStorageEnabled)
            {
                ProcessOnCategorySelectedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult resultActionResult = new EmptyResult();
            if (!HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.OnCategorySelected"))
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
                return resultActionResult;
            }
            if (this.ExecuteBeforeActionMetaAction("OnCategorySelected"))
            {                
                resultActionResult = OnCategorySelectedInternal();
                this.ExecuteAfterActionMetaAction("OnCategorySelected");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanManagementPublic.OnCategorySelected", "AnnualPurchasingPlanManagementPublic", "Community");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("OnCategorySelected");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
            }
            return resultActionResult;
        }

        /// <summary>
        /// The default only re-renders; an override applies the category chosen in the popup.
        /// </summary>
        protected virtual ActionResult OnCategorySelectedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessOnCategorySelectedBoundArguments()
        {
        }

        /// <summary>
        /// Stores the selected category tag, then follows the same pipeline as DeleteLocationTag
        /// under its own credit key.
        /// </summary>
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult DeleteCategoryTag(String selected)
        {
            _deleteCategoryTagSelected = selected;
            if(this.ModelStorageEnabled)
            {
                ProcessDeleteCategoryTagBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult resultActionResult = new EmptyResult();
            if (!HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.DeleteCategoryTag"))
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
                return resultActionResult;
            }
            if (this.ExecuteBeforeActionMetaAction("DeleteCategoryTag"))
            {                
                resultActionResult = DeleteCategoryTagInternal();
                this.ExecuteAfterActionMetaAction("DeleteCategoryTag");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanManagementPublic.DeleteCategoryTag", "AnnualPurchasingPlanManagementPublic", "Community");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DeleteCategoryTag");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
            }
            return resultActionResult;
        }

        /// <summary>
        /// By default nothing is deleted; the override decides how the stored selection changes the
        /// model.
        /// </summary>
        protected virtual ActionResult DeleteCategoryTagInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessDeleteCategoryTagBoundArguments()
        {
        }

        /// <summary>
        /// The id may be null because the parameter is nullable; it is stored unchanged, and only
        /// an override of the hook or of the Internal method can give null a meaning.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportAll(Int64? id)
        {
            _exportAllId = id;
            if (this.ModelStorageEnabled)
            {
                ProcessExportAllBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult resultActionResult = new EmptyResult();
            if (!HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.ExportAll"))
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
                return resultActionResult;
            }
            if (this.ExecuteBeforeActionMetaAction("ExportAll"))
            {                
                resultActionResult = ExportAllInternal();
                this.ExecuteAfterActionMetaAction("ExportAll");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanManagementPublic.ExportAll", "AnnualPurchasingPlanManagementPublic", "Community");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("ExportAll");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
            }
            return resultActionResult;
        }

        /// <summary>
        /// The default renders the screen instead of producing an export file; derived controllers
        /// supply the export.
        /// </summary>
        protected virtual ActionResult ExportAllInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessExportAllBoundArguments()
        {
        }

        /// <summary>
        /// Carries the id of an asynchronous request, which may be null, and stores it for the hook
        /// and the Internal override; it is charged credits like any other action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckIfExportHasFinished(Int64? asyncRequestId)
        {
            _checkIfExportHasFinishedAsyncRequestId = asyncRequestId;
            if (this.ModelStorageEnabled)
            {
                ProcessCheckIfExportHasFinishedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult resultActionResult = new EmptyResult();
            if (!HasCreditsToPerformAction("AnnualPurchasingPlanManagementPublic.CheckIfExportHasFinished"))
            {
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
                return resultActionResult;
            }
            if (this.ExecuteBeforeActionMetaAction("CheckIfExportHasFinished"))
            {                
                resultActionResult = CheckIfExportHasFinishedInternal();
                this.ExecuteAfterActionMetaAction("CheckIfExportHasFinished");
                if (IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AnnualPurchasingPlanManagementPublic.CheckIfExportHasFinished", "AnnualPurchasingPlanManagementPublic", "Community");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("CheckIfExportHasFinished");
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultActionResult = View(ViewName, Model);
                }
            }
            return resultActionResult;
        }

        /// <summary>
        /// The default re-renders the full view; a polling override would return its own status
        /// result.
        /// </summary>
        protected virtual ActionResult CheckIfExportHasFinishedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessCheckIfExportHasFinishedBoundArguments()
        {
        }

        /// <summary>
        /// Paging is a POST that skips the credit and meta-action gates; it rebuilds the model only
        /// when model storage is off and no model is present.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridAPPGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, AnnualPurchasingPlanManagementPublicPerspectiveEnum? currentPerspective, AnnualPurchasingPlanManagementPublicInitActionEnum? currentInitAction)
        {
            if (!this.ModelStorageEnabled && Model == null)
            {
                // The posted perspective is stored before InitializeModel, so that the rebuilt
                // model is created for the perspective the page was showing.
                _currentPerspective = currentPerspective;
                // This is the flag InitModelInternal checks, so the rebuild skips the init service
                // call and the model is not fetched again on each page change.
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            // The start index, end index and page number go to the Internal method unchanged;
            // their ranges are not checked here.
            return GridAPPGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Sorting rebuilds no model and passes the column id and direction strings straight
        /// through, so the Internal method must cope with a missing model or unknown values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridAPPOrderBy(String columnId, String sort)
        {
            return GridAPPOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Does the same as GridAPPGoToPage for the acquisitions needs grid, with the same rule for
        /// rebuilding a missing model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridAcquisitionsNeedsGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, AnnualPurchasingPlanManagementPublicPerspectiveEnum? currentPerspective, AnnualPurchasingPlanManagementPublicInitActionEnum? currentInitAction)
        {
            if (!this.ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;
                InitializeModel();
            }
            return GridAcquisitionsNeedsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Like GridAPPOrderBy, it has no gates and rebuilds no model before delegating.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridAcquisitionsNeedsOrderBy(String columnId, String sort)
        {
            return GridAcquisitionsNeedsOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Loads the model from the application service unless the flag is set; with the flag set,
        /// this method leaves both the model and CurrentPageName unchanged.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitAnnualPurchasingPlanManagementPublicModelResponseMessage initModelResponse = null;
                using (AppServiceClient service = new AppServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage lets subclasses add more fields before the call
                    // is sent.
                    var requestMessage = new InitAnnualPurchasingPlanManagementPublicModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(requestMessage);
                    // If the call throws, the client is still disposed by the using block, but the
                    // exception propagates and FillModel never runs.
                    initModelResponse = service.InitAnnualPurchasingPlanManagementPublicModel(requestMessage);
                }
                // The response is applied after the client has been disposed; FillModel receives
                // it only as a returned message.
                FillModel(initModelResponse);
                // The page name is set after FillModel, so it replaces any page name that
                // FillModel put on the model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Annual Purchasing Plan Public"));
            }
        }
    }
}
