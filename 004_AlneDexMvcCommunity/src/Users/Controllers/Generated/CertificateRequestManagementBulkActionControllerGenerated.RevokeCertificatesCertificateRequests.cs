/*
 * Drives the certificate-request bulk-action screen: one public action takes a grid selection and
 * runs a revoke step behind credit and before/after meta-action checks, and one public action
 * re-sorts the result grid from query-string search state. Protected virtual "Internal" methods
 * handle the rest: opening the three perspectives, quick, advanced and reset searches, toggling
 * the search widget, paging style, and grid page navigation. Every method reads and writes the
 * shared Model, and most end with PerformSearch, then RefreshMatchingResultsGrid, then a partial
 * write. Ajax-style handlers return an EmptyResult and deliver their output through the partial
 * and widget writers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Aspects;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Controllers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
  /// <summary>
  /// Defines a base class that should be used for other controllers which inherit from the <see cref="CertificateRequestManagementBulkAction"/> screen.
  /// </summary>
  public abstract partial class CertificateRequestManagementBulkActionControllerGenerated : CommunityManagementControllerBase< AlneDex.Mvc.Community.Users.Models.CertificateRequestManagementBulkActionModel>
  {
    #region Fields

    #region Fields



    #endregion

    #endregion

    #region Properties

    #region Properties



    #endregion

    #region ModelStorage


    #endregion

    #endregion

    #region Actions

    #region Actions

    /// <summary>
    /// Defines an action that opens the revoke CertificateRequests perspective.
    /// </summary>
    /// <param name="perspective">The perspective in context</param>
    /// <param name="currentInitAction">Defines the current init action being executed</param>
    /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">ID of selection in CertificateRequestManagementBulkAction_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection</param>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult RevokeCertificatesCertificateRequests(CertificateRequestManagementBulkActionPerspectiveEnum? perspective, CertificateRequestManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
      // The perspective is stored before any model work so that InitializeModel and the later
      // steps see the requested perspective.
      this._currentPerspective = perspective;
      
      // With model storage on, the existing Model takes the grid selection directly and the
      // context URL is refreshed to match. With it off and a Model already present, the selection
      // string is not applied by this method.
      if (ModelStorageEnabled)
      {
        ProcessRevokeCertificatesCertificateRequestsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
        UpdateCurrentContextUrl();
      }
      if (!ModelStorageEnabled && (Model == null))
      {
        if (!this._currentPerspective.HasValue)
        {
          this._currentPerspective = perspective;
        }
        this._currentInitAction = currentInitAction;
        
        
        // With no stored model, the model is built here, and the selection processor and selection
        // string are passed in so the selection is applied during initialization rather than on a
        // possibly null Model.
        InitializeModel(false, null, ProcessRevokeCertificatesCertificateRequestsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
        
        // Sets the page heading from the screen's localized label sentence for this screen code.
        Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Authentication Certificate Request Bulk Action"));
      }
      
      // Stays an EmptyResult when an ajax request fails a check, so nothing is rendered for it.
      ActionResult generatedResult = new EmptyResult();
      // Steps run in a fixed order: credit check, before meta-action, the internal revoke step,
      // after meta-action, then credit charge only if the action reports success.
      if (HasCreditsToPerformAction("CertificateRequestManagementBulkAction.RevokeCertificatesCertificateRequests"))
      {
        if (ExecuteBeforeActionMetaAction("RevokeCertificatesCertificateRequests"))
        {
          generatedResult = RevokeCertificatesCertificateRequestsInternal();
          ExecuteAfterActionMetaAction("RevokeCertificatesCertificateRequests");
          
          if (IsActionSuccesful())
          {
            // The charged key is the screen code followed by the action key, while the check above
            // uses the action key alone.
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CertificateRequestManagementBulkAction.RevokeCertificatesCertificateRequests", "CertificateRequestManagementBulkAction", "Community");
          }
        }
        else
        {
          // A failed before-action check adds a message. Only a full (non-ajax) request re-renders
          // the whole view, so the message is shown on the page.
          AddExecuteBeforeActionFailedMessage("RevokeCertificatesCertificateRequests");
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            generatedResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        // Same fallback as a failed before-action check, but with the insufficient-credits
        // message.
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          generatedResult = View(this.ViewName, Model);
        }
      }

      return generatedResult;
    }

    #endregion

    #endregion

    #region Selection actions

    #region Selection actions

    /// <summary>
    /// Selection action for CertificateRequestManagementBulkAction.RevokeCertificatesCertificateRequests.
    /// </summary>
    protected virtual void ProcessRevokeCertificatesCertificateRequestsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
      // Parses the raw grid selection string and stores the result as the model's selected
      // certificate requests. Model must already exist when this runs.
      Model.CertificateRequestsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

      return;
    }

    #endregion

    #endregion

    #region ActionMethods

    #region ActionMethods

    /// <summary>
    /// Defines an action method that opens the AcceptCertificateRequests perspective.
    /// </summary>
    protected virtual ActionResult AcceptCertificateRequestsInternal()
    {
      // Builds the model first. If that triggers a redirect, an EmptyResult is returned so no view
      // is rendered over the redirect. Otherwise elements are built unless suppressed, the grid
      // title is set, and the AcceptCertificateRequests perspective is recorded before the view
      // renders.
      InitModel();
      
      if (IsRequestBeingRedirected)
      {
        return new EmptyResult();
      }
      
      if (!AvoidInitializingElements)
      {
        InitializeElements();
      }
      
      SetUpGridTitle();
      
      Model.CurrentPerspective = CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests;
      
      return View(this.ViewName, Model);
    }


    /// <summary>
    /// Defines an action method that opens the RejectCertificateRequests perspective.
    /// </summary>
    protected virtual ActionResult RejectCertificateRequestsInternal()
    {
      // Same sequence as the accept method, ending in the RejectCertificateRequests perspective.
      InitModel();
      
      if (IsRequestBeingRedirected)
      {
        return new EmptyResult();
      }
      
      if (!AvoidInitializingElements)
      {
        InitializeElements();
      }
      
      SetUpGridTitle();
      
      Model.CurrentPerspective = CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests;
      
      return View(this.ViewName, Model);
    }


    /// <summary>
    /// Defines an action method that opens the RevokeCertificates perspective.
    /// </summary>
    protected virtual ActionResult RevokeCertificatesInternal()
    {
      // Same sequence as the accept method, ending in the RevokeCertificates perspective.
      InitModel();
      
      if (IsRequestBeingRedirected)
      {
        return new EmptyResult();
      }
      
      if (!AvoidInitializingElements)
      {
        InitializeElements();
      }
      
      SetUpGridTitle();
      
      Model.CurrentPerspective = CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates;
      
      return View(this.ViewName, Model);
    }

    /// <summary>
    /// Quick search ajax action.
    /// </summary>
    protected virtual ActionResult QuickSearchAjaxInternal()
    {
      // A quick search always hides the advanced parameters and restarts on the first page. With a
      // DefaultGridPageSize of 20, rows 1 to 20 are requested.
      Model.DisplayAdvancedParams.Value = false;
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      // int.Parse throws if the DefaultGridPageSize app setting is missing or not an integer.
      Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

      // When validation fails, a warning with the configured minimum character count is shown and
      // no search runs.
      if(!ValidateSearchModel())
      {
        AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }

      PerformSearch(false);

      InitializeFieldsPartial();
      RefreshMatchingResultsGrid(0);
      // An empty wrapper blanks the advanced-search title so only the quick-search title shows.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(); // hide
      // Appends the searched words in quotes and an opening parenthesis to the current title text,
      // for example "Search" becomes "Search 'cert' (". SearchCriteria.Value must be non-null
      // here.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");
      UpdateSearchWidget();
      WriteFieldsPartial();

      return new EmptyResult();
    }

    /// <summary>
    /// Advanced search ajax action.
    /// </summary>
    protected virtual ActionResult AdvancedSearchAjaxInternal()
    {
      // Same paging reset as the quick search, but the advanced parameters stay visible.
      Model.DisplayAdvancedParams.Value = true;
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

      if(!ValidateSearchModel())
      {
        AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }

      PerformSearch(false);

      InitializeFieldsPartial();
      RefreshMatchingResultsGrid(0);
      // Blanks the quick-search title so only the advanced-search title shows.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(); // hide

      WriteFieldsPartial();
      return new EmptyResult();
    }

    /// <summary>
    /// Toggle advanced search ajax action.
    /// </summary>
    protected virtual ActionResult ToggleAdvancedSearchInternal()
    {
      // Flips the advanced-parameters flag. The flag must hold a value, because the next lines
      // read it through Value.Value, which throws on null.
      Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;
      // The search widget element is rebuilt before its ShowAdvancedSearch flag is set, so the
      // flag applies to the freshly built widget that is then written out.
      InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

      switch (Model.CurrentPerspective)
      {
        case CertificateRequestManagementBulkActionPerspectiveEnum.AcceptCertificateRequests:
                                                                                              break;
        case CertificateRequestManagementBulkActionPerspectiveEnum.RejectCertificateRequests:
                                                                                              break;
        case CertificateRequestManagementBulkActionPerspectiveEnum.RevokeCertificates:
                                                                                       break;
      }

      WriteSearchWidget();

      return new EmptyResult();
    }

    /// <summary>
    /// Change grid paging style ajax action.
    /// </summary>
    protected virtual ActionResult ChangePagingStyleInternal()
    {
      // Changing the paging style always returns to page 0.
      Model.PageNumber.Value = 0;
      // Style 0 switches to 1. Any other value, including 1 or null, switches to 0.
      if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
      {
        Model.CurrentPagingStyle.Value = 1;
      }
      else
      {
        Model.CurrentPagingStyle.Value = 0;
      }
      RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
      return new EmptyResult();
    }

    /// <summary>
    /// Reset search ajax action.
    /// </summary>
    protected virtual ActionResult ResetSearchAjaxInternal()
    {
      // The executed flag is cleared so the validation and search below run as a reset rather than
      // a user search.
      Model.SearchExecuted.Value = false;

      // Fresh criteria are created when none exist or when model storage is on, which drops any
      // stored criteria.
      if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
      {
        Model.SearchCriteria.Value = new AlneDex.Mvc.Community.Users.Models.CertificateRequestSearchQueryParametersModel();
      }

      // Resets ordering to modification date, newest first, and paging to the first page of
      // DefaultGridPageSize rows.
      Model.SearchCriteria.Value.OrderParam.Value = AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract.ModificationOnDesc;
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

      if (!ValidateSearchModel())
      {
        AddMessageToPanel(MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }

      PerformSearch(false);

      // Cleared again after PerformSearch, so the screen reads as not searched even though the
      // default result list was loaded.
      Model.SearchExecuted.Value = false;

      InitializeFieldsPartial();
      // The widget is reset before the grid refresh and grid title, so all three reflect the new
      // default criteria.
      ResetSearchWidget();
      RefreshMatchingResultsGrid(0);
      SetUpGridTitle();
      WriteFieldsPartial();

      return new EmptyResult();
    }

    /// <summary>
    /// Save search ajax action.
    /// </summary>
    protected virtual ActionResult SaveSearchAjaxInternal()
    {
      return new EmptyResult();
    }

    #endregion

    #endregion

    #region Post operations

    #region Post operations

    /// <summary>
    /// Defines an action method that, when successfull on AcceptCertificateRequests / CertificateRequests, executes 
    /// AcceptCertificateRequestsCertificateRequestsInternal
    /// </summary>
    protected virtual ActionResult AcceptCertificateRequestsCertificateRequestsInternal()
    {
      RefreshMessagePanel(MessageType.Warning, "AcceptCertificateRequests is not yet implemented.");
      return new EmptyResult();
    }
    /// <summary>
    /// Defines an action method that, when successfull on RejectCertificateRequests / CertificateRequests, executes 
    /// RejectCertificateRequestsCertificateRequestsInternal
    /// </summary>
    protected virtual ActionResult RejectCertificateRequestsCertificateRequestsInternal()
    {
      RefreshMessagePanel(MessageType.Warning, "RejectCertificateRequests is not yet implemented.");
      return new EmptyResult();
    }
    /// <summary>
    /// Defines an action method that, when successfull on RevokeCertificates / CertificateRequests, executes 
    /// RevokeCertificatesCertificateRequestsInternal
    /// </summary>
    protected virtual ActionResult RevokeCertificatesCertificateRequestsInternal()
    {
      RefreshMessagePanel(MessageType.Warning, "RevokeCertificates is not yet implemented.");
      return new EmptyResult();
    }

    #endregion

    #endregion

    #region Grid/Search actions

    #region Grid/Search actions

    /// <summary>
    /// ResultList_GoToPage action. Use this to navigate in the result list grid.
    /// </summary>
    protected virtual ActionResult ResultListGoToPageInternal()
    {
      // The criteria's end index is compared with the rows already loaded and with the page size
      // to decide whether a new search is needed.
      long? endIndex = Model.SearchCriteria.Value.EndIdx.Value;
      // Falls back to DefaultGridPageSize when the model has no end index.
      int nrOfRecordsOnPage = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

      // Searches again when no result exists yet, or when the requested end lies beyond both the
      // loaded row count and one page. Example: 50 rows loaded, page size 20, and EndIdx 59
      // trigger a search. EndIdx 39 only redraws.
      if (Model.MatchingResult.Value == null || (endIndex > Model.MatchingResult.Value.ChildNodesCount && endIndex > nrOfRecordsOnPage))
      {
        // Criteria indexes are shifted up by one into the model's start/end fields. For example,
        // StartIdx 40 and EndIdx 59 become StartIndex 41 and EndIndex 60.
        Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
        Model.EndIndex.Value = (int)endIndex + 1;
        PerformSearch(ModelStorageEnabled);
      }

      RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
      return new EmptyResult();
    }

    /// <summary>
    /// ResultList_OrderBy action. Use this to order results in the result list grid.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, System.Nullable<CertificateRequestManagementBulkActionPerspectiveEnum> perspective, System.Nullable<CertificateRequestManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string usercode, System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract> requestState, string dateFrom, string dateTo)
    {
      // Forwards every bound query-string value unchanged to the overridable internal method.
      return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, currentInitAction, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, usercode, requestState, dateFrom, dateTo);
    }

    /// <summary>
    /// ResultList_OrderBy action. Use this to order results in the result list grid.
    /// </summary>
    protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, System.Nullable<CertificateRequestManagementBulkActionPerspectiveEnum> perspective, System.Nullable<CertificateRequestManagementBulkActionInitActionEnum> currentInitAction, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string usercode, System.Nullable<AlneDex.Services.Community.Contracts.Users.CertificateRequestStateDataContract> requestState, string dateFrom, string dateTo)
    {
      // These fields are assigned before ProcessAdvancedSearchAjaxBoundArguments runs below, so
      // they hold this request's values when it does.
      _advancedSearchAjaxAllWords2Search = allWords2Search;
      _advancedSearchAjaxPageNumber = pageNumber;
      _advancedSearchAjaxStartIdx = startIdx;
      _advancedSearchAjaxEndIdx = endIdx;
      _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
      _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
      _advancedSearchAjaxOrderParam = orderParam;
      _advancedSearchAjaxSearchExecuted = searchExecuted;
      _advancedSearchAjaxName = name;
      _advancedSearchAjaxUsercode = usercode;
      _advancedSearchAjaxRequestState = requestState;
      // DateTime.TryParse uses the current culture. Null, empty or unparseable dates become null
      // instead of throwing.
      if (DateTime.TryParse(dateFrom, out var convertedDateFrom)){_advancedSearchAjaxDateFrom = convertedDateFrom;} else {_advancedSearchAjaxDateFrom = null;}
      if (DateTime.TryParse(dateTo, out var convertedDateTo)){_advancedSearchAjaxDateTo = convertedDateTo;} else {_advancedSearchAjaxDateTo = null;}
      this._currentPerspective = perspective;
      if (!ModelStorageEnabled && (Model == null))
      {
        if (!this._currentPerspective.HasValue)
        {
          this._currentPerspective = perspective;
        }
        this._currentInitAction = currentInitAction;
        
        
        // Unlike the revoke action, no selection processor is passed here, because the selection
        // is applied after initialization below.
        InitializeModel(false, null, null, null);
        
        Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Authentication Certificate Request Bulk Action"));
      }
      
      ProcessAdvancedSearchAjaxBoundArguments();
      // The grid selection is re-applied from the request so the sort keeps the user's checked
      // rows.
      Model.CertificateRequestsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
      // A blank sort keeps the current order and paging. A given sort clears the start/end indexes
      // and maps the sort string to an order parameter, which needs SearchCriteria.Value to be
      // non-null.
      if (!string.IsNullOrWhiteSpace(sort))
      {
        Model.StartIndex.Value = null;
        Model.EndIndex.Value = null;
        Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<AlneDex.Services.Community.Contracts.Users.CertificateRequestSearchOrderParamDataContract>(sort);
      }
      PerformSearch(false);
      InitializeFieldsPartial();
      // Redraws at the current page, or page 0 when no page number is set.
      RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
      return new EmptyResult();
    }

    #endregion

    #endregion
  }
}
