/*
 * Serves the quick and advanced buyer-catalog searches as GET or POST actions, and copies
 * saved-search arguments onto the model. Each action first stores its arguments in per-action
 * fields. It then either copies them onto the stored model at once, when model storage is enabled,
 * or builds a new model and passes the copy method as a callback. Next it checks credits and a
 * before-action meta action, runs the internal handler and the after-action step, and records a
 * credited view only when the action succeeded. The parameterless overloads forward to the full
 * ones with the Default perspective and null for every other argument.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementModel>
	{
		/// <summary>
		/// Copies the save-search arguments, captured earlier into the _saveSearchAjax fields, onto
		/// the model. Search-criteria values go under SearchCriteria, while display text (the CPV,
		/// CALVALIO, supplier and authority labels) and paging state go on the model itself.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			// Every assignment here runs whether or not the field holds a value, so a null field
			// clears the matching model value instead of keeping the old one.
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.CatalogTitle.Value = _saveSearchAjaxCatalogTitle;
			Model.SearchCriteria.Value.CatalogReference.Value = _saveSearchAjaxCatalogReference;
			Model.SearchCriteria.Value.MainCategoryCPV.Value = _saveSearchAjaxMainCategoryCPV;
			Model.MainCategoryCPVText.Value = _saveSearchAjaxMainCategoryCPVText;
			Model.SearchCriteria.Value.MainCategoryCALVALIO.Value = _saveSearchAjaxMainCategoryCALVALIO;
			Model.MainCategoryCALVALIOText.Value = _saveSearchAjaxMainCategoryCALVALIOText;
			Model.SearchCriteria.Value.SupplierName.Value = _saveSearchAjaxSupplierName;
			Model.SupplierNameText.Value = _saveSearchAjaxSupplierNameText;
			Model.SearchCriteria.Value.ContractingAuthName.Value = _saveSearchAjaxContractingAuthName;
			Model.ContractingAuthNameText.Value = _saveSearchAjaxContractingAuthNameText;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
			Model.SearchCriteria.Value.CatalogType.Value = _saveSearchAjaxCatalogType;
			Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
		}
		
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult QuickSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
			// The perspective and arguments are stored before any model work, so the copy method
			// can read them whichever path below runs.
			this._currentPerspective = perspective;
			this._quickSearchAjaxAllWords2Search = allWords2Search;
			this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// With model storage on, the arguments are copied onto the existing model before the
			// context URL is updated, so the URL is built from the new values.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			// With storage off and no model yet, the copy method goes to InitializeModel as a
			// callback, so the arguments are applied while the model is built rather than
			// afterwards.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Contract Management"));
			}
			// EmptyResult is the default and is what an Ajax request gets back when the credit
			// check or the before-action check fails.
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// The credit check uses the bare key "BuyerCatalogManagement.QuickSearchAjax", while
			// the credited view below prefixes ScreenCode. With a ScreenCode of "S", the view key
			// becomes "S.BuyerCatalogManagement.QuickSearchAjax".
			if (HasCreditsToPerformAction("BuyerCatalogManagement.QuickSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = this.QuickSearchAjaxInternal();
					// The after-action step runs whether or not the handler succeeded. Only the
					// credit booking depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerCatalogManagement.QuickSearchAjax", "BuyerCatalogManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					// A non-Ajax request gets the full view re-rendered with its elements
					// initialized, so the failure message added above is shown on the page.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// This overload forwards the Default perspective and null arguments, so a bare call sets
		/// no search text and no advanced-parameters flag.
		/// </summary>
		public System.Web.Mvc.ActionResult QuickSearchAjax()
		{
			return this.QuickSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.Default, null, null);
		}
		
		/// <summary>
		/// Only the search text and the advanced-parameters flag are copied. All other model
		/// values, paging included, are left as they were.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult AdvancedSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string catalogTitle, string catalogReference, string mainCategoryCPV, string mainCategoryCPVText, string mainCategoryCALVALIO, string mainCategoryCALVALIOText, string supplierName, string supplierNameText, string contractingAuthName, string contractingAuthNameText, string createDateFrom, string createDateTo, AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogTypeDataContract? catalogType, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			this._currentPerspective = perspective;
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxCatalogTitle = catalogTitle;
			this._advancedSearchAjaxCatalogReference = catalogReference;
			this._advancedSearchAjaxMainCategoryCPV = mainCategoryCPV;
			this._advancedSearchAjaxMainCategoryCPVText = mainCategoryCPVText;
			this._advancedSearchAjaxMainCategoryCALVALIO = mainCategoryCALVALIO;
			this._advancedSearchAjaxMainCategoryCALVALIOText = mainCategoryCALVALIOText;
			this._advancedSearchAjaxSupplierName = supplierName;
			this._advancedSearchAjaxSupplierNameText = supplierNameText;
			this._advancedSearchAjaxContractingAuthName = contractingAuthName;
			this._advancedSearchAjaxContractingAuthNameText = contractingAuthNameText;
			// Both dates arrive as text and are parsed with DateTime.TryParse under the current
			// culture. Null, empty or unparseable text such as "abc" becomes a null date rather
			// than an error.
			DateTime result1;
			if (DateTime.TryParse(createDateFrom, out result1))
			{
			    this._advancedSearchAjaxCreateDateFrom = result1;
			}
			else
			{
			    this._advancedSearchAjaxCreateDateFrom = (DateTime?)(null);
			}
			DateTime result2;
			if (DateTime.TryParse(createDateTo, out result2))
			{
			    this._advancedSearchAjaxCreateDateTo = result2;
			}
			else
			{
			    this._advancedSearchAjaxCreateDateTo = (DateTime?)(null);
			}
			this._advancedSearchAjaxCatalogType = catalogType;
			this._advancedSearchAjaxState = state;
			// This is the same two-path model setup as QuickSearchAjax, using the advanced copy
			// method, which reads the twenty-two argument fields filled above.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments, null, null);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Contract Management"));
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// This follows the same credit and meta-action sequence as QuickSearchAjax, keyed on
			// "AdvancedSearchAjax". The credited view is recorded only after a successful run.
			if (HasCreditsToPerformAction("BuyerCatalogManagement.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = this.AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.BuyerCatalogManagement.AdvancedSearchAjax", "BuyerCatalogManagement", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		public System.Web.Mvc.ActionResult AdvancedSearchAjax()
		{
			// Every argument after the perspective is null, so both date strings fail to parse and
			// end up as null dates.
			return this.AdvancedSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
	}
}
