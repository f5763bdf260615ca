/*
 * Binds request arguments for the paging and search actions of a procedure-profile instance
 * management screen onto the controller's model, and runs each action through a shared gate of
 * credit check, before and after meta-actions, and credit recording. Each full action first
 * captures its raw arguments in per-action fields, parsing the two date strings into nullable
 * DateTime values. A Process…BoundArguments method then copies those fields onto the model's
 * search criteria and paging values. It is called right away when model storage is enabled, or
 * passed as a callback to InitializeModel when storage is off and no model exists yet.
 * Parameterless overloads forward to the full actions with the Default perspective and every other
 * argument null.
 */
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
	
	
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : Fenlalio.CommonLibrary.MvcLib.Controllers.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementModel> {
		
		/// <summary>
		/// Copies the change-paging-style argument fields onto the model in the same shape as
		/// ProcessResultListGoToPageBoundArguments. It dereferences Model and SearchCriteria.Value,
		/// so it may only run once a model exists.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments() {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._changePagingStyleUniqueIdentifier;
            this.Model.SearchCriteria.Value.CatalogName.Value = this._changePagingStyleCatalogName;
            this.Model.SearchCriteria.Value.CatalogVersion.Value = this._changePagingStyleCatalogVersion;
            this.Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = this._changePagingStyleDocumentsCatalogVersion;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
        }
		
		/// <summary>
		/// Every argument is nullable, so a value missing from the query string or form binds as
		/// null instead of failing binding.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResultListGoToPage(System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string uniqueIdentifier, string catalogName, System.Nullable<int> catalogVersion, System.Nullable<int> documentsCatalogVersion, string createDateFrom, string createDateTo) {
			// Arguments go into fields rather than straight onto the model, because the model may
			// not exist yet at this point; ProcessResultListGoToPageBoundArguments applies them
			// later.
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
			this._resultListGoToPageCatalogName = catalogName;
			this._resultListGoToPageCatalogVersion = catalogVersion;
			this._resultListGoToPageDocumentsCatalogVersion = documentsCatalogVersion;
			// TryParse uses the current culture. A null or malformed string does not throw; it
			// leaves the date filter null.
			if (System.DateTime.TryParse(createDateFrom, out var positional0)) {
				this._resultListGoToPageCreateDateFrom = new System.Nullable<System.DateTime>(positional0);
			}
			else {
				this._resultListGoToPageCreateDateFrom = null;
			}
			if (System.DateTime.TryParse(createDateTo, out var positional1)) {
				this._resultListGoToPageCreateDateTo = new System.Nullable<System.DateTime>(positional1);
			}
			else {
				this._resultListGoToPageCreateDateTo = null;
			}
			// With storage enabled, the arguments are applied at once, and the context URL is
			// refreshed only after the model holds the new values.
			if (this.ModelStorageEnabled) {
				this.ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// This block and the one above exclude each other on ModelStorageEnabled. With storage
			// off and a model already present, neither runs, so this method writes no arguments to
			// the model.
			if (!this.ModelStorageEnabled && this.Model == null) {
				if (!this._currentPerspective.HasValue) {
					this._currentPerspective = perspective;
				}
				// The flag is set before InitializeModel so that initialization can see it.
				// ResetSearchAjax and SaveSearchAjax do not set it.
				this.AvoidCallingInitTransaction = true;
				// The bound-argument copy is handed in as a callback, so InitializeModel decides
				// when the new model receives the request values.
				this.InitializeModel(false, new System.Action(this.ProcessResultListGoToPageBoundArguments));
				// The page name comes from the screen's label lookup for the given sentence under
				// ScreenCode.
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Procedure Instance Management"));
			}
			// The result stays an EmptyResult when the gate fails on an Ajax request. Such callers
			// get an empty body, with only the added message to report the failure.
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// The credit check key has no ScreenCode prefix, unlike the key used for crediting
			// below.
			if (this.HasCreditsToPerformAction("ProcedureProfileInstanceManagement.ResultListGoToPage")) {
				// The internal action runs only if the before meta-action returns true.
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage")) {
					result = this.ResultListGoToPageInternal();
					// The after meta-action runs whether or not the action succeeded; only the
					// crediting depends on IsActionSuccesful.
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (this.IsActionSuccesful()) {
						// The view credit key is prefixed with ScreenCode. For example, a
						// ScreenCode of "S1" gives
						// "S1.ProcedureProfileInstanceManagement.ResultListGoToPage".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileInstanceManagement.ResultListGoToPage"), "ProcedureProfileInstanceManagement", "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					// Non-Ajax requests re-render the full view from the current model after
					// InitializeElements, so the added message can be shown on the page.
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else {
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Calling the action with no arguments gives the Default perspective and null for every
		/// search and paging value.
		/// </summary>
		public System.Web.Mvc.ActionResult ResultListGoToPage() {
			return this.ResultListGoToPage(new System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementPerspectiveEnum>(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		/// <summary>
		/// Every field is written, nulls included. An argument absent from the request therefore
		/// clears that criterion on the model instead of keeping its earlier value.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments() {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._resultListGoToPageUniqueIdentifier;
            this.Model.SearchCriteria.Value.CatalogName.Value = this._resultListGoToPageCatalogName;
            this.Model.SearchCriteria.Value.CatalogVersion.Value = this._resultListGoToPageCatalogVersion;
            this.Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = this._resultListGoToPageDocumentsCatalogVersion;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
        }
		
		/// <summary>
		/// Accepts GET and POST, like the other full actions.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResetSearchAjax(System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementPerspectiveEnum> perspective) {
			// The perspective is the only argument here, so there is no storage-enabled branch and
			// no bound-argument step.
			this._currentPerspective = perspective;
			if (!this.ModelStorageEnabled && this.Model == null) {
				if (!this._currentPerspective.HasValue) {
					this._currentPerspective = perspective;
				}
				// The model is built without a callback, so no search or paging values are applied
				// during initialization.
				this.InitializeModel(false);
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Procedure Instance Management"));
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// The same credit, meta-action and view-fallback sequence as in ResultListGoToPage,
			// keyed by "ResetSearchAjax".
			if (this.HasCreditsToPerformAction("ProcedureProfileInstanceManagement.ResetSearchAjax")) {
				if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax")) {
					result = this.ResetSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (this.IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileInstanceManagement.ResetSearchAjax"), "ProcedureProfileInstanceManagement", "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else {
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Forwards with the Default perspective.
		/// </summary>
		public System.Web.Mvc.ActionResult ResetSearchAjax() {
			return this.ResetSearchAjax(new System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementPerspectiveEnum>(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementPerspectiveEnum.Default));
		}
		
		/// <summary>
		/// Takes the same search and paging arguments as ResultListGoToPage plus popupModelKey.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult SaveSearchAjax(System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string uniqueIdentifier, string catalogName, System.Nullable<int> catalogVersion, System.Nullable<int> documentsCatalogVersion, string createDateFrom, string createDateTo) {
			this._currentPerspective = perspective;
			// popupModelKey is kept in its own field beside the search arguments.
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
			this._saveSearchAjaxCatalogName = catalogName;
			this._saveSearchAjaxCatalogVersion = catalogVersion;
			this._saveSearchAjaxDocumentsCatalogVersion = documentsCatalogVersion;
			// The same parsing rule applies as in ResultListGoToPage: a null or unparseable date
			// leaves the field null.
			if (System.DateTime.TryParse(createDateFrom, out var positional0)) {
				this._saveSearchAjaxCreateDateFrom = new System.Nullable<System.DateTime>(positional0);
			}
			else {
				this._saveSearchAjaxCreateDateFrom = null;
			}
			if (System.DateTime.TryParse(createDateTo, out var positional1)) {
				this._saveSearchAjaxCreateDateTo = new System.Nullable<System.DateTime>(positional1);
			}
			else {
				this._saveSearchAjaxCreateDateTo = null;
			}
			// Same ordering as in ResultListGoToPage: arguments are applied first, then the
			// context URL is updated.
			if (this.ModelStorageEnabled) {
				this.ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null) {
				if (!this._currentPerspective.HasValue) {
					this._currentPerspective = perspective;
				}
				// Unlike ResultListGoToPage, AvoidCallingInitTransaction is not set before this
				// initialization.
				this.InitializeModel(false, new System.Action(this.ProcessSaveSearchAjaxBoundArguments));
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Procedure Instance Management"));
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// The credit check, meta-actions and crediting are keyed by "SaveSearchAjax". On
			// failure, a non-Ajax request again falls back to the full view.
			if (this.HasCreditsToPerformAction("ProcedureProfileInstanceManagement.SaveSearchAjax")) {
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax")) {
					result = this.SaveSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (this.IsActionSuccesful()) {
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureProfileInstanceManagement.SaveSearchAjax"), "ProcedureProfileInstanceManagement", "BusinessLine");
					}
				}
				else {
					this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!this.Request.IsAjaxRequest()) {
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else {
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest()) {
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Forwards with the Default perspective, a null popupModelKey and null search values. Once
		/// they are applied, each search criterion is cleared.
		/// </summary>
		public System.Web.Mvc.ActionResult SaveSearchAjax() {
			return this.SaveSearchAjax(new System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementPerspectiveEnum>(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileInstanceManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
	}
}
