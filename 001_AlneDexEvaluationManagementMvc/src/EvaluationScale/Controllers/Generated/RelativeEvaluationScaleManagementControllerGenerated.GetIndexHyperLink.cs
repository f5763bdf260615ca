/*
 * Builds the return URL and page identifiers for the relative evaluation scale management screen,
 * and handles two list actions: changing the paging style and going to a result page. Each action
 * first copies its request arguments into private fields. It then applies them to a stored model
 * right away, or hands its apply method to model initialization as a callback, so the fields must
 * be set before either path runs. A credit check and before/after meta actions then gate the
 * internal handler, and a failed gate either re-renders the view or, for Ajax, returns an empty
 * result. GetHyperLink rebuilds the Index URL from the same model values, so the link carries the
 * current search, paging and ordering state.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data_Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessLogicInterface;
using Fenlalio.CommonLibrary.BusinessLogic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Customizations;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.Services.Contracts.Interfaces;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Services;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.EvaluationManagement.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts.Services;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.TenderingFacilities;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Services;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport.Services;
using AlneDex.Services.Marketplace.Contracts.TenderingFacilities.Services;
using AlneDex.Services.Marketplace.Contracts.Services;

using Fenlalio.CommonLibrary.MvcLib.Models.Customizations;



using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Helpers;
using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers;



namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
public abstract partial class RelativeEvaluationScaleManagementControllerGenerated : EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
{
#region hyper link setters

/// <summary>
/// Rebuilds the Index URL from the model so the current screen state can be restored. The path and
/// Perspective come first, then each optional parameter in a fixed order. A parameter is written
/// only when its wrapper HasValue, and search-criteria parameters also need SearchCriteria to have
/// a value. For instance, with only PageNumber set, the result is the Index path followed by
/// ?Perspective=… and then &amp;PageNumber=….
/// </summary>
protected virtual string GetIndexHyperLink()
{
    StringBuilder lUrl = new StringBuilder();
    lUrl.Append("EvaluationScale/RelativeEvaluationScaleManagement/Index");
    // Perspective is always written, so the query string is already opened with '?' and every
    // later parameter has to be joined with '&'.
    lUrl.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
    // Starts false and is never set to true, so each ternary below always picks '&', which fits
    // the '?' already written with Perspective.
    bool lIsFirst = false;
    if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        // Free-text values (the all-words search, Name and Description) are URL-encoded; numeric,
        // boolean and enum values are written through their string form without encoding.
        lUrl.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
        lIsFirst = false;
    }
    if (Model.PageNumber.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        lUrl.AppendFormat("PageNumber={0}", Model.PageNumber);
        lIsFirst = false;
    }
    // StartIdx, EndIdx, OrderParam, Name, Description and InputType are read through a cast to the
    // generated search-parameters type, so the criteria object must be of that type for these
    // reads to succeed.
    if (Model.SearchCriteria.HasValue && ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        lUrl.AppendFormat("StartIdx={0}", ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx);
        lIsFirst = false;
    }
    if (Model.SearchCriteria.HasValue && ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        lUrl.AppendFormat("EndIdx={0}", ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx);
        lIsFirst = false;
    }
    if (Model.CurrentPagingStyle.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        lUrl.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
        lIsFirst = false;
    }
    if (Model.DisplayAdvancedParams.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        lUrl.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
        lIsFirst = false;
    }
    if (Model.SearchCriteria.HasValue && ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        lUrl.AppendFormat("OrderParam={0}", ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam);
        lIsFirst = false;
    }
    if (Model.SearchExecuted.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        lUrl.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
        lIsFirst = false;
    }
    if (Model.SearchCriteria.HasValue && ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        lUrl.AppendFormat("Name={0}", HttpUtility.UrlEncode(((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.Value));
        lIsFirst = false;
    }
    if (Model.SearchCriteria.HasValue && ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        lUrl.AppendFormat("Description={0}", HttpUtility.UrlEncode(((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.Value));
        lIsFirst = false;
    }
    if (Model.SearchCriteria.HasValue && ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).InputType.HasValue)
    {
        lUrl.Append(lIsFirst ? '?' : '&');
        lUrl.AppendFormat("InputType={0}", ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).InputType);
        lIsFirst = false;
    }
    // When no optional value is present, the result is just the Index path plus the Perspective
    // parameter.
    return lUrl.ToString();
}

/// <summary>
/// Returns the Index link only when a model exists and its InitAction is Index; a null model or any
/// other init action yields null.
/// </summary>
protected override string GetHyperLink()
{
    string lUrl = null;
    if (Model != null)
    {
        switch (Model.InitAction)
        {
            case RelativeEvaluationScaleManagementInitActionEnum.Index:
                lUrl = GetIndexHyperLink();
                break;
        }
    }
    return lUrl;
}

protected override bool IsMvcManagement()
{
    return true;
}

/// <summary>
/// Maps the perspective to a page id: Default and a null model both give "25000067", LastModified
/// gives "25000076", and any other perspective value leaves null.
/// </summary>
protected override string GetPageId()
{
    string lReturn = null;
    if (Model != null)
    {
        switch (Model.CurrentPerspective)
        {
        case RelativeEvaluationScaleManagementPerspectiveEnum.Default:
            {
                lReturn = "25000067";
                break;
            }
        case RelativeEvaluationScaleManagementPerspectiveEnum.LastModified:
            {
                lReturn = "25000076";
                break;
            }
        }
    }
    else
        lReturn = "25000067";
    return lReturn;
}

/// <summary>
/// Uses the same per-perspective ids as GetPageId with "evaluation.scale." in front. Unlike
/// GetPageId, a null model returns null rather than the Default id, and unmatched perspectives also
/// return null.
/// </summary>
protected override string GetPackageId()
{
    string lReturn = null;
    if (Model != null)
    {
        switch (Model.CurrentPerspective)
        {
        case RelativeEvaluationScaleManagementPerspectiveEnum.Default:
            {
                lReturn = "evaluation.scale.25000067";
                break;
            }
        case RelativeEvaluationScaleManagementPerspectiveEnum.LastModified:
            {
                lReturn = "evaluation.scale.25000076";
                break;
            }
        }
    }
    return lReturn;
}
#endregion


#region action: ChangePagingStyle

// GET, POST: EvaluationScale/RelativeEvaluationScaleManagement/ChangePagingStyle
// Invokes the RelativeEvaluationScaleManagement ChangePagingStyle action
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public ActionResult ChangePagingStyle(RelativeEvaluationScaleManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract? inputType)
{
    // Arguments are stored in fields first because ProcessChangePagingStyleBoundArguments takes no
    // parameters and reads them from here, both when it is called directly below and when it is
    // passed as a callback to InitializeModel.
    _currentPerspective = perspective;
    _changePagingStyleAllWords2Search = allWords2Search;
    _changePagingStylePageNumber = pageNumber;
    _changePagingStyleStartIdx = startIdx;
    _changePagingStyleEndIdx = endIdx;
    _changePagingStyleCurrentPagingStyle = currentPagingStyle;
    _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
    _changePagingStyleOrderParam = orderParam;
    _changePagingStyleSearchExecuted = searchExecuted;
    _changePagingStyleName = name;
    _changePagingStyleDescription = description;
    _changePagingStyleInputType = inputType;
    // With model storage, the stored model must already exist, because the bound-argument method
    // dereferences it. The arguments overwrite its values and the current context URL is then
    // refreshed to match.
    if (ModelStorageEnabled)
    {
        ProcessChangePagingStyleBoundArguments();
        UpdateCurrentContextUrl();
    }
    // Without storage, a model is built only when none exists, and the bound-argument method is
    // passed in so the arguments are applied during initialization. If storage is off and a model
    // already exists, neither branch applies the arguments.
    if (!ModelStorageEnabled && Model == null)
    {
        if (!_currentPerspective.HasValue)
        {
            _currentPerspective = perspective;
        }
        InitializeModel(false, ProcessChangePagingStyleBoundArguments);
        // The page name comes from the screen label lookup, with "Evaluation Scale Management"
        // passed as the default text.
        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Management"));
    }
    // Remains an EmptyResult for Ajax requests whose credit or before-action check fails, since
    // only non-Ajax requests render a view in those branches.
    ActionResult lActionResult = new EmptyResult();
    // The gates run in this order: credits, then the before-action meta action, then the internal
    // handler, then the after-action meta action. Credit usage is recorded only when the action
    // reports success.
    if (HasCreditsToPerformAction("RelativeEvaluationScaleManagement.ChangePagingStyle"))
    {
        if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
        {
            lActionResult = ChangePagingStyleInternal();
            // Runs after the internal handler whatever its outcome; only the crediting below
            // depends on IsActionSuccesful.
            ExecuteAfterActionMetaAction("ChangePagingStyle");
            if (IsActionSuccesful())
            {
                // The credit key is the screen code followed by
                // ".RelativeEvaluationScaleManagement.ChangePagingStyle".
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RelativeEvaluationScaleManagement.ChangePagingStyle", "RelativeEvaluationScaleManagement", "EvaluationManagement");
            }
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
            if (!Request.IsAjaxRequest())
            {
                // InitializeElements runs before the view is rendered with the current model and
                // the failure message just added.
                InitializeElements();
                lActionResult = View(this.ViewName, Model);
            }
        }
    }
    else
    {
        // The credit failure is handled the same way as a failed before-action check: add a
        // message, and re-render only for non-Ajax requests.
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
            InitializeElements();
            lActionResult = View(this.ViewName, Model);
        }
    }
    return lActionResult;
}

/// <summary>
/// Parameterless entry point that forwards with the Default perspective and null for every search,
/// paging and display argument.
/// </summary>
public ActionResult ChangePagingStyle()
{
    return ChangePagingStyle(RelativeEvaluationScaleManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
}

/// <summary>
/// Copies every stored argument into the model, nulls included, so a value missing from the request
/// clears any earlier value instead of keeping it. Model and SearchCriteria.Value must be non-null;
/// the all-words value goes through the base search-parameters type and the rest through the
/// generated type.
/// </summary>
protected virtual void ProcessChangePagingStyleBoundArguments()
{
    ((MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search.Value = _changePagingStyleAllWords2Search;
    Model.PageNumber.Value = _changePagingStylePageNumber;
    ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.Value = _changePagingStyleStartIdx;
    ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.Value = _changePagingStyleEndIdx;
    Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
    Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
    ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = _changePagingStyleOrderParam;
    Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
    ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.Value = _changePagingStyleName;
    ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.Value = _changePagingStyleDescription;
    ((RelativeEvaluationScaleSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).InputType.Value = _changePagingStyleInputType;
}

#endregion



#region action: ResultListGoToPage

// GET, POST: EvaluationScale/RelativeEvaluationScaleManagement/ResultListGoToPage
// Invokes the RelativeEvaluationScaleManagement ResultListGoToPage action
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public ActionResult ResultListGoToPage(RelativeEvaluationScaleManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScaleInputTypeDataContract? inputType)
{
    // Follows the same flow as ChangePagingStyle, with its own set of fields and its own credit
    // key. The only extra step is the flag set just before model initialization.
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
    _resultListGoToPageInputType = inputType;
    if (ModelStorageEnabled)
    {
        ProcessResultListGoToPageBoundArguments();
        UpdateCurrentContextUrl();
    }
    if (!ModelStorageEnabled && Model == null)
    {
        if (!_currentPerspective.HasValue)
        {
            _currentPerspective = perspective;
        }
        // Set only here, right before InitializeModel and only when a new model is built;
        // ChangePagingStyle never sets it.
        AvoidCallingInitTransaction = true;
        // Passes ProcessResultListGoToPageBoundArguments so the navigation arguments stored above
        // are applied while the model is built.
        InitializeModel(false, ProcessResultListGoToPageBoundArguments);
        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Evaluation Scale Management"));
    }
    ActionResult lActionResult = new EmptyResult();
    if (HasCreditsToPerformAction("RelativeEvaluationScaleManagement.ResultListGoToPage"))
    {
        if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
        {
            lActionResult = ResultListGoToPageInternal();
            ExecuteAfterActionMetaAction("ResultListGoToPage");
            if (IsActionSuccesful())
            {
                // The credit key is the screen code followed by
                // ".RelativeEvaluationScaleManagement.ResultListGoToPage".
                CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RelativeEvaluationScaleManagement.ResultListGoToPage", "RelativeEvaluationScaleManagement", "EvaluationManagement");
            }
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                lActionResult = View(this.ViewName, Model);
            }
        }
    }
    else
    {
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
            InitializeElements();
            lActionResult = View(this.ViewName, Model);
        }
    }
    return lActionResult;
}

/// <summary>
/// Forwards with the Default perspective and null for every other argument, like the parameterless
/// ChangePagingStyle.
/// </summary>
public ActionResult ResultListGoToPage()
{
    return ResultListGoToPage(RelativeEvaluationScaleManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
}
#endregion

}
}
