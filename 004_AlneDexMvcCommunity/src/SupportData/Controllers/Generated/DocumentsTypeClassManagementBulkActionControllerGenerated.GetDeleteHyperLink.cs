/*
 * Builds a relative link for the Delete action of this bulk action screen, picks page and package
 * ids from the current perspective, and exposes four GET/POST actions that share one request
 * pipeline. Each action first stores its arguments in its own fields. When ModelStorageEnabled is
 * true, it also copies them onto Model and calls UpdateCurrentContextUrl. It then checks credits,
 * runs the before meta action, calls the matching Internal method and runs the after meta action,
 * charging credits only when IsActionSuccesful returns true. A refusal adds a message and, outside
 * Ajax requests, renders ViewName again with Model, while Ajax callers get an EmptyResult. The
 * link's query keys carry the same names as the search and paging parameters these actions take.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewData.DataColumn;
using Fenlalio.CommonLibrary.MvcLib.ViewData.Instructions;
using Fenlalio.CommonLibrary.MvcLib.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.XmlNames;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.MvcBase.Enumeration;
using Fenlalio.CommonLibrary.MvcBase.EventArguments;
using Fenlalio.CommonLibrary.MvcBase.Session;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers.FileDownload;
using Fenlalio.CommonLibrary.DocumentsManager.DocumentsUpload;

using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
/// <summary>
/// Controller for the meta class erd.model.documents.type.class ; Project: Support data
/// </summary>
public abstract partial class DocumentsTypeClassManagementBulkActionControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementBulkActionModel>
{






























	/// <summary>
	/// Returns a relative path, not an absolute URL. The query always opens with Perspective, then
	/// adds each search and paging value that is present in a fixed order. For example, with only
	/// PageNumber and SearchExecuted set, the result has the shape
	/// SupportData/DocumentsTypeClassManagementBulkAction/Delete?Perspective=…&amp;PageNumber=…&amp;SearchExecuted=…,
	/// and with nothing else set it ends right after the Perspective value.
	/// </summary>
	protected virtual String GetDeleteHyperLink()
	{

		StringBuilder hyperLink = new StringBuilder();

		hyperLink.Append("SupportData/DocumentsTypeClassManagementBulkAction/Delete");


		// Perspective is written unconditionally and unescaped, and it opens the query with '?',
		// so every later pair joins with '&'.
		hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

		// Starts false and is never set true, so each Append below writes '&'. The ternaries and
		// the resets leave the output unchanged.
		Boolean firstParameter = false;
		// Both wrapper levels are checked, so either a missing criteria block or a missing word
		// value skips the pair.
		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
		{

			hyperLink.Append(firstParameter ? '?' : '&');
			// Only the search words are percent-escaped, since free text can hold spaces, '&' or
			// '='. Text such as a&b is written as a%26b and stays one value. Every other value is
			// formatted as it stands.
			hyperLink.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
			firstParameter = false;
		}

		if (Model.PageNumber.HasValue)
		{

			hyperLink.Append(firstParameter ? '?' : '&');
			// The wrapper itself is formatted here, not its Value, so the text comes from the
			// wrapper's own string conversion.
			hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
			firstParameter = false;
		}

		// StartIdx and EndIdx are added independently, so a link can carry one index without the
		// other.
		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
		{

			hyperLink.Append(firstParameter ? '?' : '&');
			hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
			firstParameter = false;
		}

		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
		{

			hyperLink.Append(firstParameter ? '?' : '&');
			hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
			firstParameter = false;
		}

		if (Model.CurrentPagingStyle.HasValue)
		{

			hyperLink.Append(firstParameter ? '?' : '&');
			hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
			firstParameter = false;
		}

		if (Model.DisplayAdvancedParams.HasValue)
		{

			hyperLink.Append(firstParameter ? '?' : '&');
			hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
			firstParameter = false;
		}

		if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
		{

			hyperLink.Append(firstParameter ? '?' : '&');
			hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
			firstParameter = false;
		}

		// SearchExecuted comes last, matching the order of the actions' parameters below.
		if (Model.SearchExecuted.HasValue)
		{

			hyperLink.Append(firstParameter ? '?' : '&');
			hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
			firstParameter = false;
		}

		return hyperLink.ToString();
	}

	/// <summary>
	/// <see cref="MVCControllerBase.GetHyperLink"/>
	/// </summary>
	protected override String GetHyperLink()
	{
		String retVal = null;

		// Stays null unless a model exists and its InitAction is Content. A null model or any
		// other InitAction yields no link.
		if((Model != null) && (Model.InitAction == DocumentsTypeClassManagementBulkActionInitActionEnum.Content))
		{
			retVal =  GetDeleteHyperLink();
		}

		return retVal;
	}

	/// <summary>
	/// <see cref="MVCControllerBase.GetPageId"/>
	/// </summary>
	protected override String GetPageId()
	{
		String retVal = null;
		// A null model falls back to the SearchForm id. A model whose perspective is neither
		// SearchForm nor Delete gets null.
		if (Model != null)
		{
			if(Model.CurrentPerspective == DocumentsTypeClassManagementBulkActionPerspectiveEnum.SearchForm)
            {
				retVal = "12003648";
            }
			else if(Model.CurrentPerspective == DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete)
            {
				retVal = "12003657";
            }
		}
		else
		{
			retVal =  "12003648";
		}
		return retVal;

	}

	/// <summary>
	/// <see cref="MVCControllerBase.GetPackageId"/>
	/// </summary>
	protected override String GetPackageId()
	{
		String retVal = null;

		// Unlike GetPageId, a null model gives null here rather than the SearchForm value. Each
		// package id is the matching page id with the support.data. prefix.
		if(Model != null)
		{
			if(Model.CurrentPerspective == DocumentsTypeClassManagementBulkActionPerspectiveEnum.SearchForm)
			{
				retVal =  "support.data.12003648";
			}
			else if(Model.CurrentPerspective == DocumentsTypeClassManagementBulkActionPerspectiveEnum.Delete)
			{
				retVal =  "support.data.12003657";
			}
		}

		return retVal;
	}

	/// <summary>
	/// Binding runs before the credit and meta action checks. When ModelStorageEnabled is true, the
	/// model and the context URL keep the new paging values even if the action is then refused. The
	/// nine parameters match the query keys GetDeleteHyperLink writes.
	/// </summary>
	[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult ChangePagingStyle(System.Nullable<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementBulkActionPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted)
	{
		// Bound properties
		this._currentPerspective = perspective;
		// Each action has its own prefixed set of fields, so the processing method of one action
		// never reads values bound by another.
		this._changePagingStyleAllWords2Search = allWords2Search;
		this._changePagingStylePageNumber = pageNumber;
		this._changePagingStyleStartIdx = startIdx;
		this._changePagingStyleEndIdx = endIdx;
		this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
		this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
		this._changePagingStyleOrderParam = orderParam;
		this._changePagingStyleSearchExecuted = searchExecuted;

		// Bound properties -- write to the model
		if (ModelStorageEnabled)
		{
			// Skipped entirely when model storage is off. The arguments then live only in the
			// fields above.
			ProcessChangePagingStyleBoundArguments();
				
			UpdateCurrentContextUrl();
			
		}

		// Default result: a refused Ajax request returns this empty body, because the view
		// branches below run only for full page requests.
		System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();

		// The credit check uses the bare action key, while the deduction below prefixes it with
		// ScreenCode.
		if(HasCreditsToPerformAction("DocumentsTypeClassManagementBulkAction.ChangePagingStyle"))
		{
			if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
			{
				retVal = ChangePagingStyleInternal();
                // The after meta action runs whether or not the action succeeded. Only the credit
                // deduction depends on IsActionSuccesful.
                ExecuteAfterActionMetaAction("ChangePagingStyle");
                if (IsActionSuccesful())
                {
                    // Deduct the credits spent with the action
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagementBulkAction.ChangePagingStyle", "DocumentsTypeClassManagementBulkAction", "Community");
                }
			}
			else
			{
				// A refused before meta action charges nothing and leaves
				// ChangePagingStyleInternal uncalled.
				AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
				// Only full page requests render again. For them InitializeElements runs first,
				// then ViewName is shown with the current Model, including any values bound above.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
		}
		else
		{
			// Insufficient credits are reported the same way as a failed before meta action, and
			// nothing is charged.
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				retVal = View(ViewName, Model);
			}
		}

		return retVal;
	}

	/// <summary>
	/// <see cref="MVCControllerBase.ProcessBoundArguments"/>
	/// </summary>
	protected virtual void ProcessChangePagingStyleBoundArguments()
	{
		// Bound properties -> Model
		Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
		// Each argument is copied without a HasValue check, so an omitted request value is passed
		// on as null rather than skipped. Unlike GetDeleteHyperLink, SearchCriteria is read
		// through Value directly here.
		Model.PageNumber.Value = _changePagingStylePageNumber;
		Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
		Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
		Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
		Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
		Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
		Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
	}

	/// <summary>
	/// Follows the same order of binding, credit check, meta actions and deduction as
	/// ChangePagingStyle, using its own fields and action key.
	/// </summary>
	[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult ResultListGoToPage(System.Nullable<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementBulkActionPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted)
	{
		// Bound properties
		this._currentPerspective = perspective;
		this._resultListGoToPageAllWords2Search = allWords2Search;
		this._resultListGoToPagePageNumber = pageNumber;
		this._resultListGoToPageStartIdx = startIdx;
		this._resultListGoToPageEndIdx = endIdx;
		this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
		this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
		this._resultListGoToPageOrderParam = orderParam;
		this._resultListGoToPageSearchExecuted = searchExecuted;

		// Bound properties -- write to the model
		if (ModelStorageEnabled)
		{
			ProcessResultListGoToPageBoundArguments();
				
			UpdateCurrentContextUrl();
			
		}

		System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();

		if(HasCreditsToPerformAction("DocumentsTypeClassManagementBulkAction.ResultListGoToPage"))
		{
			if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
			{
				retVal = ResultListGoToPageInternal();
                ExecuteAfterActionMetaAction("ResultListGoToPage");
                if (IsActionSuccesful())
                {
                    // Deduct the credits spent with the action
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagementBulkAction.ResultListGoToPage", "DocumentsTypeClassManagementBulkAction", "Community");
                }
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				retVal = View(ViewName, Model);
			}
		}

		return retVal;
	}

	/// <summary>
	/// <see cref="MVCControllerBase.ProcessBoundArguments"/>
	/// </summary>
	protected virtual void ProcessResultListGoToPageBoundArguments()
	{
		// Bound properties -> Model
		Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
		// Copies the same model members in the same order as
		// ProcessChangePagingStyleBoundArguments. A member added to one copy must be added to the
		// others to keep the actions' model state the same.
		Model.PageNumber.Value = _resultListGoToPagePageNumber;
		Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
		Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
		Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
		Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
		Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
		Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
	}

	/// <summary>
	/// Takes only the perspective and never writes to the model or calls UpdateCurrentContextUrl,
	/// so the model is untouched before ResetSearchAjaxInternal runs.
	/// </summary>
	[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult ResetSearchAjax(System.Nullable<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementBulkActionPerspectiveEnum> perspective)
	{
		// Bound properties
		this._currentPerspective = perspective;

		System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();

		if(HasCreditsToPerformAction("DocumentsTypeClassManagementBulkAction.ResetSearchAjax"))
		{
			if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
			{
				retVal = ResetSearchAjaxInternal();
                ExecuteAfterActionMetaAction("ResetSearchAjax");
                if (IsActionSuccesful())
                {
                    // Deduct the credits spent with the action
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagementBulkAction.ResetSearchAjax", "DocumentsTypeClassManagementBulkAction", "Community");
                }
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				retVal = View(ViewName, Model);
			}
		}

		return retVal;
	}

	/// <summary>
	/// Besides the search state, this action takes popupModelKey, which is kept only in its field.
	/// The bound argument step below does not copy it to the model.
	/// </summary>
	[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult SaveSearchAjax(System.Nullable<AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementBulkActionPerspectiveEnum> perspective, System.String popupModelKey, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.SupportData.DocumentsTypeClassSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted)
	{
		// Bound properties
		this._currentPerspective = perspective;
		this._saveSearchAjaxPopupModelKey = popupModelKey;
		this._saveSearchAjaxAllWords2Search = allWords2Search;
		this._saveSearchAjaxPageNumber = pageNumber;
		this._saveSearchAjaxStartIdx = startIdx;
		this._saveSearchAjaxEndIdx = endIdx;
		this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
		this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
		this._saveSearchAjaxOrderParam = orderParam;
		this._saveSearchAjaxSearchExecuted = searchExecuted;

		// Bound properties -- write to the model
		if (ModelStorageEnabled)
		{
			ProcessSaveSearchAjaxBoundArguments();
				
			UpdateCurrentContextUrl();
			
		}

		System.Web.Mvc.ActionResult retVal = new System.Web.Mvc.EmptyResult();

		if(HasCreditsToPerformAction("DocumentsTypeClassManagementBulkAction.SaveSearchAjax"))
		{
			if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
			{
				retVal = SaveSearchAjaxInternal();
                ExecuteAfterActionMetaAction("SaveSearchAjax");
                if (IsActionSuccesful())
                {
                    // Deduct the credits spent with the action
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagementBulkAction.SaveSearchAjax", "DocumentsTypeClassManagementBulkAction", "Community");
                }
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(ViewName, Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				retVal = View(ViewName, Model);
			}
		}

		return retVal;
	}

	/// <summary>
	/// <see cref="MVCControllerBase.ProcessBoundArguments"/>
	/// </summary>
	protected virtual void ProcessSaveSearchAjaxBoundArguments()
	{
		// Bound properties -> Model
		Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
		Model.PageNumber.Value = _saveSearchAjaxPageNumber;
		Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
		Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
		Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
		Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
		Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
		Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
	}
}
}
