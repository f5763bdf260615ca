/*
 * Binds the request arguments of three search-screen actions (paging, resetting and saving a
 * search over ad instances by campaign) onto the controller's node-based model. Each public action
 * first copies its arguments into per-action fields. A matching Process…BoundArguments method then
 * writes those fields into the Model nodes, either at once when model storage is on or as a
 * callback while a fresh model is built. All three actions then run the same gate: a credit check,
 * a before-action meta action, the action's Internal method, an after-action meta action, and a
 * credit charge when the action succeeded.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Global;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
{
/// <summary>
/// Writes the _changePagingStyle* fields into the model, mostly into the nodes under
/// SearchCriteria, and also PageNumber, CurrentPagingStyle, DisplayAdvancedParams and
/// SearchExecuted on the model itself. Each cast must match the node's real runtime type, or an
/// InvalidCastException is thrown. A null field overwrites any value the node already holds.
/// </summary>
protected virtual void ProcessChangePagingStyleBoundArguments()
{
((ValueNodeBase<System.Nullable<long>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.CampaignId).Value = _changePagingStyleCampaignId;
((ValueNodeBase<string, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.AllWords2Search).Value = _changePagingStyleAllWords2Search;
((ValueNodeBase<System.Nullable<System.Int32>, INode>)this.Model.PageNumber).Value = _changePagingStylePageNumber;
((ValueNodeBase<System.Nullable<System.Int64>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.StartIdx).Value = _changePagingStyleStartIdx;
((ValueNodeBase<System.Nullable<System.Int64>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.EndIdx).Value = _changePagingStyleEndIdx;
((ValueNodeBase<System.Nullable<System.Int32>, INode>)this.Model.CurrentPagingStyle).Value = _changePagingStyleCurrentPagingStyle;
((ValueNodeBase<System.Nullable<System.Boolean>, INode>)this.Model.DisplayAdvancedParams).Value = _changePagingStyleDisplayAdvancedParams;
((ValueNodeBase<System.Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.OrderParam).Value = _changePagingStyleOrderParam;
((ValueNodeBase<System.Nullable<System.Boolean>, INode>)this.Model.SearchExecuted).Value = _changePagingStyleSearchExecuted;
((ValueNodeBase<string, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Name).Value = _changePagingStyleName;
((ValueNodeBase<string, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Content).Value = _changePagingStyleContent;
((ValueNodeBase<string, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.TargetURL).Value = _changePagingStyleTargetURL;
((ValueNodeBase<string, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.OwnerCompany).Value = _changePagingStyleOwnerCompany;
((ValueNodeBase<System.Nullable<BaseStateDataContract>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.State).Value = _changePagingStyleState;
}

/// <summary>
/// Pages through the ad-instance result list. It accepts the full set of search and paging values
/// so that the model can be rebuilt from the request alone. It returns EmptyResult for an Ajax
/// request that fails the credit or before-action check, and otherwise a result from
/// ResultListGoToPageInternal or the screen view.
/// </summary>
[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public ActionResult ResultListGoToPage(
System.Nullable<AdInstanceManagementPerspectiveEnum> perspective, 
System.Nullable<long> campaignId, 
string allWords2Search, 
System.Nullable<System.Int32> pageNumber, 
System.Nullable<System.Int64> startIdx, 
System.Nullable<System.Int64> endIdx, 
System.Nullable<System.Int32> currentPagingStyle, 
System.Nullable<System.Boolean> displayAdvancedParams, 
System.Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> orderParam, 
System.Nullable<System.Boolean> searchExecuted, 
string name, 
string content, 
string targetURL, 
string ownerCompany, 
System.Nullable<BaseStateDataContract> state)
{
// The arguments are parked in fields first because ProcessResultListGoToPageBoundArguments reads
// them later. That read happens either in the storage branch below or from inside InitializeModel,
// and the binding would see stale or default values if these assignments came after those calls.
this._currentPerspective = perspective;
this._resultListGoToPageCampaignId = campaignId;
this._resultListGoToPageAllWords2Search = allWords2Search;
this._resultListGoToPagePageNumber = pageNumber;
this._resultListGoToPageStartIdx = startIdx;
this._resultListGoToPageEndIdx = endIdx;
this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
this._resultListGoToPageOrderParam = orderParam;
this._resultListGoToPageSearchExecuted = searchExecuted;
this._resultListGoToPageName = name;
this._resultListGoToPageContent = content;
this._resultListGoToPageTargetURL = targetURL;
this._resultListGoToPageOwnerCompany = ownerCompany;
this._resultListGoToPageState = state;
// With model storage on, the model is expected to exist already, so the arguments are bound onto
// it directly and the current context URL is refreshed to match.
if (ModelStorageEnabled)
{
this.ProcessResultListGoToPageBoundArguments();
this.UpdateCurrentContextUrl();
}
// Without storage and with no model yet, a new model is built. The bound-argument method is passed
// as a callback so that the request values land in the model during initialization.
if (!ModelStorageEnabled && Model == null)
{
if (!this._currentPerspective.HasValue)
{
this._currentPerspective = perspective;
}
	// Of the three actions here, only ResultListGoToPage sets this flag before building the model.
	// ResetSearchAjax and SaveSearchAjax leave it as it is.
	AvoidCallingInitTransaction = true;
	this.InitializeModel(false, ProcessResultListGoToPageBoundArguments);
	Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Instance Management"));
}
// This result stays EmptyResult when a gate fails on an Ajax request, because neither failure
// branch replaces it in that case.
ActionResult result = new EmptyResult();
// The credit key has no screen prefix here, while the charge below uses ScreenCode plus a dot. For
// example, with ScreenCode "S" the charge key becomes "S.AdInstanceManagement.ResultListGoToPage".
if (HasCreditsToPerformAction("AdInstanceManagement.ResultListGoToPage"))
{
// The Internal method and the after-action step run only when the before-action meta action
// returns true.
if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
{
result = this.ResultListGoToPageInternal();
this.ExecuteAfterActionMetaAction("ResultListGoToPage");
// Credits are charged only after the action and the after-action step have finished, and only when
// the action reports success, so a failed page change costs nothing.
if (this.IsActionSuccesful())
{
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagement.ResultListGoToPage", "AdInstanceManagement", "Community");
}
}
else
{
this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
// A full page request gets the screen re-rendered with its elements initialized, so the failure
// message can be shown. An Ajax request instead keeps the EmptyResult.
if (!this.Request.IsAjaxRequest())
{
	this.InitializeElements();
	result = View(ViewName, Model);
}
}
}
else
{
// The same rendering rule applies when credits are lacking: a view for a normal request, and
// EmptyResult for an Ajax request.
AddCreditsInsufficientMessage();
if (!this.Request.IsAjaxRequest())
{
	this.InitializeElements();
	result = View(ViewName, Model);
}
}
return result;
}

/// <summary>
/// This overload forwards to the full overload with the Default perspective and every other
/// argument null. As a result, the binding step clears all the search and paging nodes it writes.
/// </summary>
public ActionResult ResultListGoToPage()
{
return ResultListGoToPage(new System.Nullable<AdInstanceManagementPerspectiveEnum>(AdInstanceManagementPerspectiveEnum.Default), default(System.Nullable<long>), ((string)null), default(System.Nullable<System.Int32>), default(System.Nullable<System.Int64>), default(System.Nullable<System.Int64>), default(System.Nullable<System.Int32>), default(System.Nullable<System.Boolean>), default(System.Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract>), default(System.Nullable<System.Boolean>), ((string)null), ((string)null), ((string)null), ((string)null), default(System.Nullable<BaseStateDataContract>));
}

/// <summary>
/// Same mapping as ProcessChangePagingStyleBoundArguments, but it reads the _resultListGoToPage*
/// fields. It is called directly when storage is on, or by InitializeModel as the callback.
/// </summary>
protected virtual void ProcessResultListGoToPageBoundArguments()
{
((ValueNodeBase<System.Nullable<long>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.CampaignId).Value = _resultListGoToPageCampaignId;
((ValueNodeBase<string, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.AllWords2Search).Value = _resultListGoToPageAllWords2Search;
((ValueNodeBase<System.Nullable<System.Int32>, INode>)this.Model.PageNumber).Value = _resultListGoToPagePageNumber;
((ValueNodeBase<System.Nullable<System.Int64>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.StartIdx).Value = _resultListGoToPageStartIdx;
((ValueNodeBase<System.Nullable<System.Int64>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.EndIdx).Value = _resultListGoToPageEndIdx;
((ValueNodeBase<System.Nullable<System.Int32>, INode>)this.Model.CurrentPagingStyle).Value = _resultListGoToPageCurrentPagingStyle;
((ValueNodeBase<System.Nullable<System.Boolean>, INode>)this.Model.DisplayAdvancedParams).Value = _resultListGoToPageDisplayAdvancedParams;
((ValueNodeBase<System.Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.OrderParam).Value = _resultListGoToPageOrderParam;
((ValueNodeBase<System.Nullable<System.Boolean>, INode>)this.Model.SearchExecuted).Value = _resultListGoToPageSearchExecuted;
((ValueNodeBase<string, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Name).Value = _resultListGoToPageName;
((ValueNodeBase<string, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.Content).Value = _resultListGoToPageContent;
((ValueNodeBase<string, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.TargetURL).Value = _resultListGoToPageTargetURL;
((ValueNodeBase<string, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.OwnerCompany).Value = _resultListGoToPageOwnerCompany;
((ValueNodeBase<System.Nullable<BaseStateDataContract>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.State).Value = _resultListGoToPageState;
}

/// <summary>
/// Resets the search through the same credit and meta-action gate. Of the search criteria, only the
/// campaign id is taken from the request.
/// </summary>
[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public ActionResult ResetSearchAjax(
System.Nullable<AdInstanceManagementPerspectiveEnum> perspective, 
System.Nullable<long> campaignId)
{
this._currentPerspective = perspective;
this._resetSearchAjaxCampaignId = campaignId;
if (ModelStorageEnabled)
{
// Only CampaignId is written here, so every other criterion keeps whatever the stored model holds
// until ResetSearchAjaxInternal acts on it.
this.ProcessResetSearchAjaxBoundArguments();
this.UpdateCurrentContextUrl();
}
if (!ModelStorageEnabled && Model == null)
{
if (!this._currentPerspective.HasValue)
{
this._currentPerspective = perspective;
}
	// A model built here gets only the campaign id from the request. Every other node keeps
	// whatever value InitializeModel gives it.
	this.InitializeModel(false, ProcessResetSearchAjaxBoundArguments);
	Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Instance Management"));
}
ActionResult result = new EmptyResult();
if (HasCreditsToPerformAction("AdInstanceManagement.ResetSearchAjax"))
{
if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
{
// The after-action step and the credit charge below depend on this call, as they do in
// ResultListGoToPage.
result = this.ResetSearchAjaxInternal();
this.ExecuteAfterActionMetaAction("ResetSearchAjax");
if (this.IsActionSuccesful())
{
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagement.ResetSearchAjax", "AdInstanceManagement", "Community");
}
}
else
{
this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
if (!this.Request.IsAjaxRequest())
{
	this.InitializeElements();
	result = View(ViewName, Model);
}
}
}
else
{
AddCreditsInsufficientMessage();
if (!this.Request.IsAjaxRequest())
{
	this.InitializeElements();
	result = View(ViewName, Model);
}
}
return result;
}

/// <summary>
/// Forwards with the Default perspective and a null campaign id, which clears the CampaignId node
/// when the binding runs.
/// </summary>
public ActionResult ResetSearchAjax()
{
return ResetSearchAjax(new System.Nullable<AdInstanceManagementPerspectiveEnum>(AdInstanceManagementPerspectiveEnum.Default), default(System.Nullable<long>));
}

/// <summary>
/// Takes only _resetSearchAjaxCampaignId, so the campaign filter survives a reset when the request
/// supplies it.
/// </summary>
protected virtual void ProcessResetSearchAjaxBoundArguments()
{
((ValueNodeBase<System.Nullable<long>, INode>)((ValueNodeBase<AdInstanceByCampaignIndexedSearchQueryParametersModel, INode>)this.Model.SearchCriteria).Value.CampaignId).Value = _resetSearchAjaxCampaignId;
}

/// <summary>
/// Saves the current search. It takes the same search and paging values as ResultListGoToPage, plus
/// a popupModelKey, and passes through the same gate.
/// </summary>
[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public ActionResult SaveSearchAjax(
System.Nullable<AdInstanceManagementPerspectiveEnum> perspective, 
string popupModelKey, 
System.Nullable<long> campaignId, 
string allWords2Search, 
System.Nullable<System.Int32> pageNumber, 
System.Nullable<System.Int64> startIdx, 
System.Nullable<System.Int64> endIdx, 
System.Nullable<System.Int32> currentPagingStyle, 
System.Nullable<System.Boolean> displayAdvancedParams, 
System.Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> orderParam, 
System.Nullable<System.Boolean> searchExecuted, 
string name, 
string content, 
string targetURL, 
string ownerCompany, 
System.Nullable<BaseStateDataContract> state)
{
this._currentPerspective = perspective;
// popupModelKey is kept in its own field alongside the search values, for code outside this action
// to use.
this._saveSearchAjaxPopupModelKey = popupModelKey;
this._saveSearchAjaxCampaignId = campaignId;
this._saveSearchAjaxAllWords2Search = allWords2Search;
this._saveSearchAjaxPageNumber = pageNumber;
this._saveSearchAjaxStartIdx = startIdx;
this._saveSearchAjaxEndIdx = endIdx;
this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
this._saveSearchAjaxOrderParam = orderParam;
this._saveSearchAjaxSearchExecuted = searchExecuted;
this._saveSearchAjaxName = name;
this._saveSearchAjaxContent = content;
this._saveSearchAjaxTargetURL = targetURL;
this._saveSearchAjaxOwnerCompany = ownerCompany;
this._saveSearchAjaxState = state;
if (ModelStorageEnabled)
{
this.ProcessSaveSearchAjaxBoundArguments();
this.UpdateCurrentContextUrl();
}
if (!ModelStorageEnabled && Model == null)
{
if (!this._currentPerspective.HasValue)
{
this._currentPerspective = perspective;
}
	// The model is built with ProcessSaveSearchAjaxBoundArguments as its callback, so the
	// request's search values are applied before SaveSearchAjaxInternal runs.
	this.InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
	Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Instance Management"));
}
ActionResult result = new EmptyResult();
if (HasCreditsToPerformAction("AdInstanceManagement.SaveSearchAjax"))
{
if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
{
// The credit charge for saving uses the key ScreenCode + ".AdInstanceManagement.SaveSearchAjax"
// and is made only when IsActionSuccesful reports success after this call.
result = this.SaveSearchAjaxInternal();
this.ExecuteAfterActionMetaAction("SaveSearchAjax");
if (this.IsActionSuccesful())
{
Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagement.SaveSearchAjax", "AdInstanceManagement", "Community");
}
}
else
{
this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
if (!this.Request.IsAjaxRequest())
{
	this.InitializeElements();
	result = View(ViewName, Model);
}
}
}
else
{
AddCreditsInsufficientMessage();
if (!this.Request.IsAjaxRequest())
{
	this.InitializeElements();
	result = View(ViewName, Model);
}
}
return result;
}

/// <summary>
/// Forwards with the Default perspective and null for the popup key and for every search and paging
/// value.
/// </summary>
public ActionResult SaveSearchAjax()
{
return SaveSearchAjax(new System.Nullable<AdInstanceManagementPerspectiveEnum>(AdInstanceManagementPerspectiveEnum.Default), ((string)null), default(System.Nullable<long>), ((string)null), default(System.Nullable<System.Int32>), default(System.Nullable<System.Int64>), default(System.Nullable<System.Int64>), default(System.Nullable<System.Int32>), default(System.Nullable<System.Boolean>), default(System.Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract>), default(System.Nullable<System.Boolean>), ((string)null), ((string)null), ((string)null), ((string)null), default(System.Nullable<BaseStateDataContract>));
}
}
}
