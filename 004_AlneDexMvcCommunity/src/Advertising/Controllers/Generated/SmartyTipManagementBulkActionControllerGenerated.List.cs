/*
 * Handles two GET actions, Deactivate and Delete, for the SmartyTip bulk-action screen, and builds
 * a link back to the Deactivate action. Each action first stores its query arguments in instance
 * fields. It then builds or reuses the model and copies those fields into it through a
 * parameterless callback. Next it checks the user's credits and runs before-action meta logic, the
 * internal action and after-action meta logic, in that order. Both actions read and write the
 * shared Model, _currentPerspective and _currentInitAction.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    	using System;
	using System.Linq;
	using System.Text;
	using System.Web.Mvc;
	using AlneDex.CommonBusiness.Services.Contracts;
	using AlneDex.Mvc.Community.Advertising.Models;
	
	public abstract partial class SmartyTipManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionModel> {
		
		#region Methods
		
		#region Action Methods
		
        /// <summary>
        /// Each argument is nullable or a string, so any query value left out arrives as null and
        /// is copied to the model as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Deactivate(SmartyTipManagementBulkActionPerspectiveEnum? perspective, SmartyTipManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string tipDescription, string languageCode, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state) {
            
            // The raw perspective is kept here so both model-building branches below can fall back
            // to the Deactivate perspective when it is null.
            this._currentPerspective = perspective;
            
            // These fields keep the arguments because ProcessDeactivateBoundArguments takes no
            // parameters and is passed later as a System.Action callback.
            this._deactivateAllWords2Search = allWords2Search;
            this._deactivatePageNumber = pageNumber;
            this._deactivateStartIdx = startIdx;
            this._deactivateEndIdx = endIdx;
            this._deactivateCurrentPagingStyle = currentPagingStyle;
            this._deactivateDisplayAdvancedParams = displayAdvancedParams;
            this._deactivateOrderParam = orderParam;
            this._deactivateSearchExecuted = searchExecuted;
            this._deactivateTitle = title;
            this._deactivateTipDescription = tipDescription;
            this._deactivateLanguageCode = languageCode;
            this._deactivateState = state;
            // When model storage is enabled, a fresh model is always built here, replacing any
            // Model already present.
            if (this.ModelStorageEnabled) {
                //Initialize Model
                this.BeforeModelInstanciation();
                // A null perspective falls back to Deactivate, while initAction is always
                // Deactivate; for example, perspective=Delete gives a model with Delete
                // perspective and Deactivate init action.
                this.Model = new AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionModel(initAction: SmartyTipManagementBulkActionInitActionEnum.Deactivate, perspective: _currentPerspective.HasValue ? (SmartyTipManagementBulkActionPerspectiveEnum)_currentPerspective : SmartyTipManagementBulkActionPerspectiveEnum.Deactivate);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // This must follow model creation and InitializeModelAttributes, because it
                // dereferences Model.SearchCriteria.Value; it also runs before
                // SetModelDefaultValues.
                ProcessDeactivateBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            // This branch runs only when storage is disabled and no model exists yet; if storage
            // is disabled and a model is already set, neither branch applies the bound arguments.
            if(!this.ModelStorageEnabled && this.Model == null) {
                #region Init Model from Parameters
                
                // The perspective and init action are set on the fields first, because
                // base.InitializeModel builds the model from controller state rather than from
                // arguments passed here.
                if (!_currentPerspective.HasValue) {_currentPerspective = SmartyTipManagementBulkActionPerspectiveEnum.Deactivate;}
                _currentInitAction = SmartyTipManagementBulkActionInitActionEnum.Deactivate;
                // ProcessDeactivateBoundArguments is handed to the base initializer as a callback,
                // so the stored query values are copied once the base has created the model.
                base.InitializeModel(true, new System.Action(ProcessDeactivateBoundArguments), null, null);
                
                #endregion
                // The page title is looked up as a screen label sentence keyed by ScreenCode, and
                // it is set only on this path.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
            }
			// EmptyResult stays the result for Ajax requests that fail the credit or before-action
			// checks, so those requests get no view.
			ActionResult ret = new EmptyResult();
            // The credit check comes before any action logic, so a user without credits never
            // reaches DeactivateInternal.
            if(!this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.Deactivate")) {
                this.AddCreditsInsufficientMessage();
                // Only full-page requests re-render the view with the credit message;
                // InitializeElements runs first to prepare the view's elements.
                if(!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    ret = this.View(this.ViewName, this.Model);
                }                    
            } else {
                // A false return from the before-action meta logic stops the action, and
                // DeactivateInternal is skipped.
                if (this.ExecuteBeforeActionMetaAction("Deactivate")) {
                    ret = DeactivateInternal();
                    // The after-action meta logic runs whether or not the action succeeded, and it
                    // runs before the success check.
                    this.ExecuteAfterActionMetaAction("Deactivate");
                    if(this.IsActionSuccesful())
                    {
                        // Credit is charged only after a successful action, under the key
                        // ScreenCode plus ".SmartyTipManagementBulkAction.Deactivate".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipManagementBulkAction.Deactivate", "SmartyTipManagementBulkAction", "Community");                   
                    }
                } else
                {
                    // The failure message is added for every request, but the view is rendered
                    // only for requests that are not Ajax.
                    this.AddExecuteBeforeActionFailedMessage("Deactivate");
                    if(!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        ret = this.View(this.ViewName, this.Model);
                    }
                }
            }
            return ret;
		}
        /// <summary>
        /// Writes each stored argument into the model, overwriting the model's current values,
        /// nulls included. Model and Model.SearchCriteria.Value must exist before this runs.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments() {    
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            this.Model.PageNumber.Value = _deactivatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
            this.Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
            this.Model.SearchExecuted.Value = _deactivateSearchExecuted;
            this.Model.SearchCriteria.Value.Title.Value = _deactivateTitle;
            this.Model.SearchCriteria.Value.TipDescription.Value = _deactivateTipDescription;
            this.Model.SearchCriteria.Value.LanguageCode.Value = _deactivateLanguageCode;
            this.Model.SearchCriteria.Value.State.Value = _deactivateState;
		}
        /// <summary>
        /// Builds a relative URL to the Deactivate action from the current model state. Each value
        /// is appended only if its wrapper HasValue, and for search-criteria values only if
        /// SearchCriteria also HasValue.
        /// </summary>
        protected virtual string GetDeactivateHyperLink() {
			var strBuilder = new StringBuilder();
			strBuilder.Append("Advertising/SmartyTipManagementBulkAction/Deactivate");
			// Perspective is always written first and opens the query string with '?'.
			strBuilder.AppendFormat("?{0}={1}","Perspective", this.Model.CurrentPerspective);
            // firstParameter starts false and is only ever set to false, so each later pair is
            // prefixed with '&'.
            var firstParameter = false;
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				// Free-text values are URI-escaped after conversion to string; for example, if the
				// wrapper's text is "a b", it is written as "a%20b".
				strBuilder.AppendFormat("AllWords2Search={0}",Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                firstParameter = false;
			}
			
			if (this.Model.PageNumber.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				// Numeric, boolean and enum values are formatted from their wrapper objects
				// without escaping, so their text comes from the wrapper's string form.
				strBuilder.AppendFormat("PageNumber={0}",this.Model.PageNumber);
                firstParameter = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				strBuilder.AppendFormat("StartIdx={0}",this.Model.SearchCriteria.Value.StartIdx);
                firstParameter = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				strBuilder.AppendFormat("EndIdx={0}",this.Model.SearchCriteria.Value.EndIdx);
                firstParameter = false;
			}
			
			if (this.Model.CurrentPagingStyle.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				strBuilder.AppendFormat("CurrentPagingStyle={0}",this.Model.CurrentPagingStyle);
                firstParameter = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				strBuilder.AppendFormat("DisplayAdvancedParams={0}",this.Model.DisplayAdvancedParams);
                firstParameter = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				strBuilder.AppendFormat("OrderParam={0}",this.Model.SearchCriteria.Value.OrderParam);
                firstParameter = false;
			}
			if (this.Model.SearchExecuted.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				strBuilder.AppendFormat("SearchExecuted={0}",this.Model.SearchExecuted);
                firstParameter = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Title.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				strBuilder.AppendFormat("Title={0}",Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Title)));
                firstParameter = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.TipDescription.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				strBuilder.AppendFormat("TipDescription={0}",Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.TipDescription)));
                firstParameter = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LanguageCode.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				strBuilder.AppendFormat("LanguageCode={0}",Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.LanguageCode)));
                firstParameter = false;
			}
			// State is the last pair added; a model with no optional values yields only the path
			// plus "?Perspective=..." for its perspective.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue) {
				strBuilder.Append(firstParameter ? '?' : '&');
				strBuilder.AppendFormat("State={0}",this.Model.SearchCriteria.Value.State);
                firstParameter = false;
			}
			return strBuilder.ToString();
		}
				
        /// <summary>
        /// Follows the same sequence as Deactivate, using the delete fields, the Delete init action
        /// and the Delete credit key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Delete(SmartyTipManagementBulkActionPerspectiveEnum? perspective, SmartyTipManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Advertising.SmartyTipIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string title, string tipDescription, string languageCode, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state) {
            
            // As in Deactivate, the raw perspective is stored for the fallback that follows, here
            // to Delete.
            this._currentPerspective = perspective;
            
            this._deleteAllWords2Search = allWords2Search;
            this._deletePageNumber = pageNumber;
            this._deleteStartIdx = startIdx;
            this._deleteEndIdx = endIdx;
            this._deleteCurrentPagingStyle = currentPagingStyle;
            this._deleteDisplayAdvancedParams = displayAdvancedParams;
            this._deleteOrderParam = orderParam;
            this._deleteSearchExecuted = searchExecuted;
            this._deleteTitle = title;
            this._deleteTipDescription = tipDescription;
            this._deleteLanguageCode = languageCode;
            this._deleteState = state;
            // With storage enabled, a new Delete model replaces any existing Model on every call.
            if (this.ModelStorageEnabled) {
                //Initialize Model
                this.BeforeModelInstanciation();
                // A null perspective falls back to Delete, while the init action is always Delete.
                this.Model = new AlneDex.Mvc.Community.Advertising.Models.SmartyTipManagementBulkActionModel(initAction: SmartyTipManagementBulkActionInitActionEnum.Delete, perspective: _currentPerspective.HasValue ? (SmartyTipManagementBulkActionPerspectiveEnum)_currentPerspective : SmartyTipManagementBulkActionPerspectiveEnum.Delete);
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            
            // This is reached only when storage is disabled and Model is still null.
            if(!this.ModelStorageEnabled && this.Model == null) {
                #region Init Model from Parameters
                
                if (!_currentPerspective.HasValue) {_currentPerspective = SmartyTipManagementBulkActionPerspectiveEnum.Delete;}
                _currentInitAction = SmartyTipManagementBulkActionInitActionEnum.Delete;
                // ProcessDeleteBoundArguments is passed as the callback that fills the newly
                // created model from the stored delete fields.
                base.InitializeModel(true, new System.Action(ProcessDeleteBoundArguments), null, null);
                
                #endregion
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "SmartyTip Bulk Action"));
            }
			ActionResult ret = new EmptyResult();
            // Lacking credits for "SmartyTipManagementBulkAction.Delete" blocks DeleteInternal,
            // just as in Deactivate.
            if(!this.HasCreditsToPerformAction("SmartyTipManagementBulkAction.Delete")) {
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    ret = this.View(this.ViewName, this.Model);
                }                    
            } else {
                if (this.ExecuteBeforeActionMetaAction("Delete")) {
                    // DeleteInternal supplies the result only after the before-action meta logic
                    // returns true.
                    ret = DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    if(this.IsActionSuccesful())
                    {
                        // Credit is charged only when IsActionSuccesful reports success, after the
                        // after-action meta logic has run.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipManagementBulkAction.Delete", "SmartyTipManagementBulkAction", "Community");                   
                    }
                } else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if(!Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        ret = this.View(this.ViewName, this.Model);
                    }
                }
            }
            // The result is a view, EmptyResult for blocked Ajax requests, or whatever
            // DeleteInternal returned.
            return ret;
		}
		
		#endregion		
		#endregion
	}
}
