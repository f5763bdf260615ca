/*
 * Handles the advanced-search ajax request and the activate, deactivate and delete bulk actions
 * for a grid of company registration confirmations, as one part of an abstract partial controller.
 * Each public action first records the requested perspective. When model storage is enabled, it
 * then copies its request arguments onto the model and updates the current context URL. After that
 * it runs a fixed gate: a credit check, a before-meta-action, the matching Internal method, an
 * after-meta-action, and a credit charge only when the action succeeded. A failed gate re-renders
 * the full view for non-ajax requests and returns an empty result for ajax ones.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
  using AlneDex.Mvc.Community.Companies.Models;
  using AlneDex.Services.Community.Contracts.Companies;
  using System.Web;
  using Fenlalio.CommonLibrary.MvcBase;
  using System.Web.Mvc;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.Services.Contracts.Common;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
  
  /// <summary>
  ///  Class <c>CompanyRegistrationConfirmationManagementBulkActionControllerGenerated</c> that was generated from business object
  /// </summary>  
  public abstract partial class CompanyRegistrationConfirmationManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistrationConfirmationManagementBulkActionModel>
  {
    /// <summary>
    /// AdvancedSearchAjax action (ajax).
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult AdvancedSearchAjax(CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyRegistrationConfirmationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, BaseStateDataContract? state)
    {
      _currentPerspective = perspective;
  
      // Every bound argument is kept in an instance field first, because
      // ProcessAdvancedSearchAjaxBoundArguments takes no parameters and reads these fields, and a
      // derived controller can override that method and still see the request values.
      _advancedSearchAjaxAllWords2Search = allWords2Search;
      _advancedSearchAjaxPageNumber = pageNumber;
      _advancedSearchAjaxStartIdx = startIdx;
      _advancedSearchAjaxEndIdx = endIdx;
      _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
      _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
      _advancedSearchAjaxOrderParam = orderParam;
      _advancedSearchAjaxSearchExecuted = searchExecuted;
      _advancedSearchAjaxName = name;
      _advancedSearchAjaxState = state;
  
      // Arguments reach the model only when model storage is enabled. Otherwise the fields are set
      // but nothing is copied onto Model here, and the context URL is not updated.
      if(this.ModelStorageEnabled)
      {
        ProcessAdvancedSearchAjaxBoundArguments();
  
          this.UpdateCurrentContextUrl();
  
      }
  
      // EmptyResult is the default outcome. An ajax request that fails the credit or before-action
      // check returns it unchanged, as does any path where the Internal method itself returns it.
      ActionResult actionResult = new EmptyResult();
  
      // The credit key is the controller name and the action name joined by a dot. A false result
      // skips the meta-actions and the Internal method and goes straight to the
      // insufficient-credits branch.
      bool executeAction = this.HasCreditsToPerformAction("CompanyRegistrationConfirmationManagementBulkAction.AdvancedSearchAjax");
      if (executeAction)
      {
        // The before-meta-action can stop the action. The Internal method runs only when both this
        // call and the credit check return true.
        executeAction = this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax");
        if (executeAction)
        {
          actionResult = AdvancedSearchAjaxInternal();
  
          // The after-meta-action runs whenever the Internal method ran, whatever it returned, and
          // always before the success check.
          this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
          // Credits are charged only when the action reports success. The key passed is prefixed
          // with the screen code, so a screen code ABC gives
          // "ABC.CompanyRegistrationConfirmationManagementBulkAction.AdvancedSearchAjax".
          if (this.IsActionSuccesful())
          {
            // Credit management of view action
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagementBulkAction.AdvancedSearchAjax","CompanyRegistrationConfirmationManagementBulkAction","Community");
          }
        }
        else
        {
          // After a vetoed action, a non-ajax request falls back to the full page: elements are
          // initialized and the current view is rendered with the model. An ajax request keeps the
          // EmptyResult.
          this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        // Same fallback as the vetoed case, but with the insufficient-credits message. No
        // meta-action runs on this path.
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
  
      return actionResult;
    }
  
    /// <summary>
    /// Initializing boundable attributes
    /// </summary>
    protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
    {
      // Null arguments are assigned as null and overwrite earlier model values.
      // DisplayAdvancedParams and PageNumber written here are later replaced by
      // AdvancedSearchAjaxInternal with true and 0.
      Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
      Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
      // StartIdx and EndIdx are search-criteria values. They are separate from Model.StartIndex
      // and Model.EndIndex, which the Internal search methods reset.
      Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
      Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
      Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
      Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
      Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
      Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
      Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
      Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
    }
  
    /// <summary>
    /// ActivateCompanyRegistrationConfirmations action (post).
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ActivateCompanyRegistrationConfirmations(CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
      // This action and the other two bulk actions share the gate used by AdvancedSearchAjax. They
      // differ only in the bound argument, the selection string posted from the results grid, and
      // in the action names passed to the credit and meta-action calls.
      _currentPerspective = perspective;
  
      if(this.ModelStorageEnabled)
      {
        // The grid selection is copied onto the model before the credit check runs, so the model
        // holds the selection even when the action is then refused.
        ProcessActivateCompanyRegistrationConfirmationsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
  
          this.UpdateCurrentContextUrl();
  
      }
  
      ActionResult actionResult = new EmptyResult();
  
      bool executeAction = this.HasCreditsToPerformAction("CompanyRegistrationConfirmationManagementBulkAction.ActivateCompanyRegistrationConfirmations");
      if (executeAction)
      {
        executeAction = this.ExecuteBeforeActionMetaAction("ActivateCompanyRegistrationConfirmations");
        if (executeAction)
        {
          actionResult = ActivateCompanyRegistrationConfirmationsInternal();
  
          this.ExecuteAfterActionMetaAction("ActivateCompanyRegistrationConfirmations");
          if (this.IsActionSuccesful())
          {
            // Credit management of view action
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagementBulkAction.ActivateCompanyRegistrationConfirmations","CompanyRegistrationConfirmationManagementBulkAction","Community");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("ActivateCompanyRegistrationConfirmations");
          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
  
      return actionResult;
    }
  
    /// <summary>
    /// Initializing boundable attributes
    /// </summary>
    protected virtual void ProcessActivateCompanyRegistrationConfirmationsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
      // ParseGridSelection turns the raw posted selection string into a list, and
      // SetValueFromSelectionList writes that list into the model's selected-confirmations value.
      Model.CompanyRegistrationConfirmationsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
    }
  
    /// <summary>
    /// DeactivateCompanyRegistrationConfirmations action (post).
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult DeactivateCompanyRegistrationConfirmations(CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
      // Same flow as ActivateCompanyRegistrationConfirmations, with the deactivate names and
      // Internal method.
      _currentPerspective = perspective;
  
      if(this.ModelStorageEnabled)
      {
        ProcessDeactivateCompanyRegistrationConfirmationsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
  
          this.UpdateCurrentContextUrl();
  
      }
  
      ActionResult actionResult = new EmptyResult();
  
      bool executeAction = this.HasCreditsToPerformAction("CompanyRegistrationConfirmationManagementBulkAction.DeactivateCompanyRegistrationConfirmations");
      if (executeAction)
      {
        executeAction = this.ExecuteBeforeActionMetaAction("DeactivateCompanyRegistrationConfirmations");
        if (executeAction)
        {
          actionResult = DeactivateCompanyRegistrationConfirmationsInternal();
  
          this.ExecuteAfterActionMetaAction("DeactivateCompanyRegistrationConfirmations");
          if (this.IsActionSuccesful())
          {
            // Credit management of view action
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagementBulkAction.DeactivateCompanyRegistrationConfirmations","CompanyRegistrationConfirmationManagementBulkAction","Community");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("DeactivateCompanyRegistrationConfirmations");
          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
  
      return actionResult;
    }
  
    /// <summary>
    /// Initializing boundable attributes
    /// </summary>
    protected virtual void ProcessDeactivateCompanyRegistrationConfirmationsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
      // Same selection binding as the activate action, writing to the same model value.
      Model.CompanyRegistrationConfirmationsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
    }
  
    /// <summary>
    /// DeleteCompanyRegistrationConfirmations action (post).
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult DeleteCompanyRegistrationConfirmations(CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum? perspective, CompanyRegistrationConfirmationManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
      // Same flow as the other bulk actions, with the delete names and Internal method.
      _currentPerspective = perspective;
  
      if(this.ModelStorageEnabled)
      {
        ProcessDeleteCompanyRegistrationConfirmationsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
  
          this.UpdateCurrentContextUrl();
  
      }
  
      ActionResult actionResult = new EmptyResult();
  
      bool executeAction = this.HasCreditsToPerformAction("CompanyRegistrationConfirmationManagementBulkAction.DeleteCompanyRegistrationConfirmations");
      if (executeAction)
      {
        executeAction = this.ExecuteBeforeActionMetaAction("DeleteCompanyRegistrationConfirmations");
        if (executeAction)
        {
          actionResult = DeleteCompanyRegistrationConfirmationsInternal();
  
          this.ExecuteAfterActionMetaAction("DeleteCompanyRegistrationConfirmations");
          if (this.IsActionSuccesful())
          {
            // Credit management of view action
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationManagementBulkAction.DeleteCompanyRegistrationConfirmations","CompanyRegistrationConfirmationManagementBulkAction","Community");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("DeleteCompanyRegistrationConfirmations");
          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();
            actionResult = View(this.ViewName, Model);
          }
        }
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();
          actionResult = View(this.ViewName, Model);
        }
      }
  
      return actionResult;
    }
  
    /// <summary>
    /// Initializing boundable attributes
    /// </summary>
    protected virtual void ProcessDeleteCompanyRegistrationConfirmationsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
      // Same selection binding as the activate and deactivate actions.
      Model.CompanyRegistrationConfirmationsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
    }
  
    /// <summary>
    /// Builds the Activate perspective page. InitModel runs first, and if it started a redirect,
    /// EmptyResult is returned without touching elements, the grid title or the view.
    /// </summary>
    protected virtual ActionResult ActivateInternal()
    {
      InitModel();
      if(IsRequestBeingRedirected) return new EmptyResult();
      // AvoidInitializingElements skips element setup only; the grid title is still set up.
      if (!this.AvoidInitializingElements) InitializeElements();
      SetUpGridTitle();
  
      // The perspective is assigned after element and grid-title setup, so those two steps run
      // with whatever perspective InitModel left on the model.
      Model.CurrentPerspective = CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Activate;
      return View(ViewName, Model);
    }  
  
    /// <summary>
    /// Same steps as ActivateInternal, ending with the Deactivate perspective.
    /// </summary>
    protected virtual ActionResult DeactivateInternal()
    {
      InitModel();
      if(IsRequestBeingRedirected) return new EmptyResult();
      if (!this.AvoidInitializingElements) InitializeElements();
      SetUpGridTitle();
  
      Model.CurrentPerspective = CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Deactivate;
      return View(ViewName, Model);
    }  
  
    /// <summary>
    /// Same steps as ActivateInternal, ending with the Delete perspective.
    /// </summary>
    protected virtual ActionResult DeleteInternal()
    {
      InitModel();
      if(IsRequestBeingRedirected) return new EmptyResult();
      if (!this.AvoidInitializingElements) InitializeElements();
      SetUpGridTitle();
  
      Model.CurrentPerspective = CompanyRegistrationConfirmationManagementBulkActionPerspectiveEnum.Delete;
      return View(ViewName, Model);
    }  
  
    /// <summary>
    /// Performs Quick Search on CompanyRegistrationConfirmation table;
    /// </summary>
    protected virtual ActionResult QuickSearchAjaxInternal()
    {
      // Quick search always hides the advanced parameters, regardless of any bound value.
      Model.DisplayAdvancedParams.Value = false;
  
      // Paging restarts on page 0 with rows 1 to the configured page size. With
      // DefaultGridPageSize set to 20, the window is 1 to 20. int.Parse throws if the setting is
      // missing or not an integer.
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
  
      // When validation fails, a warning is built from the minimum-character setting and
      // EmptyResult is returned before any search, so the grid, fields and titles are left as they
      // were.
      if (!ValidateSearchModel())
      {
        AddMessageToPanel (Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }
  
      // The order is fixed: search, initialize the partial fields, then refresh the grid starting
      // at index 0.
      PerformSearch(false);
      InitializeFieldsPartial();
      RefreshMatchingResultsGrid(0);
      // Clears the advanced title, then appends the search words to the quick title's current
      // text. For example, "Quick search" with the words acme becomes "Quick search 'acme' (", so
      // the result depends on what the span held before this line.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper((string)_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value +  " '" + Model.SearchCriteria.Value.AllWords2Search.Value + "' (");
      UpdateSearchWidget();
      // The partial fields are written only after both titles and the search widget are updated.
      // The ajax response itself is always EmptyResult.
      WriteFieldsPartial();
      return new EmptyResult();
    }
  
    protected virtual ActionResult AdvancedSearchAjaxInternal()
    {
      // Advanced search always shows the advanced parameters, overriding the bound
      // displayAdvancedParams.
      Model.DisplayAdvancedParams.Value = true;
  
      Model.PageNumber.Value = 0;
      Model.StartIndex.Value = 1;
      // Same page reset as quick search: page 0, rows 1 to DefaultGridPageSize, with int.Parse
      // throwing on a missing or non-integer setting.
      Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
  
      // Validation and its warning match quick search, and the same minimum-character message is
      // used for the advanced form.
      if (!ValidateSearchModel())
      {
        AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
        return new EmptyResult();
      }
  
      // Search, field initialization and a grid refresh from index 0 run in the same order as in
      // QuickSearchAjaxInternal.
      PerformSearch(false);
      InitializeFieldsPartial();
      RefreshMatchingResultsGrid(0);
  
      // Only the quick-search title is cleared here. The advanced title is left as the fields
      // initialization set it, the mirror of what quick search does.
      _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
      UpdateSearchWidget();
      WriteFieldsPartial();
  
      return new EmptyResult();
    }
  }
}
