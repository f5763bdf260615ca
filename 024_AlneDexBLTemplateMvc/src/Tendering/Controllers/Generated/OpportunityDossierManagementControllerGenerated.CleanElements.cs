/*
 * Resets the screen's element fields, prepares the search model, and serves two entry actions,
 * PrintPDF and Index. Both actions pass through the same gate: a credit check, a before-action
 * meta step, the internal action, an after-action meta step, and a credit charge only when the
 * action succeeded. When the credit check or the before-action step fails, a message is added and
 * the full view is rendered only for non-Ajax requests; Ajax callers get an empty result. Index
 * first copies its URL arguments into _index fields. When model storage is enabled, it then builds
 * a fresh model in a fixed order: instantiate, initialize attributes, apply bound arguments, fill
 * defaults, update the context URL.
 */
using System;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
            #region OpportunityDossierManagementControllerGenerated

public abstract partial class OpportunityDossierManagementControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
{

#region Set Element Variables To NULL

/// <summary>
/// Sets every element field to null, working from the outer form down through nested table rows,
/// cells and controls; the Level comments mark nesting depth. Only these references are cleared:
/// Model and the _index fields are left as they are, so a later element build starts from empty
/// fields without losing request or model state.
/// </summary>
protected virtual void CleanElements() {
    // Level 0 ----------------- 
    _frmMainForm = null;

    // Level 1 ----------------- 
    _tblMainTable = null;
    _tblMainTableTrRowTop = null;
    // Level 2 -----------------   
    _tblMainTableTrRowTopTdCell1 = null;
    _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
    _tblMainTableTrRowMiddle = null;
    // Level 2 -----------------   
    _tblMainTableTrRowMiddleTdCell1 = null;
    _tblMainTableTrRowMiddleTdCell1TblForm = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
    // Level 5 -----------------   
    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
    // Level 8 -----------------   
    _txtAllWords2Search = null;
    // Level 9 -----------------   
    _txtAllWords2SearchAdvanced = null;
    _txtUniqueIdentifier = null;
    _txtReference = null;
    _txtName = null;
    _txtDescription = null;
    _txtProcedureProfileLabel = null;
    _txtManagingAuthorityCompanyName = null;
    _txtLocation = null;
    _dtmbReplySubmissionDeadlineFrom = null;
    _dtmbReplySubmissionDeadlineTo = null;
    _dtmbCreateDateFrom = null;
    _dtmbCreateDateTo = null;
    _selBaseState = null;
    _btnGoButton = null;
    _btnSearchButton = null;
    _lnkCollapseFields = null;
    _lnkAdvancedSearch = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
    // Level 8 -----------------   
    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRow = null;
    // Level 8 -----------------   
    _tblMainTableTrRowMiddleTdCell1TblFormTrBetweenSearchWidgetAndResultsGridRowTdBetweenSearchWidgetAndResultsGridCell = null;
    // The add and remove buttons for the viewed-by-user code sit inside their own nested table, so
    // each table, row and cell field on that path is cleared along with the buttons.
    _tblSelectedViewedByUserCodeButtons = null;
    // Level 10 -----------------   
    _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRow = null;
    // Level 11 -----------------   
    _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell1 = null;
    // Level 12 -----------------   
    _btnAddViewedByUserCodeButton = null;

    // Level 11 -----------------   
    _tblSelectedViewedByUserCodeButtonsTrSelectedViewedByUserCodeButtonsRowTdSelectedViewedByUserCodeButtonsCell2 = null;
    // Level 12 -----------------   
    _btnRemoveViewedByUserCodeButton = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
    // Level 8 -----------------   
    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
    // Level 8 -----------------   
    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
    // Level 10 -----------------   
    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
    // Level 11 -----------------   
    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
    // Level 8 -----------------   
    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
    // Level 8 -----------------   
    _tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
    _tblMainTableTrRowBottom = null;
    // Level 2 -----------------   
    _tblMainTableTrRowBottomTdCell1 = null;
    _tblMainTableTrRowBottomTdCell1TblForm = null;
    _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
    // Level 5 -----------------   
    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
    // The box links here and below are the perspective and option links of the bottom area,
    // cleared like the structural fields around them.
    _lnkDeclineBoxLink = null;
    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
    _lnkLastModifiedOpportunityDossiersPerspectiveBoxLink = null;
    _lnkAllOpportunityDossiersPerspectiveBoxLink = null;
    _lnkNewOpportunityDossiersPerspectiveBoxLink = null;
    _lnkViewedOpportunityDossiersPerspectiveBoxLink = null;
    _lnkRepliedOpportunityDossiersPerspectiveBoxLink = null;
    _lnkAwardedOpportunityDossiersPerspectiveBoxLink = null;
    _lnkMarketOpportunityDossiersPerspectiveBoxLink = null;
    _lnkLeadsOpportunityDossiersPerspectiveBoxLink = null;
    _lnkManualOpportunityDossiersPerspectiveBoxLink = null;
    _lnkActiveOpportunityDossiersPerspectiveBoxLink = null;
    _lnkDeclinedOpportunityDossiersPerspectiveBoxLink = null;
    _lnkFavoritePerspectiveBoxLink = null;
    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
    _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
}

#endregion

protected override void SetModelDefaultValues()
{
    // Each default is written only when the value has none. Values already placed by earlier
    // steps, such as bound URL arguments in Index, are kept. With nothing bound, the result is a
    // page window of StartIndex 1 to EndIndex 10, PageNumber 0, paging style 0, and every flag
    // false.
    if(!Model.CustomSearchMode.HasValue)
        Model.CustomSearchMode.Value = false;
    if(!Model.CurrentPagingStyle.HasValue)
        Model.CurrentPagingStyle.Value = 0;
    if(!Model.SearchExecuted.HasValue)
        Model.SearchExecuted.Value = false;
    if(!Model.DisplayAdvancedParams.HasValue)
        Model.DisplayAdvancedParams.Value = false;
    if(!Model.StartIndex.HasValue)
        Model.StartIndex.Value = 1;
    if(!Model.EndIndex.HasValue)
        Model.EndIndex.Value = 10;
    if(!Model.PageNumber.HasValue)
        Model.PageNumber.Value = 0;
    // Reads through SearchCriteria.Value, so InitializeModelAttributes must already have created
    // that object, as Index does in its third step. The default sort order is chosen from the
    // current perspective's string form.
    if(!Model.SearchCriteria.Value.OrderParam.HasValue)
        Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
}

protected override void InitializeModelAttributes() 
{
    // Replaces the search criteria and both query trees with new objects, discarding anything they
    // held. Each tree root gets InitializeChildNodes right after creation so its child collection
    // is ready before anything is added.
    Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierSearchQueryParametersModel();
    Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
    Model.CustomQueryResult.Value.InitializeChildNodes();
    Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
    Model.CustomQueryColumns.Value.InitializeChildNodes();
}

#region Print Action

        /// <returns>Entry Point Method</returns>
public System.Web.Mvc.ActionResult PrintPDF(System.Web.Mvc.FormCollection frmData) 
{
    // A model is built here only when storage is disabled and none exists yet; otherwise the
    // existing Model is reused and the posted form is applied on top of it.
    if(!ModelStorageEnabled && (Model == null))
        InitializeModel();

    // Binds frmData to model properties
    UpdateValueNodes(frmData);
    // The called method has an empty body, so as shown this step leaves the model unchanged.
    MainFormUpdateReferenceDataVersionNorm();

    // Stays an EmptyResult on the failure paths of an Ajax request, so such callers receive no
    // view.
    System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
    // Credits are checked under the plain action key but charged below under a key prefixed with
    // ScreenCode.
    if (HasCreditsToPerformAction("OpportunityDossierManagement.PrintPDF"))
    {
        if (ExecuteBeforeActionMetaAction("PrintPDF"))
        {
            result = PrintPDFInternal(frmData);
            // Runs only after the internal action returns, and before the success check that
            // decides whether credits are charged.
            ExecuteAfterActionMetaAction("PrintPDF");
            // charge credits
            if(IsActionSuccesful())
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagement.PrintPDF", "OpportunityDossierManagement", "BusinessLine");
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("PrintPDF");
            // Only full-page requests rebuild the elements and render the view, so the failure
            // message can be shown with the page.
            if ( !Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
    }
    else
    {
        this.AddCreditsInsufficientMessage();
        if ( !Request.IsAjaxRequest() )
        {
            InitializeElements();
            result = View(ViewName, Model);
        }
    }
    return result;
}

/// <summary>
/// Builds the elements and renders the same ViewName used by Index; being virtual, a subclass can
/// replace what the print action returns.
/// </summary>
protected virtual System.Web.Mvc.ActionResult PrintPDFInternal(System.Web.Mvc.FormCollection frmData) 
{
      InitializeElements();
    return View(ViewName, Model);
}

#endregion

/// <summary>
/// Has no body here, so calling it maps no form data unless an override supplies it.
/// </summary>
public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) 
{
}

private void MainFormUpdateReferenceDataVersionNorm()
{
}

private void MainFormExtensibleAttributesUpdate()
{
}

protected override OpportunityDossierManagementModel CreateModel() 
{
    // Uses the Index init action with _currentPerspective as set by the most recent Index call;
    // the value is null if Index has not set it.
    return new OpportunityDossierManagementModel(OpportunityDossierManagementInitActionEnum.Index, _currentPerspective);
}

#region Index Action

        /// <param name="searchExecuted">Attribute used in the default search to identify if it's the first time the screen </param>
        /// <returns>Entry Point Method</returns>
[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
    public System.Web.Mvc.ActionResult Index(OpportunityDossierManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, AlneDex.Services.Marketplace.Contracts.Tendering.OpportunityDossierStateDataContract? baseState)
{
    // sets variables as they will be used on InitializeModel or other methods
    // this area is responsible to get URL and set them in variables used by AJAX requests.
    _currentPerspective = perspective;
    // Raw arguments are kept in fields so later steps such as ProcessIndexBoundArguments and Ajax
    // requests can reuse them after this method returns.
    _indexAllWords2Search = allWords2Search;
        _indexPageNumber = pageNumber;
        _indexStartIdx = startIdx;
        _indexEndIdx = endIdx;
        _indexCurrentPagingStyle = currentPagingStyle;
        _indexDisplayAdvancedParams = displayAdvancedParams;
        _indexOrderParam = orderParam;
        _indexSearchExecuted = searchExecuted;
        _indexUniqueIdentifier = uniqueIdentifier;
        _indexReference = reference;
        _indexName = name;
        _indexDescription = description;
        _indexProcedureProfileLabel = procedureProfileLabel;
        _indexManagingAuthorityCompanyName = managingAuthorityCompanyName;
        _indexLocation = location;
        DateTime _outReplySubmissionDeadlineFrom;
            // Each date string is parsed with DateTime.TryParse under the current culture. A null
            // or unparseable string, such as "not-a-date", stores null instead of throwing, and
            // that filter is simply left unset.
            if(DateTime.TryParse(replySubmissionDeadlineFrom, out _outReplySubmissionDeadlineFrom))
            {
                _indexReplySubmissionDeadlineFrom = _outReplySubmissionDeadlineFrom;
            }
            else
            {
                _indexReplySubmissionDeadlineFrom = null;
            }
            DateTime _outReplySubmissionDeadlineTo;
            if(DateTime.TryParse(replySubmissionDeadlineTo, out _outReplySubmissionDeadlineTo))
            {
                _indexReplySubmissionDeadlineTo = _outReplySubmissionDeadlineTo;
            }
            else
            {
                _indexReplySubmissionDeadlineTo = null;
            }
            DateTime _outCreateDateFrom;
            if(DateTime.TryParse(createDateFrom, out _outCreateDateFrom))
            {
                _indexCreateDateFrom = _outCreateDateFrom;
            }
            else
            {
                _indexCreateDateFrom = null;
            }
            DateTime _outCreateDateTo;
            if(DateTime.TryParse(createDateTo, out _outCreateDateTo))
            {
                _indexCreateDateTo = _outCreateDateTo;
            }
            else
            {
                _indexCreateDateTo = null;
            }
            _indexBaseState = baseState;

    // Initialize the model
    if (ModelStorageEnabled)
    {
        // 1ª Call virtual function to update model properties
        BeforeModelInstanciation();

            // When no perspective was passed, the model is created with the enum member whose
            // numeric value is 1; otherwise the given perspective is passed through by its integer
            // value.
            Model = new OpportunityDossierManagementModel(OpportunityDossierManagementInitActionEnum.Index, new OpportunityDossierManagementPerspectiveEnum?((OpportunityDossierManagementPerspectiveEnum) ((_currentPerspective != null) ? (int) _currentPerspective.Value : 1)));
        // 2ª Call virtual function to update model after instantiation
        AfterModelInstanciation();

        // 3ª
        InitializeModelAttributes();

        // 4ª
        ProcessIndexBoundArguments();

        // 5ª
        SetModelDefaultValues();

        // Runs last, after defaults are in place, so the context URL reflects the fully prepared
        // model.
        UpdateCurrentContextUrl();
    }

    System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
    // Applies the same credit, meta-action and charging sequence as PrintPDF, but under the Index
    // action keys.
    if (HasCreditsToPerformAction("OpportunityDossierManagement.Index"))
    {
        if (ExecuteBeforeActionMetaAction("Index"))
        {
            // The result of IndexInternal is returned as is; the after-action step and credit
            // charge do not alter it.
            result = IndexInternal();
            ExecuteAfterActionMetaAction("Index");
            // charge credits
            if(IsActionSuccesful())
                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagement.Index", "OpportunityDossierManagement", "BusinessLine");
        }
        else
        {
            AddExecuteBeforeActionFailedMessage("Index");
            if ( !Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
        }
    }
    else
    {
        this.AddCreditsInsufficientMessage();
        if ( !Request.IsAjaxRequest() )
        {
            InitializeElements();
            result = View(ViewName, Model);
        }
    }
    return result;
}

        /// <returns>Default Index that is used as the Entry Point to this screen by MVCHandler</returns>
        public System.Web.Mvc.ActionResult Index()
        {
            // Opens the screen on the LastModifiedOpportunityDossiers perspective with every other
            // argument null. All dates therefore parse to null, and paging, flags and sort order
            // fall back to the values from SetModelDefaultValues.
            return Index(OpportunityDossierManagementPerspectiveEnum.LastModifiedOpportunityDossiers, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

#endregion

}

#endregion

}
