using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.BLTemplate.Mvc.App.MetaModels;
using AlneDex.BLTemplate.Mvc.Mappers.App;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Services.BLTemplate.App;
using AlneDex.BLTemplate.Services.Contracts.App;
using AlneDex.ProcurementProcedureDocuments.Docs;
using AlneDex.ProcurementProcedureDocuments.BD;
using AlneDex.ProcurementProcedureProfile.Engine.BD;
using AlneDex.ProcurementProfileConfig.App;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Site.PopUp;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.BLTemplate.Mvc.App.Controllers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Supplier Annual Purchasing Plan Module Management Controller Generated
    /// </summary>
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Gets the page id.
        /// </summary>
        /// <returns>String with page Id.</returns>
        protected override string GetPageId()
        {
            // A model with a perspective other than the two handled below yields null. A missing
            // model falls back to the ListScopeOfMarket page id.
            string returnTxt = null;
            if (this.Model != null)
            {
                // The page id follows the current perspective, so the same controller reports a
                // different page for each perspective.
                if (this.Model.CurrentPerspective == SupplierAnnualPurchasingPlanManagementPerspectiveEnum.ListScopeOfMarket)
                {
                    returnTxt = "10000221";
                }
                else if (this.Model.CurrentPerspective == SupplierAnnualPurchasingPlanManagementPerspectiveEnum.Index)
                {
                    returnTxt = "10000230";
                }
            }
            else
            {
                returnTxt = "10000221";
            }

            return returnTxt;
        }

        /// <summary>
        /// Gets the package id.
        /// </summary>
        /// <returns>System.String with package Id.</returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives null here rather than the ListScopeOfMarket
            // package id.
            string returnTxt = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == SupplierAnnualPurchasingPlanManagementPerspectiveEnum.ListScopeOfMarket)
                {
                    returnTxt = "app.10000221";
                }
                else if (this.Model.CurrentPerspective == SupplierAnnualPurchasingPlanManagementPerspectiveEnum.Index)
                {
                    returnTxt = "app.10000230";
                }
            }

            return returnTxt;
        }


        /// <summary>
        /// Exports the search.
        /// </summary>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportSearch()
        {
            ActionResult actionResultToReturn = new EmptyResult();

            // Order of checks: credits first, then the before hook, then the action, then the
            // after hook. The credit is recorded last, and only when the action reports success. A
            // failed credit check or hook never charges a credit.
            if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.ExportSearch"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExportSearch"))
                {
                    actionResultToReturn = ExportSearchInternal();
                    // The after hook runs even when the internal action did not succeed. Only the
                    // credit step depends on IsActionSuccesful.
                    this.ExecuteAfterActionMetaAction("ExportSearch");
                    if (IsActionSuccesful())
                    {
                        // The credit key is ScreenCode plus the action path. The check above uses
                        // the action path alone, without ScreenCode.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.ExportSearch", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExportSearch");
                    // Ajax callers get an EmptyResult together with the added message. Full-page
                    // requests re-render the screen so the message can be shown.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before hook, but with the insufficient-credits
                // message.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResultToReturn = View(ViewName, Model);
                }
            }

            return actionResultToReturn;
        }

        /// <summary>
        /// Exports the search internal.
        /// </summary>
        /// <returns>ActionResult with object to be returned.</returns>
        protected virtual ActionResult ExportSearchInternal()
        {
            // Runs again inside each internal action. Full-page fallbacks in the public action
            // call InitializeElements too, so an override must stand being called on each request.
            this.InitializeElements(); //// Elements to initialize before the view, needed when there are exceptions
            this.InitializeViewActions(); //// View Actions need to be initilized when exporting to Excel on every call
            return View(ViewName, Model);
        }


        /// <summary>
        /// Exports the CSV search.
        /// </summary>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportCSVSearch()
        {
            ActionResult actionResultToReturn = new EmptyResult();

            // Same credit, hook and fallback order as ExportSearch, under the ExportCSVSearch
            // action key.
            if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.ExportCSVSearch"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExportCSVSearch"))
                {
                    actionResultToReturn = ExportCSVSearchInternal();
                    this.ExecuteAfterActionMetaAction("ExportCSVSearch");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.ExportCSVSearch", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExportCSVSearch");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResultToReturn = View(ViewName, Model);
                }
            }

            return actionResultToReturn;
        }

        /// <summary>
        /// Exports the CSV search internal.
        /// </summary>
        /// <returns>ActionResult with object to be returned.</returns>
        protected virtual ActionResult ExportCSVSearchInternal()
        {
            this.InitializeElements(); //// Elements to initialize before the view, needed when there are exceptions
            this.InitializeViewActions(); //// View Actions need to be initilized when exporting to Excel on every call
            return View(ViewName, Model);
        }


        /// <summary>
        /// On the name of the location selected.
        /// </summary>
        /// <param name="popupModelKey">The popup model key.</param>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnLocationSelected(System.String popupModelKey)
        {
            // The argument is kept in a field before any checks. The bound-argument hook and
            // overrides of the internal action read it from there rather than from a parameter.
            _onLocationSelectedPopupModelKey = popupModelKey;

            // Bound arguments are processed, and the context URL updated, only when model storage
            // is on. This happens before the credit check, so it still runs when credits are
            // insufficient or the before hook fails.
            if (this.ModelStorageEnabled)
            {
               ProcessOnLocationSelectedBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult actionResultToReturn = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.OnLocationSelected"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnLocationSelected"))
                {
                    actionResultToReturn = OnLocationSelectedInternal();
                    this.ExecuteAfterActionMetaAction("OnLocationSelected");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.OnLocationSelected", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnLocationSelected");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResultToReturn = View(ViewName, Model);
                }
            }

            return actionResultToReturn;
        }

        /// <summary>
        /// On the name of the location selected internal.
        /// </summary>
        /// <returns>ActionResult with object to be returned.</returns>
        protected virtual ActionResult OnLocationSelectedInternal()
        { 
            this.InitializeElements(); //// Elements to initialize before the view, needed when there are exceptions
            this.InitializeViewActions(); //// View Actions need to be initilized when exporting to Excel on every call
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook. Overrides process _onLocationSelectedPopupModelKey against the stored model.
        /// </summary>
        protected virtual void ProcessOnLocationSelectedBoundArguments()
        {
        }

        /// <summary>
        /// Deletes the location tag.
        /// </summary>
        /// <param name="selected">The selected.</param>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteLocationTag(System.String selected)
        {
            // Stored for ProcessDeleteLocationTagBoundArguments and overrides of
            // DeleteLocationTagInternal. A null or empty value is passed through as is.
            _deleteLocationTagSelected = selected;

            if (this.ModelStorageEnabled)
            {
               ProcessDeleteLocationTagBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult actionResultToReturn = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.DeleteLocationTag"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteLocationTag"))
                {
                    actionResultToReturn = DeleteLocationTagInternal();
                    this.ExecuteAfterActionMetaAction("DeleteLocationTag");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.DeleteLocationTag", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteLocationTag");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResultToReturn = View(ViewName, Model);
                }
            }

            return actionResultToReturn;
        }

        /// <summary>
        /// Deletes the location tag internal.
        /// </summary>
        /// <returns>ActionResult with object to be returned.</returns>
        protected virtual ActionResult DeleteLocationTagInternal()
        { 
            this.InitializeElements(); //// Elements to initialize before the view, needed when there are exceptions
            this.InitializeViewActions(); //// View Actions need to be initilized when exporting to Excel on every call
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook. Overrides apply _deleteLocationTagSelected to the stored model.
        /// </summary>
        protected virtual void ProcessDeleteLocationTagBoundArguments()
        {
        }

        /// <summary>
        /// On the name of the category selected.
        /// </summary>
        /// <param name="popupModelKey">The popup model key.</param>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnCategorySelected(System.String popupModelKey)
        {
            // Same pattern as OnLocationSelected: store the key first, then bind and update the
            // URL when storage is on, then check credits.
            _onCategorySelectedPopupModelKey = popupModelKey;

            if (this.ModelStorageEnabled)
            {
               ProcessOnCategorySelectedBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult actionResultToReturn = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.OnCategorySelected"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnCategorySelected"))
                {
                    actionResultToReturn = OnCategorySelectedInternal();
                    this.ExecuteAfterActionMetaAction("OnCategorySelected");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.OnCategorySelected", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnCategorySelected");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResultToReturn = View(ViewName, Model);
                }
            }

            return actionResultToReturn;
        }

        /// <summary>
        /// On the name of the category selected internal.
        /// </summary>
        /// <returns>ActionResult with object to be returned.</returns>
        protected virtual ActionResult OnCategorySelectedInternal()
        { 
            this.InitializeElements(); //// Elements to initialize before the view, needed when there are exceptions
            this.InitializeViewActions(); //// View Actions need to be initilized when exporting to Excel on every call
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook. Overrides process _onCategorySelectedPopupModelKey.
        /// </summary>
        protected virtual void ProcessOnCategorySelectedBoundArguments()
        {
        }

        /// <summary>
        /// Deletes the category tag.
        /// </summary>
        /// <param name="selected">The selected.</param>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteCategoryTag(System.String selected)
        {
            // Stored before the credit check. A null value reaches the hook unchanged.
            _deleteCategoryTagSelected = selected;

            if (this.ModelStorageEnabled)
            {
               ProcessDeleteCategoryTagBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult actionResultToReturn = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.DeleteCategoryTag"))
            {
                if (this.ExecuteBeforeActionMetaAction("DeleteCategoryTag"))
                {
                    actionResultToReturn = DeleteCategoryTagInternal();
                    this.ExecuteAfterActionMetaAction("DeleteCategoryTag");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.DeleteCategoryTag", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DeleteCategoryTag");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResultToReturn = View(ViewName, Model);
                }
            }

            return actionResultToReturn;
        }

        /// <summary>
        /// Deletes the category tag internal.
        /// </summary>
        /// <returns>ActionResult with object to be returned.</returns>
        protected virtual ActionResult DeleteCategoryTagInternal()
        { 
            this.InitializeElements(); //// Elements to initialize before the view, needed when there are exceptions
            this.InitializeViewActions(); //// View Actions need to be initilized when exporting to Excel on every call
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook. Overrides apply _deleteCategoryTagSelected.
        /// </summary>
        protected virtual void ProcessDeleteCategoryTagBoundArguments()
        {
        }

        /// <summary>
        /// Exports all.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ExportAll(System.Nullable<long> id)
        {
            // A null id is kept as null. Handling it is left to the bound-argument hook and
            // ExportAllInternal overrides.
            _exportAllId = id;

            if (this.ModelStorageEnabled)
            {
               ProcessExportAllBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult actionResultToReturn = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.ExportAll"))
            {
                if (this.ExecuteBeforeActionMetaAction("ExportAll"))
                {
                    actionResultToReturn = ExportAllInternal();
                    this.ExecuteAfterActionMetaAction("ExportAll");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.ExportAll", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ExportAll");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResultToReturn = View(ViewName, Model);
                }
            }

            return actionResultToReturn;
        }

        /// <summary>
        /// Exports all internal.
        /// </summary>
        /// <returns>ActionResult with object to be returned.</returns>
        protected virtual ActionResult ExportAllInternal()
        {
            this.InitializeElements(); //// Elements to initialize before the view, needed when there are exceptions
            this.InitializeViewActions(); //// View Actions need to be initilized when exporting to Excel on every call
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook. Overrides read _exportAllId.
        /// </summary>
        protected virtual void ProcessExportAllBoundArguments()
        {
        }

        /// <summary>
        /// Checks if export has finished.
        /// </summary>
        /// <param name="asyncRequestId">The async request id.</param>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckIfExportHasFinished(System.Nullable<long> asyncRequestId)
        {
            // Each status poll passes through the credit check and is credited on success like any
            // other action.
            _checkIfExportHasFinishedAsyncRequestId = asyncRequestId;

            if (this.ModelStorageEnabled)
            {
               ProcessCheckIfExportHasFinishedBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            ActionResult actionResultToReturn = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierAnnualPurchasingPlanManagement.CheckIfExportHasFinished"))
            {
                if (this.ExecuteBeforeActionMetaAction("CheckIfExportHasFinished"))
                {
                    actionResultToReturn = CheckIfExportHasFinishedInternal();
                    this.ExecuteAfterActionMetaAction("CheckIfExportHasFinished");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierAnnualPurchasingPlanManagement.CheckIfExportHasFinished", "SupplierAnnualPurchasingPlanManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CheckIfExportHasFinished");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResultToReturn = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResultToReturn = View(ViewName, Model);
                }
            }

            return actionResultToReturn;
        }

        /// <summary>
        /// Checks if export has finished internal.
        /// </summary>
        /// <returns>ActionResult with object to be returned.</returns>
        protected virtual ActionResult CheckIfExportHasFinishedInternal()
        { 
            this.InitializeElements(); //// Elements to initialize before the view, needed when there are exceptions
            this.InitializeViewActions(); //// View Actions need to be initilized when exporting to Excel on every call
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook. Overrides read _checkIfExportHasFinishedAsyncRequestId.
        /// </summary>
        protected virtual void ProcessCheckIfExportHasFinishedBoundArguments()
        {
        }

        /// <summary>
        /// Grid app go to page.
        /// </summary>
        /// <param name="startIdx">The start index.</param>
        /// <param name="endIdx">The end index.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="currentPerspective">The current perspective.</param>
        /// <param name="currentInitAction">The current init action.</param>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridAPPGoToPage(System.Int32 startIdx, System.Int32 endIdx, System.Int32 pageNumber, System.Nullable<SupplierAnnualPurchasingPlanManagementPerspectiveEnum> currentPerspective, System.Nullable<SupplierAnnualPurchasingPlanManagementInitActionEnum> currentInitAction)
        {
            // Only rebuilds the model when nothing was kept between requests. The perspective
            // posted with the page request is stored first so InitializeModel builds the same
            // perspective the grid was shown in. Skipping this when the model is null would leave
            // the paging call with no model to page.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                _currentPerspective = currentPerspective;

                // Set before InitializeModel so InitModelInternal skips the back-end call. A
                // paging post then rebuilds an empty model shell instead of calling the service
                // again. Clearing this flag would make every page change reload the whole screen
                // model.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel();
            }

            // The perspective is used only to rebuild the model. currentInitAction is accepted but
            // not used here.
            return GridAPPGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Grid app order by.
        /// </summary>
        /// <param name="columnId">The column id.</param>
        /// <param name="sort">The sort.</param>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridAPPOrderBy(System.String columnId, System.String sort)
        {
            // Unlike the paging actions, sorting never rebuilds a missing model. It depends on the
            // stored model being present.
            return GridAPPOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Grid Acquisitions Needs go to page.
        /// </summary>
        /// <param name="startIdx">The start index.</param>
        /// <param name="endIdx">The end index.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="currentPerspective">The current perspective.</param>
        /// <param name="currentInitAction">The current init action.</param>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridAcquisitionsNeedsGoToPage(System.Int32 startIdx, System.Int32 endIdx, System.Int32 pageNumber, System.Nullable<SupplierAnnualPurchasingPlanManagementPerspectiveEnum> currentPerspective, System.Nullable<SupplierAnnualPurchasingPlanManagementInitActionEnum> currentInitAction)
        {
            // Same rule as the APP grid: the posted perspective is stored, and the model is
            // rebuilt without the back-end call, only when model storage is off and no model
            // exists.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                _currentPerspective = currentPerspective;

                // Keeps InitModelInternal from calling
                // InitSupplierAnnualPurchasingPlanManagementModel when only a grid page is being
                // fetched.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel();
            }

            return GridAcquisitionsNeedsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Grid Acquisitions Needs order by.
        /// </summary>
        /// <param name="columnId">The column id.</param>
        /// <param name="sort">The sort.</param>
        /// <returns>ActionResult with object to be returned.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridAcquisitionsNeedsOrderBy(System.String columnId, System.String sort)
        {
            // No model rebuild here either. The internal sort depends on the stored model being
            // present.
            return GridAcquisitionsNeedsOrderByInternal(columnId, sort);
        }

        


        /// <summary>
        /// Init model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, this method does nothing. The model is then
            // neither filled from the service nor given a page name.
            if (!this.AvoidCallingInitTransaction)
            {
                InitSupplierAnnualPurchasingPlanManagementModelResponseMessage initModelResult = null;
                // The client is disposed before FillModel runs, so FillModel must work only on the
                // response message and never on the client.
                using (AppServiceClient client = new AppServiceClient())
                {
                    InitSupplierAnnualPurchasingPlanManagementModelRequestMessage initRequest = new InitSupplierAnnualPurchasingPlanManagementModelRequestMessage(this.CurrentUserContext);
                    // Request fields are filled before the call. Anything
                    // FillInitModelRequestMessage sets after this point is never sent.
                    FillInitModelRequestMessage(initRequest);
                    
                    initModelResult = client.InitSupplierAnnualPurchasingPlanManagementModel(initRequest);
                }
                // If the service returns null, initModelResult is passed to FillModel as null.
                FillModel(initModelResult);

                // Runs after FillModel, because FillModel may replace or set this.Model. The page
                // name is then written to the model that is finally used.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Annual Purchasing Plan"));
            }

        }
        
    }

}
