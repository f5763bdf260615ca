/*
 * Serves the paging, save, reset and quick-search requests for the comparative evaluation result
 * list. Each parameterised action first copies its request arguments into per-action instance
 * fields. If model storage is enabled, those fields are applied to the current Model at once and
 * the context URL is updated. Otherwise, when no Model exists yet, a matching
 * Process...BoundArguments method is handed to InitializeModel. Each action then passes a credit
 * check and a before-action hook before running its Internal method, and runs an after-action hook
 * afterwards. A successful run is credited as a view action.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
	
	
	/// <summary>
	/// Generated: MVC Controller for ComparativeEvaluationManagement.
	/// </summary>
	/// <remarks>
	/// This is a generated class - not intended to be modified but extended.
	/// Extend the descendant class if needed, not this one!
	/// Just do not inherit it if you want to create own MVC Controller.
	/// </remarks>
	public abstract partial class ComparativeEvaluationManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementModel>
	{

		/// <summary>
		/// The action answers both GET and POST. Every parameter is nullable, so an argument
		/// missing from the request binds as null rather than failing model binding.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResultListGoToPage(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum? perspective, string allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo)
		{
			// The fields set here are the only channel to ProcessResultListGoToPageBoundArguments,
			// which takes no parameters. They must therefore be assigned before either branch
			// below can call or hand off that method.
			this._currentPerspective = perspective;
			this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPageUniqueIdentifier = uniqueIdentifier;
			this._resultListGoToPageName = name;
			System.DateTime outCreateDateFrom;
			// TryParse reads the text with the current culture. A null, empty or unreadable value
			// yields a null filter instead of an exception, so a bad date silently drops that
			// bound rather than rejecting the request.
			if (System.DateTime.TryParse(createDateFrom, out outCreateDateFrom)) {
				this._resultListGoToPageCreateDateFrom = outCreateDateFrom;
			} else {
				this._resultListGoToPageCreateDateFrom = null;
			}
			System.DateTime outCreateDateTo;
			if (System.DateTime.TryParse(createDateTo, out outCreateDateTo)) {
				this._resultListGoToPageCreateDateTo = outCreateDateTo;
			} else {
				this._resultListGoToPageCreateDateTo = null;
			}
			// On this branch the process method runs immediately and dereferences this.Model and
			// Model.SearchCriteria.Value. The branch therefore relies on both already being set.
			if (this.ModelStorageEnabled)
			{
				this.ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			// This branch is reached only when storage is disabled and no Model has been built
			// yet. With storage disabled and a Model already present, neither branch applies the
			// bound fields.
			if (!this.ModelStorageEnabled && this.Model == null) {
				if (!this._currentPerspective.HasValue) {
					this._currentPerspective = perspective;
				}
				// The flag is set before InitializeModel so that the call sees it. The other
				// actions in this class leave it untouched.
				this.AvoidCallingInitTransaction = true;
				// The process method is passed as a callback rather than called here, because
				// this.Model does not exist yet at this point.
				this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments, null);
				// CurrentPageName is assigned only on the fresh-model path. When the Model already
				// exists, the page name is left as it was.
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Evaluation Management"));
			}

			// EmptyResult is the fallback. It survives when the credit check or the before-action
			// hook fails on an AJAX request, so AJAX callers then get an empty body, with only the
			// added message recording why.
			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			// The credit check key is the controller name and action name without the screen code.
			// The crediting call on success prefixes the screen code instead.
			if (this.HasCreditsToPerformAction("ComparativeEvaluationManagement.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					actionResult = this.ResultListGoToPageInternal();
					// The after-action hook runs whatever the Internal method returned. Only the
					// success check below decides whether credits are consumed.
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (this.IsActionSuccesful())
					{
						// The credited key is built by prefixing ScreenCode. For example, a
						// ScreenCode of "S1" gives
						// "S1.ComparativeEvaluationManagement.ResultListGoToPage".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ComparativeEvaluationManagement.ResultListGoToPage", "ComparativeEvaluationManagement", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					if (!this.Request.IsAjaxRequest())
					{
						// For a normal request, the elements are initialised and the full view is
						// rendered with the current Model, so the failure message is shown on the
						// page rather than lost.
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		/// The parameterless overload calls the full action with the Default perspective and all
		/// twelve remaining arguments null. Through the process method, this clears every bound
		/// search field on the model.
		/// </summary>
		public System.Web.Mvc.ActionResult ResultListGoToPage()
		{
			return this.ResultListGoToPage(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Copies every stored field onto the model unconditionally, so a null field overwrites
		/// whatever the model held. Derived controllers can override it to change which values
		/// survive, and both the immediate and the callback path pick up the override.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			
			// SearchCriteria.Value must be non-null. Every criteria assignment below reaches
			// through it.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
			
			this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
			
			this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
			
			this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
			
			this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
			
			this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
			
			this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
			
			this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
			
			this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._resultListGoToPageUniqueIdentifier;
			
			this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
			
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
			
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
		}

		/// <summary>
		/// Binds only the perspective and has no bound-argument method. On a fresh model it calls
		/// the parameterless InitializeModel, and it never updates the context URL.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResetSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum? perspective)
		{
			this._currentPerspective = perspective;

			// Unlike the other actions, nothing is applied to a stored Model here. Any reset has
			// to happen in ResetSearchAjaxInternal or the hooks.
			if (!this.ModelStorageEnabled && this.Model == null) {
				if (!this._currentPerspective.HasValue) {
					this._currentPerspective = perspective;
				}
				this.InitializeModel();
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Evaluation Management"));
			}

			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("ComparativeEvaluationManagement.ResetSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					actionResult = this.ResetSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ComparativeEvaluationManagement.ResetSearchAjax", "ComparativeEvaluationManagement", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}

			return actionResult;
		}

		public System.Web.Mvc.ActionResult ResetSearchAjax()
		{
			// The parameterless overload supplies only the Default perspective.
			return this.ResetSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.Default);
		}

		/// <summary>
		/// Follows the same bind-then-apply sequence as ResultListGoToPage, with the same nullable
		/// search, paging and date arguments, plus popupModelKey.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult SaveSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.ComparativeEvaluationIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, string uniqueIdentifier, string name, string createDateFrom, string createDateTo)
		{
			this._currentPerspective = perspective;
			// popupModelKey is stored in its field, but ProcessSaveSearchAjaxBoundArguments never
			// copies it onto the model.
			this._saveSearchAjaxPopupModelKey = popupModelKey;
			this._saveSearchAjaxAllWords2Search = allWords2Search;
			this._saveSearchAjaxPageNumber = pageNumber;
			this._saveSearchAjaxStartIdx = startIdx;
			this._saveSearchAjaxEndIdx = endIdx;
			this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._saveSearchAjaxOrderParam = orderParam;
			this._saveSearchAjaxSearchExecuted = searchExecuted;
			this._saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
			this._saveSearchAjaxName = name;
			System.DateTime outCreateDateFrom;
			// Parsing here follows the same rules as the paging action: any unparseable or missing
			// text leaves the date bound null.
			if (System.DateTime.TryParse(createDateFrom, out outCreateDateFrom)) {
				this._saveSearchAjaxCreateDateFrom = outCreateDateFrom;
			} else {
				this._saveSearchAjaxCreateDateFrom = null;
			}
			System.DateTime outCreateDateTo;
			if (System.DateTime.TryParse(createDateTo, out outCreateDateTo)) {
				this._saveSearchAjaxCreateDateTo = outCreateDateTo;
			} else {
				this._saveSearchAjaxCreateDateTo = null;
			}
			// The save path applies the bound fields just like the paging path, so the saved state
			// reflects the request arguments rather than the earlier model values.
			if (this.ModelStorageEnabled)
			{
				this.ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			if (!this.ModelStorageEnabled && this.Model == null) {
				if (!this._currentPerspective.HasValue) {
					this._currentPerspective = perspective;
				}
				// This initialisation path does not set AvoidCallingInitTransaction before calling
				// InitializeModel.
				this.InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments, null);
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Evaluation Management"));
			}

			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("ComparativeEvaluationManagement.SaveSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					actionResult = this.SaveSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ComparativeEvaluationManagement.SaveSearchAjax", "ComparativeEvaluationManagement", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}

			return actionResult;
		}

		public System.Web.Mvc.ActionResult SaveSearchAjax()
		{
			// The parameterless overload passes the Default perspective followed by thirteen
			// nulls, one for each remaining parameter, including popupModelKey.
			return this.SaveSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// This mirrors ProcessResultListGoToPageBoundArguments field for field, reading the
		/// save-specific fields instead. Nulls likewise overwrite existing model values.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
			
			this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
			
			this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
			
			this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
			
			this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
			
			this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
			
			this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
			
			this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
			
			this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._saveSearchAjaxUniqueIdentifier;
			
			this.Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
			
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
			
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
		}

		/// <summary>
		/// Binds only the free-text words and the advanced-parameters flag. Paging, ordering,
		/// executed state and the other criteria on the model are left as they were.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult QuickSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum? perspective, string allWords2Search, System.Boolean? displayAdvancedParams)
		{
			this._currentPerspective = perspective;
			this._quickSearchAjaxAllWords2Search = allWords2Search;
			this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// With storage enabled, only the two quick-search values are overwritten. The stored
			// page number and date bounds carry over into the quick search.
			if (this.ModelStorageEnabled)
			{
				this.ProcessQuickSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			if (!this.ModelStorageEnabled && this.Model == null) {
				if (!this._currentPerspective.HasValue) {
					this._currentPerspective = perspective;
				}
				this.InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments, null);
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Evaluation Management"));
			}

			System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("ComparativeEvaluationManagement.QuickSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					actionResult = this.QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ComparativeEvaluationManagement.QuickSearchAjax", "ComparativeEvaluationManagement", "BusinessLine");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}

			return actionResult;
		}

		public System.Web.Mvc.ActionResult QuickSearchAjax()
		{
			// The parameterless overload uses the Default perspective and null for both the words
			// and the flag, which clears both on the model.
			return this.QuickSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// Overwrites just two model values. A null allWords2Search clears the text filter, and the
		/// remaining criteria keep their earlier values.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
			
			this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
		}
	}
}

#pragma warning restore 1591
