// Generated with ControllerGenerator version 7.2.0042.4. Please do not change this file directly unless it is absolutely necessary and under your own responsability!!! If you do, your changes might get lost the next time this file is generated.

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

//note: When regenerating, please do not change this file in any way if sections are to be added. There is a partial class generated where these additions go on the right place and where it is safe to customize.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class OpportunityDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<OpportunityDossierManagementBulkActionModel>
  {
    #region QuickSearchAjax

    ///<summary>
    ///Handles HTTP GET and POST requests.
    ///This action will be invoked with a GET request to load the screen content.
    ///</summary>
    [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
    public ActionResult QuickSearchAjax(OpportunityDossierManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
    {
      // Arguments are copied into fields first because ProcessQuickSearchAjaxBoundArguments reads
      // them from there; with model storage disabled they are stored but never reach the model.
      _currentPerspective = perspective;
      _quickSearchAjaxAllWords2Search = allWords2Search;
      _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

      if (ModelStorageEnabled)
      {
        //bind model fields to arguments if any
        ProcessQuickSearchAjaxBoundArguments();

        //update the current context url with navigation arguments
        UpdateCurrentContextUrl();
      }

      // Stays an EmptyResult whenever no branch below replaces it, which is always the case for
      // Ajax requests that fail a check.
      ActionResult viewResult = new EmptyResult();

      // The credit check comes before the before-meta-action, so a user without credits never
      // reaches QuickSearchAjaxInternal and only gets the insufficient-credits message.
      if (HasCreditsToPerformAction( "OpportunityDossierManagementBulkAction.QuickSearchAjax"))
      {
        if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
        {
          viewResult = this.QuickSearchAjaxInternal();

          ExecuteAfterActionMetaAction("QuickSearchAjax");

          if (IsActionSuccesful())
          {
            // Credits are charged only when the before-meta-action passed and IsActionSuccesful
            // reports success afterwards; a failed gate or an unsuccessful action consumes
            // nothing. The key passed here is prefixed with ScreenCode, unlike the one checked
            // above.
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierManagementBulkAction.QuickSearchAjax", "OpportunityDossierManagementBulkAction", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

          // For an Ajax call the EmptyResult is kept and only the message is queued; a full page
          // view is rendered only for ordinary requests.
          if (Request.IsAjaxRequest() == false)
          {
            InitializeElements();
            viewResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if (Request.IsAjaxRequest() == false)
        {
          InitializeElements();
          viewResult = View(ViewName, Model);
        }
      }

      return viewResult;
    }

    ///<summary>
    ///Processes the incoming/defined arguments that will be bound to the model.
    ///</summary>
    protected virtual void ProcessQuickSearchAjaxBoundArguments()
    {
      // Both values are copied as received, so a missing argument writes null over whatever the
      // stored model held.
      Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
      Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
    }
    
    #endregion

    #region AdvancedSearchAjax

    ///<summary>
    ///Handles HTTP GET and POST requests.
    ///This action will be invoked with a GET request to load the screen content.
    ///</summary>
    [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
    public ActionResult AdvancedSearchAjax(OpportunityDossierManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OpportunityDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, string name, string description, string procedureProfileLabel, string managingAuthorityCompanyName, string location, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, string createDateFrom, string createDateTo, OpportunityDossierStateDataContract? baseState)
    {
      // Every argument, including nulls, is kept so ProcessAdvancedSearchAjaxBoundArguments can
      // overwrite the whole stored search criteria in one pass.
      _currentPerspective = perspective;
      _advancedSearchAjaxAllWords2Search = allWords2Search;
      _advancedSearchAjaxPageNumber = pageNumber;
      _advancedSearchAjaxStartIdx = startIdx;
      _advancedSearchAjaxEndIdx = endIdx;
      _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
      _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
      _advancedSearchAjaxOrderParam = orderParam;
      _advancedSearchAjaxSearchExecuted = searchExecuted;
      _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
      _advancedSearchAjaxReference = reference;
      _advancedSearchAjaxName = name;
      _advancedSearchAjaxDescription = description;
      _advancedSearchAjaxProcedureProfileLabel = procedureProfileLabel;
      _advancedSearchAjaxManagingAuthorityCompanyName = managingAuthorityCompanyName;
      _advancedSearchAjaxLocation = location;

      {
        DateTime value;
        // A date text that is null, empty or unparseable leaves the filter null instead of failing
        // the request. Parsing follows the culture of the current thread, so the same text can
        // give a different date, or none, under another culture.
        if (DateTime.TryParse(replySubmissionDeadlineFrom, out value))
        {
          _advancedSearchAjaxReplySubmissionDeadlineFrom = value;
        }
        else
        {
          _advancedSearchAjaxReplySubmissionDeadlineFrom = null;
        }
      }

      {
        DateTime value;
        // Same rule as the lower deadline bound: bad input clears this filter instead of raising
        // an error.
        if (DateTime.TryParse(replySubmissionDeadlineTo, out value))
        {
          _advancedSearchAjaxReplySubmissionDeadlineTo = value;
        }
        else
        {
          _advancedSearchAjaxReplySubmissionDeadlineTo = null;
        }
      }

      {
        DateTime value;
        // Unparseable creation-date text also turns into no filter at all.
        if (DateTime.TryParse(createDateFrom, out value))
        {
          _advancedSearchAjaxCreateDateFrom = value;
        }
        else
        {
          _advancedSearchAjaxCreateDateFrom = null;
        }
      }

      {
        DateTime value;
        // An unparseable upper creation-date bound is dropped, so the range becomes open-ended on
        // that side.
        if (DateTime.TryParse(createDateTo, out value))
        {
          _advancedSearchAjaxCreateDateTo = value;
        }
        else
        {
          _advancedSearchAjaxCreateDateTo = null;
        }
      }
      _advancedSearchAjaxBaseState = baseState;

      if (ModelStorageEnabled)
      {
        //bind model fields to arguments if any
        ProcessAdvancedSearchAjaxBoundArguments();

        //update the current context url with navigation arguments
        UpdateCurrentContextUrl();
      }

      ActionResult viewResult = new EmptyResult();

      // As in QuickSearchAjax, credits are checked first and charged only after a successful run.
      if (HasCreditsToPerformAction( "OpportunityDossierManagementBulkAction.AdvancedSearchAjax"))
      {
        if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
        {
          viewResult = this.AdvancedSearchAjaxInternal();

          ExecuteAfterActionMetaAction("AdvancedSearchAjax");

          if( IsActionSuccesful() )
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".OpportunityDossierManagementBulkAction.AdvancedSearchAjax", "OpportunityDossierManagementBulkAction", "BusinessLine" );
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

          if (Request.IsAjaxRequest() == false)
          {
            InitializeElements();
            viewResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if (Request.IsAjaxRequest() == false)
        {
          InitializeElements();
          viewResult = View(ViewName, Model);
        }
      }

      return viewResult;
    }

    ///<summary>
    ///Processes the incoming/defined arguments that will be bound to the model.
    ///</summary>
    protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
    {
      Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
      // The paging values bound here are replaced inside AdvancedSearchAjaxInternal, which always
      // restarts at page 0 with indexes 1 to 10.
      Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
      // StartIdx and EndIdx go into the search criteria, which is not the same pair as
      // Model.StartIndex and Model.EndIndex reset later.
      Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
      Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
      Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
      Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
      Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
      Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
      Model.SearchCriteria.Value.UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
      Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
      Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
      Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
      Model.SearchCriteria.Value.ProcedureProfileLabel.Value = _advancedSearchAjaxProcedureProfileLabel;
      Model.SearchCriteria.Value.ManagingAuthorityCompanyName.Value = _advancedSearchAjaxManagingAuthorityCompanyName;
      Model.SearchCriteria.Value.Location.Value = _advancedSearchAjaxLocation;
      // These date filters are null whenever the matching argument failed to parse.
      Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _advancedSearchAjaxReplySubmissionDeadlineFrom;
      Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _advancedSearchAjaxReplySubmissionDeadlineTo;
      Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
      Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
      Model.SearchCriteria.Value.BaseState.Value = _advancedSearchAjaxBaseState;
    }
    
    #endregion

    #region DeclineOpportunityDossier

    ///<summary>
    ///Handles HTTP GET and POST requests.
    ///This action will be invoked with a GET request to load the screen content.
    ///</summary>
    [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
    public ActionResult DeclineOpportunityDossiers(OpportunityDossierManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
      _currentPerspective = perspective;

      if (ModelStorageEnabled)
      {
        //bind selected arguments to the model
        ProcessDeclineOpportunityDossiersSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

        //update the current context url with navigation arguments
        UpdateCurrentContextUrl();
      }

      ActionResult viewResult = new EmptyResult();

      // No dossier is declined unless the credit check and the before-meta-action both pass.
      if (HasCreditsToPerformAction( "OpportunityDossierManagementBulkAction.DeclineOpportunityDossiers"))
      {
        if (ExecuteBeforeActionMetaAction("DeclineOpportunityDossiers"))
        {
          viewResult = this.DeclineOpportunityDossiersInternal();

          ExecuteAfterActionMetaAction("DeclineOpportunityDossiers");

          if( IsActionSuccesful() )
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction( this, ScreenCode + ".OpportunityDossierManagementBulkAction.DeclineOpportunityDossiers", "OpportunityDossierManagementBulkAction", "BusinessLine" );
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("DeclineOpportunityDossiers");

          if (Request.IsAjaxRequest() == false)
          {
            InitializeElements();
            viewResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if (Request.IsAjaxRequest() == false)
        {
          InitializeElements();
          viewResult = View(ViewName, Model);
        }
      }

      return viewResult;
    }

    ///<summary>
    ///Sets the arguments for the selected values that will come from the 'TblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList' ListGrid in the model element 'OpportunityDossiersSelected'.
    ///This is executed on 'DeclineOpportunityDossiers'.
    ///</summary>
    protected virtual void ProcessDeclineOpportunityDossiersSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
      // The raw grid selection string is parsed and stored in OpportunityDossiersSelected before
      // any credit or meta-action check, so the model holds the selection even when the decline is
      // refused.
      Model.OpportunityDossiersSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
    }

    #endregion
    
    #region DeclineInternal

    ///<summary>
    ///Initializes the controller so it's state matches the state of the controller when loaded from the navigation.
    ///</summary>
    protected virtual ActionResult DeclineInternal()
    {
      // The model is initialised first; if that starts a redirect, nothing else may be built or
      // rendered.
      InitModel();

      if (IsRequestBeingRedirected)
      {
        return new EmptyResult();
      }

      // Elements are built only when not suppressed, but the grid title and perspective below are
      // always set.
      if (AvoidInitializingElements == false)
      {
        InitializeElements();
      }

      //this is done on the generated because a user overriesd method (i.e. the inheritor) will call it. This should be changed once a better pattern is identified.
      SetUpGridTitle();

      //this is done on the generated because a user overriesd method (i.e. the inheritor) will call it. This should be changed once a better pattern is identified.
      Model.CurrentPerspective = OpportunityDossierManagementBulkActionPerspectiveEnum.Decline;

      return View(ViewName, Model);
    }
    #endregion

    #region QuickSearchAjaxInternal
    ///<summary>
    ///Initializes the controller so it's state matches the state of the controller when loaded from the navigation.
    ///</summary>
    protected virtual ActionResult QuickSearchAjaxInternal()
    {
      // A quick search always hides the advanced parameters and resets paging to page 0, items 1
      // to 10, whatever the request sent.
      Model.DisplayAdvancedParams.Value = false;
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      Model.EndIndex.Value = 10;

      // Searches that fail validation stop here with a warning naming
      // CommonSettings.SimpleSearchMinCharacters; no search runs and the grid is left as it was.
      if (!ValidateSearchModel())
      {
        AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }

      //perform search  
      PerformSearch(false);

      InitializeFieldsPartial();

      //this is done on the generated because a user overriesd method (i.e. the inheritor) will call it. This should be changed once a better pattern is identified.
      RefreshMatchingResultsGrid(0);

      //this is done on the generated because a user overriesd method (i.e. the inheritor) will call it. This should be changed once a better pattern is identified.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();

      //this is done on the generated because a user overriesd method (i.e. the inheritor) will call it. This should be changed once a better pattern is identified.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");

      //this is done on the generated because a user overriesd method (i.e. the inheritor) will call it. This should be changed once a better pattern is identified.
      UpdateSearchWidget();

      // Fields are written back only after the grid and titles are updated, so the partial output
      // carries the new values.
      WriteFieldsPartial();

      return new EmptyResult();
    }
    #endregion

    #region AdvancedSearchAjaxInternal
    ///<summary>
    ///Initializes the controller so it's state matches the state of the controller when loaded from the navigation.
    ///</summary>
    protected virtual ActionResult AdvancedSearchAjaxInternal()
    {
      // An advanced search always shows the advanced parameters and restarts paging at page 0,
      // items 1 to 10.
      Model.DisplayAdvancedParams.Value = true;
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      Model.EndIndex.Value = 10;

      if (!ValidateSearchModel())
      {
        AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }

      //perform search  
      PerformSearch(false);

      InitializeFieldsPartial();

      //this is done on the generated because a user overriesd method (i.e. the inheritor) will call it. This should be changed once a better pattern is identified.
      RefreshMatchingResultsGrid(0);

      //this is done on the generated because a user overriesd method (i.e. the inheritor) will call it. This should be changed once a better pattern is identified.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
      UpdateSearchWidget();
      WriteFieldsPartial();

      return new EmptyResult();
    }
    #endregion

    #region ToggleAdvancedSearchInternal
    ///<summary>
    ///Initializes the controller so it's state matches the state of the controller when loaded from the navigation.
    ///</summary>
    protected virtual ActionResult ToggleAdvancedSearchInternal()
    {
      //toggle advanced search params 
      Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value : (bool?) null;

      // The search widget element must exist before its ShowAdvancedSearch flag is set.
      InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

      // Reading .Value throws when the flag is null, so a toggle needs a flag that was already
      // set.
      _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

      switch(Model.CurrentPerspective)
      {
        // Every perspective falls through to the default branch and writes the same widget.
        default:
          WriteSearchWidget();
          break;
      }

      return new EmptyResult();
    }
    #endregion
  }
}
