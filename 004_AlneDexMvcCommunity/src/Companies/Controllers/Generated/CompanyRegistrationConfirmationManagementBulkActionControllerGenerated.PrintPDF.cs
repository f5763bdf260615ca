/*
 * Handles three controller actions of the bulk-action screen for company registration
 * confirmations: the form-posted PrintPDF and the GET actions Activate and Deactivate. Each action
 * runs the same gate: it checks credits for an action key, runs a before-meta-action, calls an
 * overridable Internal method, runs the after-meta-action and charges the view credit only when
 * IsActionSuccesful reports success. On either refusal it adds a message and re-renders the view
 * unless the request is AJAX. Activate and Deactivate first copy their query arguments into
 * controller fields, then, when model storage is enabled, build a new model and push those fields
 * into its search criteria and paging values. GetActivateHyperLink rebuilds a relative Activate
 * URL from the current model state.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
    {
        #region PrintPDF action 
        /// <summary>
        /// Applies the posted form to the model, then renders the screen's view through
        /// PrintPDFInternal if credits and the before-meta-action allow it.
        /// </summary>
        [ValidateInput(false)]
        public ActionResult PrintPDF(FormCollection frmData)
        {
            // When model storage is off and no model exists yet, a model is created first so that
            // UpdateValueNodes below has something to write into.
            if (!ModelStorageEnabled && Model == null)
                InitializeModel(false, null, null, null);

            // Form values are applied before any check runs, so a refused non-AJAX request still
            // re-renders the view with what the user posted.
            this.UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
			// AJAX requests refused by either check return this empty result unchanged, getting
			// only the added message and no view.
			ActionResult resultView = new EmptyResult();

            // The credit check uses the bare controller.action key, while the charge after success
            // uses the same key prefixed with ScreenCode.
            if (HasCreditsToPerformAction("CompanyRegistrationConfirmationManagementBulkAction.PrintPDF"))
            {
                if (ExecuteBeforeActionMetaAction("PrintPDF"))
                {
                    resultView = PrintPDFInternal(frmData);
                    // The after-meta-action runs whatever PrintPDFInternal produced; only the
                    // credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("PrintPDF");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".CompanyRegistrationConfirmationManagementBulkAction.PrintPDF"), "CompanyRegistrationConfirmationManagementBulkAction", "Community");
                }
                else
				{
                    AddExecuteBeforeActionFailedMessage("PrintPDF");
					
					// Non-AJAX callers get the full view back with the message; InitializeElements
					// runs before each View call here, as it does in PrintPDFInternal.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						resultView = View(this.ViewName, Model);
					}
                }
            }
            else
            {
                // With insufficient credits neither the before- nor the after-meta-action runs,
                // and nothing is charged.
                AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					resultView = View(this.ViewName, Model);
				}
            }
            return resultView;
        }

        /// <summary>
        /// By default this only re-renders the current view with the model; it is virtual, so a
        /// derived controller can replace what PrintPDF returns.
        /// </summary>
        protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(this.ViewName, Model);
        }
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
				
		}

        private void MainFormUpdateReferenceDataVersionNorm()
        {
			
		}
		
        private void MainFormExtensibleAttributesUpdate()
        {
			
        }
		
		
        /// <summary>
        /// Supplies the model for the base class, built from the current init action and
        /// perspective fields rather than from any request data.
        /// </summary>
        protected override CompanyRegistrationConfirmationManagementBulkActionModel CreateModel()
        {
            return new CompanyRegistrationConfirmationManagementBulkActionModel(_currentInitAction,_currentPerspective);
        }
		
		

        #endregion
#region Activate action

        /// <summary>
        /// Opens the screen in Activate mode, taking the search and paging state from the query
        /// string; the parameter names match those written by GetActivateHyperLink.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Activate(CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective
			, CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction
			, string allWords2Search
			, int? pageNumber
			, long? startIdx
			, long? endIdx
			, int? currentPagingStyle
			, bool? displayAdvancedParams
			, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam
			, bool? searchExecuted
			, string name
			, BaseStateDataContract? state
			)
        {
			// Arguments are saved in fields first because ProcessActivateBoundArguments reads them
			// from there, not from the parameters.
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
			_activateState = state;
            // Only with model storage enabled is a new model built here; it is tagged with the
            // Activate init action and, without a perspective argument, falls back to perspective
            // enum value 1. The order is fixed: attributes are initialized before the bound
            // arguments are copied in, and defaults and the context URL are set after that.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new CompanyRegistrationConfirmationManagementBulkActionModel(CompanyRegistrationConfirmationManagementBulkActionInitActionEnum.Activate, _currentPerspective ?? (CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum)1);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessActivateBoundArguments();
                    
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult resultView = new EmptyResult();

            if (HasCreditsToPerformAction("CompanyRegistrationConfirmationManagementBulkAction.Activate"))
            {
              // Same gate as PrintPDF, keyed on Activate: the before-meta-action can veto
              // ActivateInternal, and the credit charge follows only a successful run.
              if (ExecuteBeforeActionMetaAction("Activate"))
              {
                resultView = ActivateInternal();
                ExecuteAfterActionMetaAction("Activate");
                if (IsActionSuccesful())
                    CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".CompanyRegistrationConfirmationManagementBulkAction.Activate"), "CompanyRegistrationConfirmationManagementBulkAction", "Community");
              }
              else
			  {
				  AddExecuteBeforeActionFailedMessage("Activate");
				  if(!Request.IsAjaxRequest())
				  {
				    InitializeElements();
				    resultView = View(this.ViewName, Model);
				  }
			  }
            }
            else
            {
                AddCreditsInsufficientMessage();

			  // As in PrintPDF, AJAX requests refused here return an EmptyResult instead of the
			  // view.
			  if(!Request.IsAjaxRequest())
			  {
				InitializeElements();
				resultView = View(this.ViewName, Model);
			  }
            }
            return resultView;
        }
        /// <summary>
        /// Copies the saved query arguments onto the model; every target is assigned, so an
        /// argument missing from the query sets that value to null.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
			Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
			Model.PageNumber.Value = _activatePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
			Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
			Model.SearchExecuted.Value = _activateSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _activateName;
			Model.SearchCriteria.Value.State.Value = _activateState;
        }
        /// <summary>
        /// Builds a relative Activate URL carrying the current screen state, so a GET on it passes
        /// the same search back through Activate's parameters. Perspective always opens the query
        /// with '?'; each later parameter is added only when its value is present and, since
        /// separatorAppended stays false, is joined with '&amp;'. For example, with only PageNumber
        /// set the result is the path, then "?Perspective=" and the perspective, then
        /// "&amp;PageNumber=" and the page number.
        /// </summary>
        protected virtual string GetActivateHyperLink()
		  {
		var sb = new System.Text.StringBuilder();
		sb.Append("Companies/CompanyRegistrationConfirmationManagementBulkAction/Activate");

		sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
		var separatorAppended = false;
		if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
		  {
			sb.Append(separatorAppended ? '?' : '&');
			// Free-text values are escaped with Uri.EscapeDataString, so spaces or '&' in the
			// search words stay inside this one parameter; numeric, boolean and enum values are
			// appended unescaped.
			sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
			separatorAppended = false;
		  }

		if(Model.PageNumber.HasValue)
		  {
			sb.Append(separatorAppended ? '?' : '&');
			sb.AppendFormat("PageNumber={0}", Model.PageNumber);
			separatorAppended = false;
		  }

		if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
		  {
			sb.Append(separatorAppended ? '?' : '&');
			sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
			separatorAppended = false;
		  }

		if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
		  {
			sb.Append(separatorAppended ? '?' : '&');
			sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
			separatorAppended = false;
		  }

		if(Model.CurrentPagingStyle.HasValue)
		  {
			sb.Append(separatorAppended ? '?' : '&');
			sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
			separatorAppended = false;
		  }

		if(Model.DisplayAdvancedParams.HasValue)
		  {
			sb.Append(separatorAppended ? '?' : '&');
			sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
			separatorAppended = false;
		  }

		if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
		  {
			sb.Append(separatorAppended ? '?' : '&');
			sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
			separatorAppended = false;
		  }

		if(Model.SearchExecuted.HasValue)
		  {
			sb.Append(separatorAppended ? '?' : '&');
			sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
			separatorAppended = false;
		  }

		if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
		  {
			sb.Append(separatorAppended ? '?' : '&');
			// Name is free text like AllWords2Search and is escaped the same way.
			sb.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
			separatorAppended = false;
		  }

		if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
		  {
			sb.Append(separatorAppended ? '?' : '&');
			sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
			separatorAppended = false;
		  }

		return sb.ToString();
		  }
		 
		#endregion
		
#region Deactivate action

        /// <summary>
        /// Mirrors Activate, but stores its arguments in the separate _deactivate fields and builds
        /// the model with the Deactivate init action, falling back to perspective enum value 2.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective
			, CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction
			, string allWords2Search
			, int? pageNumber
			, long? startIdx
			, long? endIdx
			, int? currentPagingStyle
			, bool? displayAdvancedParams
			, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam
			, bool? searchExecuted
			, string name
			, BaseStateDataContract? state
			)
        {
			// Saved to the _deactivate fields so ProcessDeactivateBoundArguments can read them;
			// the Activate fields are left untouched.
			_currentPerspective = perspective;
			_deactivateAllWords2Search = allWords2Search;
			_deactivatePageNumber = pageNumber;
			_deactivateStartIdx = startIdx;
			_deactivateEndIdx = endIdx;
			_deactivateCurrentPagingStyle = currentPagingStyle;
			_deactivateDisplayAdvancedParams = displayAdvancedParams;
			_deactivateOrderParam = orderParam;
			_deactivateSearchExecuted = searchExecuted;
			_deactivateName = name;
			_deactivateState = state;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new CompanyRegistrationConfirmationManagementBulkActionModel(CompanyRegistrationConfirmationManagementBulkActionInitActionEnum.Deactivate, _currentPerspective ?? (CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum)2);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDeactivateBoundArguments();
                    
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult resultView = new EmptyResult();

            // Credits, meta-actions and the charge all use the Deactivate key, so they are counted
            // apart from Activate.
            if (HasCreditsToPerformAction("CompanyRegistrationConfirmationManagementBulkAction.Deactivate"))
            {
              if (ExecuteBeforeActionMetaAction("Deactivate"))
              {
                resultView = DeactivateInternal();
                ExecuteAfterActionMetaAction("Deactivate");
                if (IsActionSuccesful())
                    CreditManagementHelper.CreditViewAction(this, String.Concat(ScreenCode, ".CompanyRegistrationConfirmationManagementBulkAction.Deactivate"), "CompanyRegistrationConfirmationManagementBulkAction", "Community");
              }
              else
			  {
				  AddExecuteBeforeActionFailedMessage("Deactivate");
				  if(!Request.IsAjaxRequest())
				  {
				    InitializeElements();
				    resultView = View(this.ViewName, Model);
				  }
			  }
            }
            else
            {
                AddCreditsInsufficientMessage();

			  if(!Request.IsAjaxRequest())
			  {
				InitializeElements();
				resultView = View(this.ViewName, Model);
			  }
            }
            return resultView;
        }
        /// <summary>
        /// Same copy as ProcessActivateBoundArguments but reading the _deactivate fields, so
        /// overriding one of the two does not change the other.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
			Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
			Model.PageNumber.Value = _deactivatePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
			Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
			Model.SearchExecuted.Value = _deactivateSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _deactivateName;
			Model.SearchCriteria.Value.State.Value = _deactivateState;
        }
		 
		#endregion
		
}
}
