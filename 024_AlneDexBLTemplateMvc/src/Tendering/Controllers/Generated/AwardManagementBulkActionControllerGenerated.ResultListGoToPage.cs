using System;
using System.Linq;

using System.Web;

using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract generated controller "AwardManagementBulkActionControllerGenerated": Business Line Controller allowing to perform Bulk Actions on Awards
	/// </summary>
	/// <remarks>
	/// GENERATED CODE - DO NOT MODIFY
	/// RE-GENERATE CODE FOR UPDATE
	/// </remarks>
	public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel>
  {

		/// <summary>
		/// Action for Navigate to Page.
		/// </summary>
		/// <remarks>
		/// Sub-classes may also override this method - in such a case, do not call this method.		
		/// </remarks>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(Nullable<AwardManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, Nullable<System.Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<System.Int32> currentPagingStyle, Nullable<System.Boolean> displayAdvancedParams, Nullable<AwardSearchOrderParamDataContract> orderParam, Nullable<System.Boolean> searchExecuted, string uniqueIdentifier, string buyerDossierUniqueIdentifier, string requestUniqueIdentifier, string createDateFrom, string createDateTo)
		{
			//transform arguments into object fields
		    _currentPerspective = perspective;
			
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            _resultListGoToPageBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _resultListGoToPageRequestUniqueIdentifier = requestUniqueIdentifier;
            {
              DateTime parsedDate;
              // DateTime.TryParse reads the text with the current culture. A null, empty or
              // unreadable value gives null, so a bad date clears this criterion instead of
              // failing the request.
              if (DateTime.TryParse(createDateFrom, out parsedDate)) {                
                  _resultListGoToPageCreateDateFrom = parsedDate;
              }
              else {
                  _resultListGoToPageCreateDateFrom = null;
              }
            }
            {
              DateTime parsedDate;
              if (DateTime.TryParse(createDateTo, out parsedDate)) {                
                  _resultListGoToPageCreateDateTo = parsedDate;
              }
              else {
                  _resultListGoToPageCreateDateTo = null;
              }
            }
			// With model storage on, the bound arguments are written into the stored model before
			// the context URL is updated, so the stored entry already holds the new criteria.
			if (ModelStorageEnabled)
			{
				//update bound arguments
				ProcessResultListGoToPageBoundArguments();
			
				//put current model to the context storage
				this.UpdateCurrentContextUrl();
			}

			// With storage off and no model yet, the arguments cannot be applied directly. The
			// processor is passed to InitializeModel so they are applied while the model is built.
			if (!ModelStorageEnabled && Model == null)
			{
				// When model storage is disabled, we need to inject bound arguments to the model before the model is initialized.
				// Otherwise, form models would not be bound properly (server might complain for missing elements).
				
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				
                // Only this action sets this flag before initializing. The other actions here
                // leave it unchanged.
                AvoidCallingInitTransaction = true;
				InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);

				// The page name is set only when the model is created here. A stored model keeps
				// the name it already had.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Award Bulk Action"));
			}
			
			// This EmptyResult is returned on Ajax requests when credits are lacking or the before
			// hook refuses. In those cases only a message is added to the model.
			ActionResult result = new EmptyResult();

			// Check if the user has enough credits for action
			if (!HasCreditsToPerformAction("AwardManagementBulkAction.ResultListGoToPage")) {
				// On a full page request the view is rebuilt with the current model, so the
				// entered criteria are shown again next to the message.
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else {
				// The internal action runs only if the before hook returns true.
				if (ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
					result = ResultListGoToPageInternal();
					// The after hook runs whatever the internal action returned. Credit is
					// recorded only when IsActionSuccesful reports success afterwards.
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (IsActionSuccesful()) {
						// The credit key has the ScreenCode prefix, but the key checked above does
						// not. Keep both keys in step when renaming the action.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardManagementBulkAction.ResultListGoToPage", "AwardManagementBulkAction", "BusinessLine");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if (!this.Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			return result;
        }
		
		/// <summary>
		/// Processes bound arguments on action ResultListGoToPage
		/// </summary>
		/// <remarks>
		/// Sub-classes may also override this method - in such a case, do not call this method.		
		/// </remarks>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
          // Every field is overwritten, nulls included. A parameter missing from the request
          // clears the matching model value rather than keeping the old one.
          Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
          Model.PageNumber.Value = _resultListGoToPagePageNumber;
          Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
          Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
          Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
          Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
          Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
          Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
          Model.SearchCriteria.Value.UniqueIdentifier.Value = _resultListGoToPageUniqueIdentifier;
          Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _resultListGoToPageBuyerDossierUniqueIdentifier;
          Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _resultListGoToPageRequestUniqueIdentifier;
          // These receive the parsed dates, so unparseable text has already become null.
          Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
          Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
		}
		
		
		// Wrapper <see cref="ResetSearchAjaxInternal"> for phased action execution
		// The same as <see cref="ResetSearchAjax"> action - this method is used to process a clean action to generate Ajax requst from the client
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(Nullable<AwardManagementBulkActionPerspectiveEnum> perspective)
		{
			//transform arguments into object fields
		    _currentPerspective = perspective;
			// This action takes no criteria. A new model is initialized without a bound-argument
			// callback, and nothing is written when storage is on.
			if (!ModelStorageEnabled && Model == null)
			{
				// When model storage is disabled, we need to inject bound arguments to the model before the model is initialized.
				// Otherwise, form models would not be bound properly (server might complain for missing elements).
				
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				
				// No processor is passed, so the model starts from its initial state before
				// ResetSearchAjaxInternal runs.
				InitializeModel(false);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Award Bulk Action"));
			}
			
			ActionResult result = new EmptyResult();

			// Check if the user has enough credits for action
			if (!HasCreditsToPerformAction("AwardManagementBulkAction.ResetSearchAjax")) {
				// The credit check, hook order and Ajax handling match the other actions here.
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else {
				if (ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
					result = ResetSearchAjaxInternal();
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					// Credit is recorded under the ResetSearchAjax key only after a successful
					// run.
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardManagementBulkAction.ResetSearchAjax", "AwardManagementBulkAction", "BusinessLine");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if (!this.Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			return result;
        }

		// Wrapper <see cref="SaveSearchAjaxInternal"> for phased action execution
		// The same as <see cref="SaveSearchAjax"> action - this method is used to process a clean action to generate Ajax requst from the client
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(Nullable<AwardManagementBulkActionPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, Nullable<System.Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<System.Int32> currentPagingStyle, Nullable<System.Boolean> displayAdvancedParams, Nullable<AwardSearchOrderParamDataContract> orderParam, Nullable<System.Boolean> searchExecuted, string uniqueIdentifier, string buyerDossierUniqueIdentifier, string requestUniqueIdentifier, string createDateFrom, string createDateTo)
		{
			//transform arguments into object fields
		    _currentPerspective = perspective;
			
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _saveSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _saveSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;
            {
              DateTime parsedDate;
              // This parsing has the same rule as in ResultListGoToPage: unreadable or empty text
              // stores null.
              if (DateTime.TryParse(createDateFrom, out parsedDate)) {                
                  _saveSearchAjaxCreateDateFrom = parsedDate;
              }
              else {
                  _saveSearchAjaxCreateDateFrom = null;
              }
            }
            {
              DateTime parsedDate;
              if (DateTime.TryParse(createDateTo, out parsedDate)) {                
                  _saveSearchAjaxCreateDateTo = parsedDate;
              }
              else {
                  _saveSearchAjaxCreateDateTo = null;
              }
            }
			// With storage on, the criteria are copied into the model before
			// SaveSearchAjaxInternal runs, so the saved search uses the values from this request.
			if (ModelStorageEnabled)
			{
				//update bound arguments
				ProcessSaveSearchAjaxBoundArguments();
			
				//put current model to the context storage
				this.UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				// When model storage is disabled, we need to inject bound arguments to the model before the model is initialized.
				// Otherwise, form models would not be bound properly (server might complain for missing elements).
				
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				
				// The processor runs during initialization so the new model holds the submitted
				// criteria before the save.
				InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Award Bulk Action"));
			}
			
			ActionResult result = new EmptyResult();

			// Check if the user has enough credits for action
			if (!HasCreditsToPerformAction("AwardManagementBulkAction.SaveSearchAjax")) {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else {
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
					result = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardManagementBulkAction.SaveSearchAjax", "AwardManagementBulkAction", "BusinessLine");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!this.Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			return result;
        }
		
		/// <summary>
		/// Processes bound arguments on action SaveSearchAjax
		/// </summary>
		/// <remarks>
		/// Sub-classes may also override this method - in such a case, do not call this method.		
		/// </remarks>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
          // All fields are replaced, nulls included, just as in
          // ProcessResultListGoToPageBoundArguments.
          Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
          Model.PageNumber.Value = _saveSearchAjaxPageNumber;
          Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
          Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
          Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
          Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
          Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
          Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
          Model.SearchCriteria.Value.UniqueIdentifier.Value = _saveSearchAjaxUniqueIdentifier;
          Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _saveSearchAjaxBuyerDossierUniqueIdentifier;
          Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _saveSearchAjaxRequestUniqueIdentifier;
          Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
          Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
		}

		// Wrapper <see cref="QuickSearchAjaxInternal"> for phased action execution
		// The same as <see cref="QuickSearchAjax"> action - this method is used to process a clean action to generate Ajax requst from the client
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(Nullable<AwardManagementBulkActionPerspectiveEnum> perspective, string allWords2Search, Nullable<System.Boolean> displayAdvancedParams)
		{
			//transform arguments into object fields
		    _currentPerspective = perspective;
			
            // Only the word text and the advanced-parameters flag are taken. Paging, order and the
            // other criteria keep their current model values.
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// With storage on, the two values are applied to the stored model before the context
			// URL is refreshed.
			if (ModelStorageEnabled)
			{
				//update bound arguments
				ProcessQuickSearchAjaxBoundArguments();
			
				//put current model to the context storage
				this.UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				// When model storage is disabled, we need to inject bound arguments to the model before the model is initialized.
				// Otherwise, form models would not be bound properly (server might complain for missing elements).
				
				if (!_currentPerspective.HasValue) {
					_currentPerspective = perspective;
				}
				
				// When the model is new, the fields not set here start from their initialized
				// defaults.
				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Award Bulk Action"));
			}
			
			ActionResult result = new EmptyResult();

			// Check if the user has enough credits for action
			if (!HasCreditsToPerformAction("AwardManagementBulkAction.QuickSearchAjax")) {
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else {
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax")) {
					result = QuickSearchAjaxInternal();
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardManagementBulkAction.QuickSearchAjax", "AwardManagementBulkAction", "BusinessLine");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!this.Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			return result;
        }
		
		/// <summary>
		/// Processes bound arguments on action QuickSearchAjax
		/// </summary>
		/// <remarks>
		/// Sub-classes may also override this method - in such a case, do not call this method.		
		/// </remarks>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
          // Only these two values are written. Start and end indexes and the page number are left
          // as they were.
          Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
          Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
    }

}
