/*
 * Binds request values for the buyer catalog bulk action screen's search and runs two Ajax search
 * actions. ProcessResultListGoToPageBoundArguments copies go-to-page values already held in fields
 * onto the model and its search criteria. ResetSearchAjax and SaveSearchAjax share one pipeline:
 * make sure a model exists, check credits, run the before meta-action, the internal action and the
 * after meta-action, then record credit use on success. SaveSearchAjax first stores every argument
 * in a field so its binder can apply them either to a stored model or while a new model is
 * initialized.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated: BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionModel>
	{
		/// <summary>
		/// Processes the boundArguments for the action ResultListGoToPage
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			// Copies each go-to-page field onto the model: values that drive the query go into
			// SearchCriteria.Value, while paging state, flags and the Text display labels sit on
			// the model itself. Model and SearchCriteria.Value must be non-null before this runs.
			Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.CatalogTitle.Value = _resultListGoToPageCatalogTitle;
			Model.SearchCriteria.Value.CatalogReference.Value = _resultListGoToPageCatalogReference;
			Model.SearchCriteria.Value.MainCategoryCPV.Value = _resultListGoToPageMainCategoryCPV;
			// Each lookup keeps its code in the criteria and its Text label on the model, e.g.
			// MainCategoryCPV in SearchCriteria beside MainCategoryCPVText on Model.
			Model.MainCategoryCPVText.Value = _resultListGoToPageMainCategoryCPVText;
			Model.SearchCriteria.Value.MainCategoryCALVALIO.Value = _resultListGoToPageMainCategoryCALVALIO;
			Model.MainCategoryCALVALIOText.Value = _resultListGoToPageMainCategoryCALVALIOText;
			Model.SearchCriteria.Value.SupplierName.Value = _resultListGoToPageSupplierName;
			Model.SupplierNameText.Value = _resultListGoToPageSupplierNameText;
			Model.SearchCriteria.Value.ContractingAuthName.Value = _resultListGoToPageContractingAuthName;
			Model.ContractingAuthNameText.Value = _resultListGoToPageContractingAuthNameText;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
			Model.SearchCriteria.Value.CatalogType.Value = _resultListGoToPageCatalogType;
			Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
		}

		/// <summary>
		/// Performs the ResetSearchAjax action
		/// </summary>
		/// <returns>The ActionResult resulting from the performed action</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionPerspectiveEnum? perspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction)
		{
			// The perspective is recorded on every call, before any model work, so it is set
			// whether or not a model is built here.
			_currentPerspective = perspective;
			// A model is built only when storage is disabled and none exists yet; with storage
			// enabled this block is skipped.
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// The init action is recorded only here, ahead of InitializeModel; when the block
				// is skipped it keeps whatever value it already had.
				_currentInitAction = currentInitAction;
				InitializeModel(false);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Catalog Bulk Action"));
			}
			// EmptyResult is the fallback, so an Ajax request that fails the credit check or the
			// before meta-action gets an empty response rather than a view.
			ActionResult result = new EmptyResult();
			// Steps run in this order: credit check, before meta-action, internal action, after
			// meta-action, credit charge; a failed check skips every later step.
			if (HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.ResetSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();

					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					// Credit use is recorded only when the action reports success, under a key
					// prefixed with ScreenCode, e.g. a ScreenCode of "ABC" gives
					// "ABC.BuyerCatalogManagementBulkAction.ResetSearchAjax", whereas the check
					// above uses the unprefixed key.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogManagementBulkAction.ResetSearchAjax", "BuyerCatalogManagementBulkAction", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						// For non-Ajax requests the full page is rendered again, with
						// InitializeElements run before View.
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
		/// Performs the SaveSearchAjax action
		/// </summary>
		/// <returns>The ActionResult resulting from the performed action</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(
			AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionPerspectiveEnum? perspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string catalogTitle, string catalogReference, string mainCategoryCPV, string mainCategoryCPVText, string mainCategoryCALVALIO, string mainCategoryCALVALIOText, string supplierName, string supplierNameText, string contractingAuthName, string contractingAuthNameText, string createDateFrom, string createDateTo, AlneDex.Services.Marketplace.Contracts.Tendering.BuyerCatalogTypeDataContract? catalogType, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			// Every argument is stored in a _saveSearchAjax field first, so
			// ProcessSaveSearchAjaxBoundArguments can apply them later without taking parameters.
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
			_saveSearchAjaxCatalogTitle = catalogTitle;
			_saveSearchAjaxCatalogReference = catalogReference;
			_saveSearchAjaxMainCategoryCPV = mainCategoryCPV;
			_saveSearchAjaxMainCategoryCPVText = mainCategoryCPVText;
			_saveSearchAjaxMainCategoryCALVALIO = mainCategoryCALVALIO;
			_saveSearchAjaxMainCategoryCALVALIOText = mainCategoryCALVALIOText;
			_saveSearchAjaxSupplierName = supplierName;
			_saveSearchAjaxSupplierNameText = supplierNameText;
			_saveSearchAjaxContractingAuthName = contractingAuthName;
			_saveSearchAjaxContractingAuthNameText = contractingAuthNameText;
			// Dates arrive as strings and are parsed with DateTime.TryParse under the current
			// culture; null, empty or unparsable text, e.g. "31/31/2020", stores null instead of
			// throwing.
			DateTime tmp_createDateFrom;
			if(DateTime.TryParse(createDateFrom, out tmp_createDateFrom))
			{
				_saveSearchAjaxCreateDateFrom = tmp_createDateFrom;
			}
			else
			{
				_saveSearchAjaxCreateDateFrom = null;
			}
			// The end date follows the same rule independently, so a valid start date with an
			// invalid end date keeps the start date and sets the end date to null.
			DateTime tmp_createDateTo;
			if(DateTime.TryParse(createDateTo, out tmp_createDateTo))
			{
				_saveSearchAjaxCreateDateTo = tmp_createDateTo;
			}
			else
			{
				_saveSearchAjaxCreateDateTo = null;
			}
			_saveSearchAjaxCatalogType = catalogType;
			_saveSearchAjaxState = state;
			// With storage enabled the values go straight onto the stored model, then the current
			// context URL is updated.
			if(this.ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Without storage, a new model receives the binder as a callback to InitializeModel;
			// if storage is disabled and a model already exists, neither branch applies the stored
			// values.
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Buyer Catalog Bulk Action"));
			}
			ActionResult result = new EmptyResult();
			// Same credit and meta-action pipeline as ResetSearchAjax, with every key built from
			// "SaveSearchAjax".
			if (HasCreditsToPerformAction("BuyerCatalogManagementBulkAction.SaveSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();

					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful())
					{
						// Charged only on success, under the ScreenCode-prefixed key, while the
						// credit check uses the unprefixed one.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogManagementBulkAction.SaveSearchAjax", "BuyerCatalogManagementBulkAction", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits add a message; only non-Ajax requests get a rendered view
				// back, Ajax requests get the EmptyResult.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
	}
}
