using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Translations;
using AlneDex.CertificateValidator.Client;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase <global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementModel>
{
/// <summary>
/// Invokes the controller action 'ChangePagingStyle' without passing any parameters.
/// This method is required because the MVC framework does not handle well actions with default parameters.
/// </summary>
/// <returns>The ActionResult that originates from executing the controller action.</returns>

public System.Web.Mvc.ActionResult ChangePagingStyle()
{
return ChangePagingStyle(
new System.Nullable<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum>(global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum.@Default),
(string)null,
(System.Nullable<int>)null,
(System.Nullable<long>)null,
(System.Nullable<long>)null,
(System.Nullable<int>)null,
(System.Nullable<bool>)null,
(System.Nullable<global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract>)null,
(System.Nullable<bool>)null,
(string)null,
(string)null,
(string)null,
(System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>)null);

}

/// <summary>
/// Processes model bound parameters for controller action 'ChangePagingStyle'.
/// </summary>
protected virtual void ProcessChangePagingStyleBoundArguments()
{
Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
Model.PageNumber.Value = _changePagingStylePageNumber;
Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
Model.SearchCriteria.Value.Country.Value = _changePagingStyleCountry;
Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
}

/// <summary>
/// This action is used to refresh a module's current state
/// </summary>
/// <param name="perspective"> in parameter: perspective </param>
/// <param name="allWords2Search"> in parameter: allWords2Search </param>
/// <param name="pageNumber"> in parameter: pageNumber </param>
/// <param name="startIdx"> in parameter: startIdx </param>
/// <param name="endIdx"> in parameter: endIdx </param>
/// <param name="currentPagingStyle"> in parameter: currentPagingStyle </param>
/// <param name="displayAdvancedParams"> in parameter: displayAdvancedParams </param>
/// <param name="orderParam"> in parameter: orderParam </param>
/// <param name="searchExecuted"> in parameter: searchExecuted </param>
/// <param name="name"> in parameter: name </param>
/// <param name="description"> in parameter: description </param>
/// <param name="country"> in parameter: country </param>
/// <param name="state"> in parameter: state </param>
/// <returns>ActionResult</returns>

[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public System.Web.Mvc.ActionResult ResultListGoToPage(System.Nullable<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, string name, string description, string country, global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
{
// Every argument is copied into a per-action field before any model exists, because
// ProcessResultListGoToPageBoundArguments reads these fields later, either at once when model
// storage is on or as a callback passed to InitializeModel when it is off.
_currentPerspective = perspective;
_resultListGoToPageAllWords2Search = allWords2Search;
_resultListGoToPagePageNumber = pageNumber;
_resultListGoToPageStartIdx = startIdx;
_resultListGoToPageEndIdx = endIdx;
_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
_resultListGoToPageOrderParam = orderParam;
_resultListGoToPageSearchExecuted = searchExecuted;
_resultListGoToPageName = name;
_resultListGoToPageDescription = description;
_resultListGoToPageCountry = country;
_resultListGoToPageState = state;
// With model storage on, the stored model is overwritten here with the request values on every
// call, so a null argument clears the matching criterion rather than keeping the stored one.
if (ModelStorageEnabled)
{
// Bound arguments must be applied before UpdateCurrentContextUrl so that the context URL is built
// from the new criteria and page, not the previous ones.
ProcessResultListGoToPageBoundArguments();
UpdateCurrentContextUrl();
}
// This branch runs only when storage is off and no model exists yet; the bound arguments are
// applied through the InitializeModel callback instead of the storage branch above, so they are
// applied once on either path.
if (!ModelStorageEnabled && (Model == null))
{
// _currentPerspective was just set from perspective, so this assignment changes nothing when
// perspective itself is null.
if (!_currentPerspective.HasValue)
{
_currentPerspective = perspective;
}
// Set before InitializeModel so that initialization does not start the initial transaction for a
// paging request.
AvoidCallingInitTransaction = true;
InitializeModel(false, ProcessResultListGoToPageBoundArguments);
// The page name is set after InitializeModel because initialization builds the model and would
// otherwise leave it without this label.
Model.CurrentPageName=new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
}
// An EmptyResult is what an AJAX caller receives when credits or the before-hook fail, since the
// view is rendered only for non-AJAX requests.
ActionResult returnValue = new EmptyResult();
// The credit check comes first, so neither hook nor the action runs without credits; its key has
// no ScreenCode prefix, unlike the key recorded after success.
if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagement.ResultListGoToPage"))
{
if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
{
// The after-hook runs whenever the action returns, even when it did not succeed, but credit use is
// recorded only when IsActionSuccesful reports success.
returnValue = ResultListGoToPageInternal();
ExecuteAfterActionMetaAction("ResultListGoToPage");
if (IsActionSuccesful())
{
// The recorded key is ScreenCode followed by
// ".AdministrativeDossierTemplateManagement.ResultListGoToPage", so the same action on another
// screen is counted separately.
CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateManagement.ResultListGoToPage", "AdministrativeDossierTemplateManagement", "Community");
}
}
else
{
// A failed before-hook skips both the action and the after-hook; only a message is added.
AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
if (!Request.IsAjaxRequest())
{
// InitializeElements must run before View so the full page can render with the message and the
// current model.
InitializeElements();
returnValue = View(ViewName, Model);
}
}
}
else
{
AddCreditsInsufficientMessage();
if (!Request.IsAjaxRequest())
{
InitializeElements();
returnValue = View(ViewName, Model);
}
}
return returnValue;

}

/// <summary>
/// Invokes the controller action 'ResultListGoToPage' without passing any parameters.
/// This method is required because the MVC framework does not handle well actions with default parameters.
/// </summary>
/// <returns>The ActionResult that originates from executing the controller action.</returns>

public System.Web.Mvc.ActionResult ResultListGoToPage()
{
// Only perspective has a value (Default); every other criterion is passed as null, so with model
// storage on this clears the stored search criteria and paging.
return ResultListGoToPage(
new System.Nullable<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum>(global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum.@Default),
(string)null,
(System.Nullable<int>)null,
(System.Nullable<long>)null,
(System.Nullable<long>)null,
(System.Nullable<int>)null,
(System.Nullable<bool>)null,
(System.Nullable<global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract>)null,
(System.Nullable<bool>)null,
(string)null,
(string)null,
(string)null,
(System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>)null);

}

/// <summary>
/// Processes model bound parameters for controller action 'ResultListGoToPage'.
/// </summary>
protected virtual void ProcessResultListGoToPageBoundArguments()
{
// Each line maps a request field onto the model, overwriting the model value with null when the
// argument was absent; StartIdx and EndIdx are set directly and are not derived from PageNumber
// here.
Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
Model.PageNumber.Value = _resultListGoToPagePageNumber;
Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
Model.SearchCriteria.Value.Country.Value = _resultListGoToPageCountry;
Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
}

/// <summary>
/// This action is used to refresh a module's current state
/// </summary>
/// <param name="perspective"> in parameter: perspective </param>
/// <returns>ActionResult</returns>

[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public System.Web.Mvc.ActionResult ResetSearchAjax(System.Nullable<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum> perspective)
{
// This action takes no search arguments, so unlike the other actions there is nothing to bind and
// no call to UpdateCurrentContextUrl when storage is on.
_currentPerspective = perspective;
if (!ModelStorageEnabled && (Model == null))
{
if (!_currentPerspective.HasValue)
{
_currentPerspective = perspective;
}
// A null callback is passed because no request values need to be applied to a fresh model;
// AvoidCallingInitTransaction is left unchanged here, unlike in ResultListGoToPage.
InitializeModel(false, null);
Model.CurrentPageName=new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
}
ActionResult returnValue = new EmptyResult();
// Same order as the other actions: credit check, then the before-hook, the action, the after-hook,
// and credit recording only on success.
if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagement.ResetSearchAjax"))
{
if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
{
returnValue = ResetSearchAjaxInternal();
ExecuteAfterActionMetaAction("ResetSearchAjax");
if (IsActionSuccesful())
{
CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateManagement.ResetSearchAjax", "AdministrativeDossierTemplateManagement", "Community");
}
}
else
{
AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
if (!Request.IsAjaxRequest())
{
InitializeElements();
returnValue = View(ViewName, Model);
}
}
}
else
{
AddCreditsInsufficientMessage();
if (!Request.IsAjaxRequest())
{
InitializeElements();
returnValue = View(ViewName, Model);
}
}
return returnValue;

}

/// <summary>
/// Invokes the controller action 'ResetSearchAjax' without passing any parameters.
/// This method is required because the MVC framework does not handle well actions with default parameters.
/// </summary>
/// <returns>The ActionResult that originates from executing the controller action.</returns>

public System.Web.Mvc.ActionResult ResetSearchAjax()
{
return ResetSearchAjax(
new System.Nullable<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum>(global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum.@Default));

}

/// <summary>
/// This action is used to refresh a module's current state
/// </summary>
/// <param name="perspective"> in parameter: perspective </param>
/// <param name="popupModelKey"> in parameter: popupModelKey </param>
/// <param name="allWords2Search"> in parameter: allWords2Search </param>
/// <param name="pageNumber"> in parameter: pageNumber </param>
/// <param name="startIdx"> in parameter: startIdx </param>
/// <param name="endIdx"> in parameter: endIdx </param>
/// <param name="currentPagingStyle"> in parameter: currentPagingStyle </param>
/// <param name="displayAdvancedParams"> in parameter: displayAdvancedParams </param>
/// <param name="orderParam"> in parameter: orderParam </param>
/// <param name="searchExecuted"> in parameter: searchExecuted </param>
/// <param name="name"> in parameter: name </param>
/// <param name="description"> in parameter: description </param>
/// <param name="country"> in parameter: country </param>
/// <param name="state"> in parameter: state </param>
/// <returns>ActionResult</returns>

[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public System.Web.Mvc.ActionResult SaveSearchAjax(System.Nullable<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, System.Nullable<bool> searchExecuted, string name, string description, string country, global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
{
_currentPerspective = perspective;
// popupModelKey is stored here but is not among the values ProcessSaveSearchAjaxBoundArguments
// copies onto the model, so it reaches only code that reads _saveSearchAjaxPopupModelKey directly.
_saveSearchAjaxPopupModelKey = popupModelKey;
_saveSearchAjaxAllWords2Search = allWords2Search;
_saveSearchAjaxPageNumber = pageNumber;
_saveSearchAjaxStartIdx = startIdx;
_saveSearchAjaxEndIdx = endIdx;
_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
_saveSearchAjaxOrderParam = orderParam;
_saveSearchAjaxSearchExecuted = searchExecuted;
_saveSearchAjaxName = name;
_saveSearchAjaxDescription = description;
_saveSearchAjaxCountry = country;
_saveSearchAjaxState = state;
if (ModelStorageEnabled)
{
// Criteria are applied to the model before SaveSearchAjaxInternal runs, so the search that is
// saved reflects this request's values.
ProcessSaveSearchAjaxBoundArguments();
UpdateCurrentContextUrl();
}
if (!ModelStorageEnabled && (Model == null))
{
if (!_currentPerspective.HasValue)
{
_currentPerspective = perspective;
}
// AvoidCallingInitTransaction is not set before this call, unlike in ResultListGoToPage, so
// initialization here behaves according to its current value.
InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
Model.CurrentPageName=new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
}
ActionResult returnValue = new EmptyResult();
if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagement.SaveSearchAjax"))
{
if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
{
returnValue = SaveSearchAjaxInternal();
ExecuteAfterActionMetaAction("SaveSearchAjax");
if (IsActionSuccesful())
{
// Credit use is recorded under a key that includes ScreenCode, while the earlier check used the
// key without it.
CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateManagement.SaveSearchAjax", "AdministrativeDossierTemplateManagement", "Community");
}
}
else
{
AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
if (!Request.IsAjaxRequest())
{
InitializeElements();
returnValue = View(ViewName, Model);
}
}
}
else
{
AddCreditsInsufficientMessage();
if (!Request.IsAjaxRequest())
{
InitializeElements();
returnValue = View(ViewName, Model);
}
}
return returnValue;

}

/// <summary>
/// Invokes the controller action 'SaveSearchAjax' without passing any parameters.
/// This method is required because the MVC framework does not handle well actions with default parameters.
/// </summary>
/// <returns>The ActionResult that originates from executing the controller action.</returns>

public System.Web.Mvc.ActionResult SaveSearchAjax()
{
// The second argument is popupModelKey and is also null; the argument order differs from
// ResultListGoToPage by this extra string.
return SaveSearchAjax(
new System.Nullable<global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum>(global::AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum.@Default),
(string)null,
(string)null,
(System.Nullable<int>)null,
(System.Nullable<long>)null,
(System.Nullable<long>)null,
(System.Nullable<int>)null,
(System.Nullable<bool>)null,
(System.Nullable<global::AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryOrderParamDataContract>)null,
(System.Nullable<bool>)null,
(string)null,
(string)null,
(string)null,
(System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>)null);

}

}

}
