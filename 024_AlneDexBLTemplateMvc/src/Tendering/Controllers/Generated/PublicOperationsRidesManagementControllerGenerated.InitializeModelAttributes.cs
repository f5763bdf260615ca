/*
 * Serves a rides search screen and its PDF print action, both behind the same credit and
 * meta-action checks. Index first copies every bound argument into controller fields. It then
 * builds the model, and ProcessIndexBoundArguments later copies those fields into the model's
 * search criteria. When model storage is enabled, Index always creates a fresh model; otherwise
 * InitializeModel runs only when no model exists. Both actions run their inner method only if the
 * user has enough credits and the before-action meta action succeeds, and they charge the view
 * credit only if the action then succeeds. On failure, a non-AJAX request gets the full view with
 * a message, while an AJAX request gets an EmptyResult.
 */
#pragma warning disable

using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcBase.Translations;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Logger;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Localization;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Security.Principal;
using AlneDex.Mvc.Community.Rides.Models;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
{
    /// <summary>
    /// Gives the model an empty search-criteria object and two empty node trees, one for query
    /// result rows and one for columns; Index calls this right after creating a model and before
    /// arguments are bound into the criteria.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
        Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Rides.Models.PublicOperationRidesSearchQueryParametersModel();
        Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
        Model.CustomQueryResult.Value.InitializeChildNodes();
        Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
        Model.CustomQueryColumns.Value.InitializeChildNodes();
    }

/// <summary>
/// Unlike Index, this never rebuilds a stored model; it only creates one when storage is off and
/// none exists, and it passes no argument callback, so the search criteria come only from the
/// posted form.
/// </summary>
public ActionResult PrintPDF(FormCollection frmData)
{
    if (!ModelStorageEnabled && Model == null)
    {
        InitializeModel(false, null);
    }

    // Copies the posted form values into the model's value nodes before any check, so even a
    // refused request re-renders with what the user typed.
    this.UpdateValueNodes(frmData);
    MainFormUpdateReferenceDataVersionNorm();
    // Stays an EmptyResult when an AJAX request fails a check, so the caller receives no content.
    ActionResult actionResult = new EmptyResult();

    if (HasCreditsToPerformAction("PublicOperationsRidesManagement.PrintPDF"))
    {

        if (this.ExecuteBeforeActionMetaAction("PrintPDF"))
        {
            actionResult = PrintPDFInternal(frmData);
            this.ExecuteAfterActionMetaAction("PrintPDF");


            if (IsActionSuccesful())
            {
                // The credit name charged here has the ScreenCode prefix, while the name checked
                // above does not.
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationsRidesManagement.PrintPDF", "PublicOperationsRidesManagement", "BusinessLine");
            }

        }
        else
        {
            this.AddExecuteBeforeActionFailedMessage("PrintPDF");
            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                actionResult = View(ViewName, Model);
            }
        }
    }
    else
    {
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
            this.InitializeElements();
            actionResult = View(ViewName, Model);
        }
    }
    return actionResult;
}

/// <summary>
/// Default print behaviour just re-renders the screen's view; overriding this is how the action
/// produces different output.
/// </summary>
protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
{
    this.InitializeElements();
    return View(ViewName, Model);
}

/// <summary>
/// Does nothing here, so form data is not copied into the model unless an override supplies it.
/// </summary>
public virtual void FillModelWithMainFormFormData(FormCollection frmData)
{
}

private void MainFormUpdateReferenceDataVersionNorm()
{
}
 private void MainFormExtensibleAttributesUpdate() {

}
/// <summary>
/// Builds the model with whatever perspective is current, which can be null at this point.
/// </summary>
protected override PublicOperationsRidesManagementModel CreateModel()
{
    return new PublicOperationsRidesManagementModel(PublicOperationsRidesManagementInitActionEnum.Index, _currentPerspective);
}
/// <summary>
/// Takes the whole search state as separate arguments so a post, or a call from the parameterless
/// overload, can restore a page, sort order and filter set.
/// </summary>
[AcceptVerbs(HttpVerbs.Post)]
public ActionResult Index(PublicOperationsRidesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Rides.PublicOperationRidesSearchOrderParamDataContract? orderParam, bool? searchExecuted, string publicOperationName, string pOCompanyCode, string pOCompanyCodeText, string name, string description, string publishDateFrom, string publishDateTo, string rideCompanyCode, string rideCompanyCodeText, string categoryCode)
{
    // These fields must be set before the model is built, because ProcessIndexBoundArguments reads
    // them afterwards, either called directly or passed as a callback to InitializeModel.
    _currentPerspective = perspective;
    _indexAllWords2Search = allWords2Search;
    _indexPageNumber = pageNumber;
    _indexStartIdx = startIdx;
    _indexEndIdx = endIdx;
    _indexCurrentPagingStyle = currentPagingStyle;
    _indexDisplayAdvancedParams = displayAdvancedParams;
    _indexOrderParam = orderParam;
    _indexSearchExecuted = searchExecuted;
    _indexPublicOperationName = publicOperationName;
    _indexPOCompanyCode = pOCompanyCode;
    _indexPOCompanyCodeText = pOCompanyCodeText;
    _indexName = name;
    _indexDescription = description;
    DateTime optionalDateValue26;
    // Any input TryParse rejects, such as "abc", an empty string or null, becomes a null filter
    // instead of an error.
    if (DateTime.TryParse(publishDateFrom, out optionalDateValue26)) {
         _indexPublishDateFrom = optionalDateValue26;
    } else {
        _indexPublishDateFrom = null;
    }
    DateTime optionalDateValue27;
    if (DateTime.TryParse(publishDateTo, out optionalDateValue27)) {
         _indexPublishDateTo = optionalDateValue27;
    } else {
        _indexPublishDateTo = null;
    }
    _indexRideCompanyCode = rideCompanyCode;
    _indexRideCompanyCodeText = rideCompanyCodeText;
    // An empty category code is stored as null, so "" and a missing value filter the same way.
    _indexCategoryCode = String.IsNullOrEmpty(categoryCode) ? null : categoryCode;

    if (ModelStorageEnabled)
    {
        BeforeModelInstanciation();
        // A null perspective falls back to LastModifiedPublicOperationRides for this model only;
        // _currentPerspective itself stays null on this branch.
        Model = new PublicOperationsRidesManagementModel(PublicOperationsRidesManagementInitActionEnum.Index, _currentPerspective.HasValue ? (PublicOperationsRidesManagementPerspectiveEnum)_currentPerspective : PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides);
        AfterModelInstanciation();
        this.InitializeModelAttributes();
        // The arguments are bound before the defaults are applied.
        ProcessIndexBoundArguments();
        SetModelDefaultValues();
        UpdateCurrentContextUrl();
    }

    if (!ModelStorageEnabled && Model == null) {
		// Unlike the branch above, this replaces a null perspective in the field itself, so
		// CreateModel sees the default.
		if(_currentPerspective == null) {
		   _currentPerspective = PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides;
		}
        InitializeModel(true, ProcessIndexBoundArguments);
        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Public Operations Rides"));
    }

    ActionResult actionResult = new EmptyResult();

    if (HasCreditsToPerformAction("PublicOperationsRidesManagement.Index"))
    {

        if (this.ExecuteBeforeActionMetaAction("Index"))
        {
            actionResult = IndexInternal();
            this.ExecuteAfterActionMetaAction("Index");


            if (IsActionSuccesful())
            {
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicOperationsRidesManagement.Index", "PublicOperationsRidesManagement", "BusinessLine");
            }

        }
        else
        {
            this.AddExecuteBeforeActionFailedMessage("Index");
            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                actionResult = View(ViewName, Model);
            }
        }
    }
    else
    {
        this.AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
            this.InitializeElements();
            actionResult = View(ViewName, Model);
        }
    }
    return actionResult;
}

public ActionResult Index() {
    // Passes the default perspective and 18 nulls, so every filter starts empty. Calling the
    // overload directly skips the POST-only verb filter, which applies only when the framework
    // selects an action.
    return Index(PublicOperationsRidesManagementPerspectiveEnum.LastModifiedPublicOperationRides, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
}
protected virtual void ProcessIndexBoundArguments()
{
    // Reads _givenPerspective, not the _currentPerspective set by Index, so the model's
    // perspective is changed only when that field has a value.
    if (_givenPerspective.HasValue)
    {
        Model.CurrentPerspective = (PublicOperationsRidesManagementPerspectiveEnum)_givenPerspective;
    }
    // Most values go into the search criteria, but the display texts for the two company codes and
    // the paging, advanced-parameter and search-executed flags go onto the model itself.
    Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
    Model.PageNumber.Value = _indexPageNumber;
    Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
    Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
    Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
    Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
    Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
    Model.SearchExecuted.Value = _indexSearchExecuted;
    Model.SearchCriteria.Value.PublicOperationName.Value = _indexPublicOperationName;
    Model.SearchCriteria.Value.POCompanyCode.Value = _indexPOCompanyCode;
    Model.POCompanyCodeText.Value = _indexPOCompanyCodeText;
    Model.SearchCriteria.Value.Name.Value = _indexName;
    Model.SearchCriteria.Value.Description.Value = _indexDescription;
    Model.SearchCriteria.Value.PublishDateFrom.Value = _indexPublishDateFrom;
    Model.SearchCriteria.Value.PublishDateTo.Value = _indexPublishDateTo;
    Model.SearchCriteria.Value.RideCompanyCode.Value = _indexRideCompanyCode;
    Model.RideCompanyCodeText.Value = _indexRideCompanyCodeText;
    Model.SearchCriteria.Value.CategoryCode.Value = _indexCategoryCode;
}

}
}
#pragma warning restore
