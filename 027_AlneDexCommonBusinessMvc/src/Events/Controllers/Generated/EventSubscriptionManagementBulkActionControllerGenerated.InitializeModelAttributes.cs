/*
 * Builds and runs a bulk-action screen over event subscriptions. The GET action Activate stores
 * its query-string arguments in private fields; when model storage is enabled it creates a new
 * model, gives it empty search criteria and node collections through InitializeModelAttributes,
 * and then copies the stored arguments into it through ProcessActivateBoundArguments. PrintPDF
 * reuses the current model, or creates one, applies the posted form values and renders the view.
 * Both actions pass the same gate: a credit check, the before-action meta action, the internal
 * action, the after-action meta action, and a call to the credit helper only if the action
 * succeeded. When either check fails, a non-AJAX request gets the view back with a message, while
 * an AJAX request gets an empty result.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.ExceptionHandling;
using Fenlalio.CommonLibrary.ExceptionHandling.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ComponentModel;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Metadata.Models;
using Fenlalio.CommonLibrary.MvcBase.Screens.ViewModels.Concrete;
using Fenlalio.CommonLibrary.MvcBase.Screens.Models.Concrete;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.Querybuilder.Models;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Utils;
using Fenlalio.CommonLibrary.MvcBase.Annotations;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.LifeCycle;
using NWACRF = AlneDex.CommonBusiness.Services.Contracts.WebClient.RawData;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using AlneDex.CommonBusiness.Services.Contracts.Events.ModeBlocks;
using AlneDex.CommonBusiness.Services.Contracts.Events.CollaborationSpace;
using CategoryClassificationSystemService = AlneDex.CommonBusiness.Services.Contracts.CategorySystem.CategorizationSystemService;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Services;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Orchestration;
using AlneDex.CommonBusiness.Services.Contracts.SearchProvider;

using AlneDex.CommonBusiness.Mvc.Events.Controllers;


namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated {
	public abstract partial class EventSubscriptionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EventSubscriptionManagementBulkActionModel> {
		
		/// <summary>
		/// Gives the model a new search-criteria object and three new node collections: query
		/// result rows, query columns and selected Int64 subscription ids. InitializeChildNodes is
		/// called on each collection right after it is created. Activate must call this before
		/// ProcessActivateBoundArguments, because that method writes through
		/// Model.SearchCriteria.Value.
		/// </summary>
		protected override void InitializeModelAttributes() {
Model.SearchCriteria.Value = new EventSubscriptionIndexedSearchQueryParametersModel();
Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
Model.CustomQueryResult.Value.InitializeChildNodes();
Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
Model.CustomQueryColumns.Value.InitializeChildNodes();
Model.EventSubscriptionsSelected.Value = new NodeBase<Int64ValueNode>();
Model.EventSubscriptionsSelected.Value.InitializeChildNodes();
}

		#region Controller Actions

             #region PrintPDF Action

        public ActionResult PrintPDF(FormCollection frmData) {
            // A model is created here only when model storage is disabled and no model exists yet.
            // With storage enabled, the existing model is used as it is.
            if (!ModelStorageEnabled && (Model == null)) {
                InitializeModel();
            }

            // Posted values are applied before the gate runs, so a request that is rejected still
            // re-renders with the user's input in place.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();


            // Stays EmptyResult when a check fails on an AJAX request, because only non-AJAX
            // requests replace it with a view.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.PrintPDF")) {
                if (ExecuteBeforeActionMetaAction("PrintPDF")) {
                    result = PrintPDFInternal(frmData);
                    ExecuteAfterActionMetaAction("PrintPDF");
                    // The credit helper is called only after the after-action step and only when
                    // the action is reported as successful, so a failed print records nothing.
                    if(IsActionSuccesful()) {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagementBulkAction.PrintPDF", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }

                }
                else {
                    // On the non-AJAX path, elements are initialized before the view is rendered
                    // so that the page can be drawn along with the failure message.
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
                    if (!this.Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else {
                // When credits are insufficient, the before-action meta action never runs.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
                
            }
            return result;
        }

        /// <summary>
        /// By default this only re-renders the current view with the model. It is virtual so that a
        /// derived controller can produce the actual output.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData) {
            InitializeElements();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Virtual hook with an empty body. PrintPDF does not call it.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {}



        private void MainFormUpdateReferenceDataVersionNorm() {
		
		}

        private void MainFormExtensibleAttributesUpdate() {
            
        }

        #endregion

		
		/// <summary>
		/// Builds the model from the init action and perspective held in fields. Activate sets the
		/// perspective field before any model is built.
		/// </summary>
		protected override EventSubscriptionManagementBulkActionModel CreateModel() {
			return new EventSubscriptionManagementBulkActionModel(_currentInitAction, _currentPerspective);
		}
		    
		#region Activate Action

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(
                EventSubscriptionManagementBulkActionPerspectiveEnum? perspective,
                EventSubscriptionManagementBulkActionInitActionEnum? currentInitAction,
				string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, EventSubscriptionIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string eventName, string description, EventSubscriptionJobTypeDataContract? jobType, string beginDate, string endDate, BaseStateDataContract? state
			) {
			// The arguments are kept in fields because the model may not exist yet.
			// ProcessActivateBoundArguments copies them into it later.
			_currentPerspective = perspective;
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
	DateTime beginDateConverted;
	// The date strings are parsed with DateTime.TryParse under the current culture. A missing or
	// unparsable value such as "abc" leaves the begin date null instead of throwing an error.
	if(DateTime.TryParse(beginDate, out beginDateConverted)) {
	_activateBeginDate = beginDateConverted;
	}else{
	_activateBeginDate = null;
	}
	DateTime endDateConverted;
	// The end date follows the same rule: it becomes null when the string cannot be parsed.
	if(DateTime.TryParse(endDate, out endDateConverted)) {
	_activateEndDate = endDateConverted;
	}else{
	_activateEndDate = null;
	}
	_activateState = state;
			// Only with model storage enabled is a new model built and filled here. Without
			// storage, the arguments are only stored in fields, and this method does not copy them
			// into a model.
			if (ModelStorageEnabled) {
			BeforeModelInstanciation();
                // When no perspective is passed, the model gets the perspective whose underlying
                // value is 1. For example, a null perspective becomes (int)1 cast back to the
                // enum.
                Model = new EventSubscriptionManagementBulkActionModel(initAction: EventSubscriptionManagementBulkActionInitActionEnum.Activate, initPerspective: (EventSubscriptionManagementBulkActionPerspectiveEnum?) (_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1));
				AfterModelInstanciation();
				// The order matters: the nodes must exist before the arguments are written into
				// them, and the defaults are set only after the bound arguments.
				InitializeModelAttributes();
ProcessActivateBoundArguments();
				SetModelDefaultValues();
			    UpdateCurrentContextUrl();
			}

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("EventSubscriptionManagementBulkAction.Activate")) {
                if (ExecuteBeforeActionMetaAction("Activate")) {
                    // Credit and before-action checks run after the model is built, so a rejected
                    // request still renders the view with the bound arguments in the model.
                    result = ActivateInternal();
                    ExecuteAfterActionMetaAction("Activate");
                    if(IsActionSuccesful()) {
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EventSubscriptionManagementBulkAction.Activate", "EventSubscriptionManagementBulkAction", "CommonBusiness");
                    }

                }
                else {
                    AddExecuteBeforeActionFailedMessage("Activate");
                    if (!this.Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
		}

		/// <summary>
		/// Copies each stored argument into its matching model node. Arguments that were not
		/// supplied, or dates that failed to parse, are written as null rather than skipped.
		/// </summary>
		protected virtual void ProcessActivateBoundArguments() {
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
		
        #endregion
		
    }
}
