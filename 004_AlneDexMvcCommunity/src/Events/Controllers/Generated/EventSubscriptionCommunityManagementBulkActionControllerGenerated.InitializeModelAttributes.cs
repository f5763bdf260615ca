/*
 * Seeds the bulk-action model's search criteria and node collections, handles PrintPDF form posts
 * and answers Activate GET requests. Both actions pass through the same gate: a credit check, the
 * before-action meta hook, the overridable internal action, the after-action hook, then crediting
 * the view if the action succeeded. When the credit check or the before-action hook fails, a
 * message is queued and the view is rendered only for non-AJAX requests. Activate first stores its
 * query arguments in fields; when model storage is enabled it then builds a fresh model, creates
 * the model's attributes and copies those fields into it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcBase.Modals;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Security.Attributes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Newtonsoft.Json;

using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using BaseStateDataContract = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract;
using AlneDex.CommonBusiness.Mvc.Events.Helpers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.ReferenceData.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated :
        CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel >
    {

        #region Properties

        #endregion

        #region Initializators
        /// <summary>
        /// Replaces the search criteria with a new, empty parameters model and gives the query
        /// rows, query columns and selected Int64 nodes new, empty collections, so any earlier
        /// values are dropped. Activate calls this after building the model and before
        /// ProcessActivateBoundArguments, which writes into the SearchCriteria.Value created here.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Model List Initializations
            Model.SearchCriteria.Value = new EventSubscriptionIndexedSearchCommunityQueryParametersModel();
            // Each node collection is created and at once given its child nodes, so later code can
            // add rows, columns or selections to it.
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
            Model.CustomQueryColumns.Value.InitializeChildNodes();
            Model.EventSubscriptionsSelected.Value = new NodeBase<Int64ValueNode>();
            Model.EventSubscriptionsSelected.Value.InitializeChildNodes();
        }
        #endregion
        
        #region Main Code Actions

        /// <summary>
        /// Action which processes the request for main form PrintPDF serving main form data into the provided form
        /// collection, fills the model with server and client data, invokes access credit check, executes MetaAction hooks and handles AJAX
        /// and non-AJAX requests.
        /// </summary>
        /// <param name="frmData">Main form data that should be processed on the server.</param>
        /// <returns>View HTML code or a server action result.</returns>
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // A model is built here only when model storage is off and none exists; with storage
            // on, a null model is left as it is.
            if (!ModelStorageEnabled && this.Model == null)
            {
                    this.InitializeModel();
            }

            // Posted values are bound before the credit check, so a failure view still shows what
            // the user entered.
            this.UpdateValueNodes(frmData);

            // Currently a no-op; kept in the sequence between binding and the credit check.
            MainFormUpdateReferenceDataVersionNorm();

            // Stays empty for AJAX requests that fail the gate, so those callers get only the
            // queued messages and no view.
            ActionResult result = new EmptyResult();

            // The credit check uses the key without the ScreenCode prefix, while the credit
            // recorded on success adds ScreenCode in front of the same name.
            if (HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.PrintPDF"))
            {

                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    // The after-action hook runs whatever the internal action returned, but the
                    // view credit is recorded only if IsActionSuccesful reports success.
                    result = this.PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");

                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionCommunityManagementBulkAction.PrintPDF", "EventSubscriptionCommunityManagementBulkAction", "Community");
                }
                else
                {
                    // A failed before-action hook skips the internal action and the after-action
                    // hook entirely.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");

                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering so the fallback view has the
                        // same data a successful render would have.
                        InitializeElements();

                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without enough credits neither meta hook runs and no credit is recorded.
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default just initializes elements and renders the main view, without reading
        /// frmData; overrides supply the real PrintPDF output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();

            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Processes form data for main form snippet.
        /// </summary>
        /// <param name="frmData">Form data that should be processed.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }

        /// <summary>
        /// Updates ReferenceDataVersionNorm for main form snippet.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }
        private void MainFormExtensibleAttributesUpdate()
        {

        }
        /// <summary>
        /// Creates a metamodel.
        /// </summary>
        protected override EventSubscriptionCommunityManagementBulkActionModel CreateModel()
        {
            // The init action and perspective come from the fields that Activate sets, so a model
            // created after Activate reflects its arguments.
            return new EventSubscriptionCommunityManagementBulkActionModel(_currentInitAction, _currentPerspective);
        }
        #endregion

        #region Child Action Controllers

        /// <summary>
        /// Action which processes the request using the HTTP GET verb for the Activate initialization, binds the provided
        /// search arguments into the model, invokes access credit check, executes MetaAction hooks and handles AJAX
        /// and non-AJAX requests.
        /// </summary>
        /// <returns>View HTML code or a server action result.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(EventSubscriptionCommunityManagementBulkActionPerspectiveEnum? perspective, EventSubscriptionCommunityManagementBulkActionInitActionEnum? currentInitAction, 
                               String allWords2Search, Nullable<Int32> pageNumber, 
                               Nullable<Int64> startIdx, Nullable<Int64> endIdx, 
                               Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, 
                               Nullable<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, 
                               String name, String eventName, 
                               String description, Nullable<EventSubscriptionJobTypeDataContract> jobType, 
                                 String beginDate, String endDate, 
                               Nullable<BaseStateDataContract> state)
        {
            // Arguments are kept in fields because the model may not exist yet;
            // ProcessActivateBoundArguments copies them in once it does.
            _currentPerspective = perspective;
            _currentInitAction = currentInitAction;
            _activateAllWords2Search = allWords2Search;         
            _activatePageNumber = pageNumber;
            _activateStartIdx = startIdx;
            _activateEndIdx = endIdx;
            _activateCurrentPagingStyle = currentPagingStyle;
            _activateDisplayAdvancedParams = displayAdvancedParams;
            _activateOrderParam = orderParam;
            _activateSearchExecuted = searchExecuted;
            _activateName = name;
            _activateEventName = eventName;
            _activateDescription = description;
            _activateJobType = jobType;

            // Dates arrive as strings and are parsed with the current culture; a null, empty or
            // malformed value gives null rather than an error.
            DateTime activateBeginDateCastHelper;
            if (DateTime.TryParse(beginDate, out activateBeginDateCastHelper))
                _activateBeginDate = activateBeginDateCastHelper;
            else
                _activateBeginDate = null;    
            
            DateTime activateEndDateCastHelper;
            if (DateTime.TryParse(endDate, out activateEndDateCastHelper))
                _activateEndDate = activateEndDateCastHelper;
            else
                _activateEndDate = null;

            _activateState = state;   
            // Model List Basic Biding
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The init action is always Activate here, whatever currentInitAction holds, and
                // the perspective falls back to List when none is given.
                Model = new EventSubscriptionCommunityManagementBulkActionModel(EventSubscriptionCommunityManagementBulkActionInitActionEnum.Activate, _currentPerspective != null ? _currentPerspective.Value : EventSubscriptionCommunityManagementBulkActionPerspectiveEnum.List);
                AfterModelInstanciation();
                // Must precede binding, since binding writes into the search criteria this
                // creates.
                InitializeModelAttributes();

                ProcessActivateBoundArguments();

                // Default values are set after binding, then the context URL is updated from the
                // filled model.
                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // The same gate as PrintPDF, keyed on Activate.
            if (HasCreditsToPerformAction("EventSubscriptionCommunityManagementBulkAction.Activate"))
            {

                if (ExecuteBeforeActionMetaAction("Activate"))
                {
                    result = this.ActivateInternal();
                    ExecuteAfterActionMetaAction("Activate");

                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionCommunityManagementBulkAction.Activate", "EventSubscriptionCommunityManagementBulkAction", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Activate");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();

                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();

                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Copies every stored Activate argument into the model, nulls included, so a parameter
        /// missing from the query clears that field instead of keeping an earlier value. Subclasses
        /// can override it to bind differently; it depends on InitializeModelAttributes having
        /// already run.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            // AllWords2Search, the start and end indexes, order, name, event name, description,
            // job type, dates and state go into the search criteria; paging style, page number,
            // advanced-parameter display and the search-executed flag are set on the model itself.
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;          
            Model.PageNumber.Value = _activatePageNumber;          
            Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;          
            Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;          
            Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;          
            Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;          
            Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;          
            Model.SearchExecuted.Value = _activateSearchExecuted;          
            Model.SearchCriteria.Value.Name.Value = _activateName;          
            Model.SearchCriteria.Value.EventName.Value = _activateEventName;          
            Model.SearchCriteria.Value.Description.Value = _activateDescription;          
            Model.SearchCriteria.Value.JobType.Value = _activateJobType;          
            Model.SearchCriteria.Value.BeginDate.Value = _activateBeginDate;          
            Model.SearchCriteria.Value.EndDate.Value = _activateEndDate;          
            Model.SearchCriteria.Value.State.Value = _activateState;      
        }
        #endregion 

    }
}
