/*
 * Handles the search-related POST actions of the company type profile bulk action screen and
 * copies their bound request values into the screen model. Most actions first store their
 * arguments in per-action fields. They then either write those values into the stored model and
 * refresh the context URL, or, when model storage is off and no model exists, build a new model
 * and give the matching Process...BoundArguments method to InitializeModel as a callback. All four
 * actions then go through the same steps: a credit check, a before-meta-action, the action's
 * Internal method, an after-meta-action and a credit charge on success. A failed check adds a
 * message, and a request that is not Ajax gets the full view rendered again.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.CustomExceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.BasePagingStyle;
using Fenlalio.CommonLibrary.MvcBase.BaseAlertStyle;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Users;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies.Controllers.Events.CompanyTypeProfile;
using AlneDex.Mvc.Community.Users.Controllers.Events.User;

  namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
  public abstract partial class CompanyTypeProfileManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeProfileManagementBulkActionModel>
  { 
        
    
    /// <summary>
    /// Applies search query params to the model on 'ResultListGoToPage'
    /// </summary>
    protected virtual void ProcessResultListGoToPageBoundArguments()
    {
               
       // Copies the values captured for the go-to-page request into the model. Each assignment
       // overwrites, so a null field clears the model's value instead of keeping the old one. The
       // method writes through Model.SearchCriteria.Value, so it can only run once the model
       // exists.
       Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
       Model.PageNumber.Value = _resultListGoToPagePageNumber;
       Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
       Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
       Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
       Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
       Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
       Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
       Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
       Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
       Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
    }
    
    /// <summary>
    /// Resets search and returns result list
    /// </summary>

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult ResetSearchAjax(CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction)
    {
      // The perspective is stored first so it is in place before any model initialization below.
      _currentPerspective = perspective; 

      // With storage disabled and no model yet, a new model is built. Unlike the other actions
      // here, reset passes no callback, so no request values are applied on top of the initial
      // model.
      if (!ModelStorageEnabled && (Model == null))
      {
          // Pass perspective to the model
          //
          if(_currentPerspective == null)
          {
              _currentPerspective = perspective;
          }

          _currentInitAction = currentInitAction;
            
          InitializeModel(false);
          // Set after InitializeModel because it writes to the model that call has just created.
          Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
      }

      // This empty result is what goes back when a check fails on an Ajax request; only the added
      // message records the failure.
      ActionResult actionResult = new EmptyResult();

      // The credit check uses this key without the screen code, while the charge on success
      // prefixes it with ScreenCode. For example, with ScreenCode "S" the charge key is
      // "S.CompanyTypeProfileManagementBulkAction.ResetSearchAjax".
      if (HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.ResetSearchAjax"))
      {
        //perform beforeActionMetaAction if any
        if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
        {
          // The after-meta-action and the credit charge below sit inside this branch despite their
          // indentation, so both run only when the before-meta-action succeeded.
          actionResult = ResetSearchAjaxInternal();

        //perform afterActionMetaAction if any
        ExecuteAfterActionMetaAction("ResetSearchAjax");

        if(IsActionSuccesful())
          {
            // Credits are charged only when IsActionSuccesful reports success after both the
            // internal action and the after-meta-action have run.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagementBulkAction.ResetSearchAjax", "CompanyTypeProfileManagementBulkAction", "Community");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

          //check if this is not an Ajax request, if not, initialize element and rerender the view to show the error reports
          if (!Request.IsAjaxRequest())
          {
            // A full-page request gets the whole view rendered again with the current Model so the
            // failure message can be shown. Ajax callers keep the EmptyResult.
            InitializeElements();
            actionResult = View(ViewName, Model);
          }
        }

      }
      else
      {
        // Reached when the credit check fails; nothing from the before-meta-action, the internal
        // action or the after-meta-action runs.
        AddCreditsInsufficientMessage();

        //check if this is not an Ajax request, if not, initialize element and rerender the view to show the error reports
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = View(ViewName, Model);
        }
      }

      return actionResult;
    }

    /// <summary>
    /// Saves search and returns result list
    /// </summary>

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult SaveSearchAjax(CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, BaseStateDataContract? state)
    {
      _currentPerspective = perspective; 
      // Arguments are stored in fields because the apply step may run later, inside
      // InitializeModel's callback, rather than here.
      _saveSearchAjaxPopupModelKey = popupModelKey;
      _saveSearchAjaxAllWords2Search = allWords2Search;
      _saveSearchAjaxPageNumber = pageNumber;
      _saveSearchAjaxStartIdx = startIdx;
      _saveSearchAjaxEndIdx = endIdx;
      _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
      _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
      _saveSearchAjaxOrderParam = orderParam;
      _saveSearchAjaxSearchExecuted = searchExecuted;
      _saveSearchAjaxReference = reference;
      _saveSearchAjaxName = name;
      _saveSearchAjaxState = state;

      // With model storage on, the bound values are written straight into the existing model, and
      // then the context URL is updated.
      if(ModelStorageEnabled)
      {
          ProcessSaveSearchAjaxBoundArguments();
          UpdateCurrentContextUrl();
      }

      // Here Model is null, so calling ProcessSaveSearchAjaxBoundArguments directly would throw a
      // NullReferenceException. That is why the apply step is handed to InitializeModel as a
      // lambda instead.
      if (!ModelStorageEnabled && (Model == null))
      {
          // Pass perspective to the model
          //
          if(_currentPerspective == null)
          {
              _currentPerspective = perspective;
          }

          _currentInitAction = currentInitAction;
            
          InitializeModel(false, () => ProcessSaveSearchAjaxBoundArguments());
          Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
      }

      ActionResult actionResult = new EmptyResult();

      // Same credit, meta-action and charge sequence as reset, keyed by SaveSearchAjax.
      if (HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.SaveSearchAjax"))
      {
        //perform beforeActionMetaAction if any
        if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
        {
          // Runs only after the before-meta-action allowed it; the after-meta-action and the
          // credit charge share this branch.
          actionResult = SaveSearchAjaxInternal();

        //perform afterActionMetaAction if any
        ExecuteAfterActionMetaAction("SaveSearchAjax");

        if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagementBulkAction.SaveSearchAjax", "CompanyTypeProfileManagementBulkAction", "Community");
          }
        }
        else
        {
          // The before-meta-action refused the action, so the internal save is skipped and no
          // credits are charged.
          AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

          //check if this is not an Ajax request, if not, initialize element and rerender the view to show the error reports
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = View(ViewName, Model);
          }
        }

      }
      else
      {
        AddCreditsInsufficientMessage();

        //check if this is not an Ajax request, if not, initialize element and rerender the view to show the error reports
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = View(ViewName, Model);
        }
      }

      return actionResult;
    }

    /// <summary>
    /// Applies search query params to the model on 'SaveSearchAjax'
    /// </summary>
    protected virtual void ProcessSaveSearchAjaxBoundArguments()
    {

       // Writes eleven search and paging values, each one overwriting even when null. The captured
       // popupModelKey is not one of them.
       Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
       Model.PageNumber.Value = _saveSearchAjaxPageNumber;
       Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
       Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
       Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
       Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
       Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
       Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
       Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
       Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
       Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
    }

    /// <summary>
    /// Performs quick search
    /// </summary>

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult QuickSearchAjax(CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams)
    {
      _currentPerspective = perspective; 
      // Quick search binds only the free-text words and the advanced-panel flag. In a stored
      // model, the page number, order, indexes and other criteria keep their earlier values.
      _quickSearchAjaxAllWords2Search = allWords2Search;
      _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

      // The apply step touches only two model values, so the rest of the stored state is left as
      // it was before the URL is updated.
      if(ModelStorageEnabled)
      {
          ProcessQuickSearchAjaxBoundArguments();
          UpdateCurrentContextUrl();
      }

      if (!ModelStorageEnabled && (Model == null))
      {
          // Pass perspective to the model
          //
          if(_currentPerspective == null)
          {
              _currentPerspective = perspective;
          }

          _currentInitAction = currentInitAction;
            
          // The two quick-search values are applied through the callback, because Model does not
          // exist yet at this point.
          InitializeModel(false, () => ProcessQuickSearchAjaxBoundArguments());
          Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
      }

      ActionResult actionResult = new EmptyResult();

      // Credit check keyed without the screen code; the charge on success below adds the
      // ScreenCode prefix.
      if (HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.QuickSearchAjax"))
      {
        //perform beforeActionMetaAction if any
        if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
        {
          // Quick search logic proper; runs only when the before-meta-action returned true.
          actionResult = QuickSearchAjaxInternal();

        //perform afterActionMetaAction if any
        ExecuteAfterActionMetaAction("QuickSearchAjax");

        if(IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagementBulkAction.QuickSearchAjax", "CompanyTypeProfileManagementBulkAction", "Community");
          }
        }
        else
        {
          // The before-meta-action failed, so no search runs and no credits are charged.
          AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

          //check if this is not an Ajax request, if not, initialize element and rerender the view to show the error reports
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = View(ViewName, Model);
          }
        }

      }
      else
      {
        AddCreditsInsufficientMessage();

        //check if this is not an Ajax request, if not, initialize element and rerender the view to show the error reports
        if (!Request.IsAjaxRequest())
        {
          // For full-page requests the view is rendered again; Ajax requests get the EmptyResult
          // with the added message.
          InitializeElements();
          actionResult = View(ViewName, Model);
        }
      }

      return actionResult;
    }
    /// <summary>
    /// Applies search query params to the model on 'QuickSearchAjax'
    /// </summary>
    protected virtual void ProcessQuickSearchAjaxBoundArguments()
    {
            
       // A null allWords2Search or displayAdvancedParams clears the matching model value rather
       // than leaving it unchanged.
       Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
       Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
    }
    /// <summary>
    /// Performs advanced search
    /// </summary>

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult AdvancedSearchAjax(CompanyTypeProfileManagementBulkActionPerspectiveEnum? perspective, CompanyTypeProfileManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, BaseStateDataContract? state)
    {
      _currentPerspective = perspective; 
      // Advanced search captures the same values as save search, except that there is no popup
      // model key.
      _advancedSearchAjaxAllWords2Search = allWords2Search;
      _advancedSearchAjaxPageNumber = pageNumber;
      _advancedSearchAjaxStartIdx = startIdx;
      _advancedSearchAjaxEndIdx = endIdx;
      _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
      _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
      _advancedSearchAjaxOrderParam = orderParam;
      _advancedSearchAjaxSearchExecuted = searchExecuted;
      _advancedSearchAjaxReference = reference;
      _advancedSearchAjaxName = name;
      _advancedSearchAjaxState = state;

      // With storage on, all eleven advanced-search values overwrite the stored model before the
      // context URL is updated.
      if(ModelStorageEnabled)
      {
          ProcessAdvancedSearchAjaxBoundArguments();
          UpdateCurrentContextUrl();
      }

      if (!ModelStorageEnabled && (Model == null))
      {
          // Pass perspective to the model
          //
          if(_currentPerspective == null)
          {
              _currentPerspective = perspective;
          }

          _currentInitAction = currentInitAction;
            
          // Deferred through the callback because Model is still null in this branch.
          InitializeModel(false, () => ProcessAdvancedSearchAjaxBoundArguments());
          Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyTypeProfile Bulk Action"));
      }

      ActionResult actionResult = new EmptyResult();

      if (HasCreditsToPerformAction("CompanyTypeProfileManagementBulkAction.AdvancedSearchAjax"))
      {
        //perform beforeActionMetaAction if any
        if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
        {
          // The after-meta-action and the credit charge below run only if this branch was entered.
          actionResult = AdvancedSearchAjaxInternal();

        //perform afterActionMetaAction if any
        ExecuteAfterActionMetaAction("AdvancedSearchAjax");

        if(IsActionSuccesful())
          {
            // The charge key is ScreenCode plus
            // ".CompanyTypeProfileManagementBulkAction.AdvancedSearchAjax", while the check above
            // used the key without the prefix.
            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeProfileManagementBulkAction.AdvancedSearchAjax", "CompanyTypeProfileManagementBulkAction", "Community");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

          //check if this is not an Ajax request, if not, initialize element and rerender the view to show the error reports
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = View(ViewName, Model);
          }
        }

      }
      else
      {
        // Credits were insufficient, so the advanced search is not performed.
        AddCreditsInsufficientMessage();

        //check if this is not an Ajax request, if not, initialize element and rerender the view to show the error reports
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = View(ViewName, Model);
        }
      }

      return actionResult;
    }
    /// <summary>
    /// Applies search query params to the model on 'AdvancedSearchAjax'
    /// </summary>
    protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
    {
            
       // Writes the same eleven values, in the same order, as the save-search apply step, but
       // reads them from the advanced-search fields; null arguments clear the model values.
       Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
       Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
       Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
       Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
       Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
       Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
       Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
       Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
       Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
       Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
       Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
    }
  }
} 
