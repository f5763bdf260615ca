/*
 * Copies posted request values into the controller's model for the quick search, advanced search
 * and bulk-activate actions, then runs each action through one shared pipeline. Each of the three
 * public actions first stores its arguments in fields. It then either writes them onto the stored
 * model through the matching Process method when ModelStorageEnabled is set, or builds a new model
 * by handing that Process method to InitializeModel. Next come a credit check, a before-action
 * hook, the Internal method, an after-action hook and, on success, a credit view record. A failed
 * check adds a message and, for non-Ajax requests, re-renders the view with the current model.
 */
using System;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System.Security.Principal;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated: CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {
       #region SaveSearchAjax Method Bount Arguments

       /// <summary>
       /// Writes the _saveSearchAjax field values onto the model as they are, nulls included, so
       /// every listed property is overwritten; paging, ordering and filter values go into the
       /// nested SearchCriteria, while the rest sit on the model itself. Model and
       /// Model.SearchCriteria.Value must both be non-null or this throws a NullReferenceException.
       /// </summary>
       protected virtual void ProcessSaveSearchAjaxBoundArguments()
       {
          Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
          Model.PageNumber.Value = _saveSearchAjaxPageNumber;
          Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
          Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
          Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
          Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
          Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
          Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
          Model.SearchCriteria.Value.Id.Value = _saveSearchAjaxId;
          Model.SearchCriteria.Value.PortalCode.Value = _saveSearchAjaxPortalCode;
          Model.PortalCodeText.Value = _saveSearchAjaxPortalCodeText;
          Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
          Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
          Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
          Model.SearchCriteria.Value.VersionDateFrom.Value = _saveSearchAjaxVersionDateFrom;
          Model.SearchCriteria.Value.VersionDateTo.Value = _saveSearchAjaxVersionDateTo;
       }
       #endregion

       #region QuickSearchAjax Method Bount Arguments

       /// <summary>
       /// Sets only the search words and the advanced-panel flag, so paging, order, Id, portal,
       /// state and date filters keep whatever the model already held.
       /// </summary>
       protected virtual void ProcessQuickSearchAjaxBoundArguments()
       {
          Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
          Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
       }
       #endregion

       /// <summary>
       /// Accepts only POST; perspective and currentInitAction are shared by all actions here, and
       /// the last two arguments feed the quick-search fields read by
       /// ProcessQuickSearchAjaxBoundArguments.
       /// </summary>
       [AcceptVerbs(HttpVerbs.Post)]
       public ActionResult QuickSearchAjax(CompanyRegistryConfigManagementBulkActionPerspectiveEnum? perspective, 
       	CompanyRegistryConfigManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Boolean? displayAdvancedParams)
       {
          // Stored before either model branch so both, and InitializeModel, see the requested
          // perspective.
          this._currentPerspective = perspective;
          this._quickSearchAjaxAllWords2Search = allWords2Search;
          this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

          // With model storage on, the existing Model is updated in place, so it must already be
          // set; the context URL is refreshed only after the new values are in the model.
          if(ModelStorageEnabled)
          {
             ProcessQuickSearchAjaxBoundArguments();
             this.UpdateCurrentContextUrl();
          }

          // Runs only when storage is off and no model exists; if storage is off and a model
          // already exists, neither branch runs and the posted values stay in the fields without
          // reaching the model.
          if(!ModelStorageEnabled && this.Model == null)
          {
             if (!_currentPerspective.HasValue)
             {
                this._currentPerspective = perspective;
             }
             // currentInitAction is recorded only on this path, just before the model is built.
             this._currentInitAction = currentInitAction;
             // The Process method is passed as a delegate rather than called, because Model is
             // still null at this point.
             this.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null);
             // The page name is set only after InitializeModel, since it needs a model; the label
             // is looked up by ScreenCode with the given sentence as its key.
             this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Registry Config Bulk Action"));
          }

          // Stays the result when a check fails on an Ajax request, so the client gets an empty
          // response and no view.
          ActionResult result = new EmptyResult();

          // The credit key is the controller name and action name joined by a dot, without the
          // ScreenCode prefix used when the view is credited below.
          if(HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.QuickSearchAjax"))
          {
             if(this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
             {
                result = QuickSearchAjaxInternal();
                // The after-action hook runs whatever the Internal result, but the credit view is
                // recorded only when IsActionSuccesful reports success.
                this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                if(this.IsActionSuccesful())
                {
                   CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".CompanyRegistryConfigManagementBulkAction.QuickSearchAjax", "CompanyRegistryConfigManagementBulkAction",
                   	"Community");
                }
             }
             else
             {
                AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                // Non-Ajax requests get the full view back; InitializeElements runs first so the
                // view has its elements when it renders the current model.
                if(!Request.IsAjaxRequest())
                {
                   this.InitializeElements();
                   result = View(this.ViewName, this.Model);
                }
             }
          }
          else
          {
             // Reached when credits are short; it shares the same Ajax and non-Ajax split as a
             // failed before-action hook.
             this.AddCreditsInsufficientMessage();
             if(!Request.IsAjaxRequest())
             {
                this.InitializeElements();
                result = View(this.ViewName, this.Model);
             }
          }
          return result;
       }

       #region AdvancedSearchAjax Method Bount Arguments

       /// <summary>
       /// Same sixteen targets as the save-search variant, fed from the _advancedSearchAjax fields,
       /// which this action fills just before use.
       /// </summary>
       protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
       {
          Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
          Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
          Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
          Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
          Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
          Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
          Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
          Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
          Model.SearchCriteria.Value.Id.Value = _advancedSearchAjaxId;
          Model.SearchCriteria.Value.PortalCode.Value = _advancedSearchAjaxPortalCode;
          Model.PortalCodeText.Value = _advancedSearchAjaxPortalCodeText;
          Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
          Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
          Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
          Model.SearchCriteria.Value.VersionDateFrom.Value = _advancedSearchAjaxVersionDateFrom;
          Model.SearchCriteria.Value.VersionDateTo.Value = _advancedSearchAjaxVersionDateTo;
       }
       #endregion

       /// <summary>
       /// Receives the full set of search and paging values; the four date filters arrive as
       /// strings and are parsed here, not by model binding.
       /// </summary>
       [AcceptVerbs(HttpVerbs.Post)]
       public ActionResult AdvancedSearchAjax(CompanyRegistryConfigManagementBulkActionPerspectiveEnum? perspective, 
       	CompanyRegistryConfigManagementBulkActionInitActionEnum? currentInitAction, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle,
       	Boolean? displayAdvancedParams, CompanyRegistryConfigSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, Int64? id, String portalCode, String portalCodeText,
       	Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, String createDateFrom, String createDateTo, String versionDateFrom, String versionDateTo)
       {
          // Every non-date argument is copied straight into its field, so a missing form value
          // becomes null and later clears that property on the model.
          this._currentPerspective = perspective;
          this._advancedSearchAjaxAllWords2Search = allWords2Search;
          this._advancedSearchAjaxPageNumber = pageNumber;
          this._advancedSearchAjaxStartIdx = startIdx;
          this._advancedSearchAjaxEndIdx = endIdx;
          this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
          this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
          this._advancedSearchAjaxOrderParam = orderParam;
          this._advancedSearchAjaxSearchExecuted = searchExecuted;
          this._advancedSearchAjaxId = id;
          this._advancedSearchAjaxPortalCode = portalCode;
          this._advancedSearchAjaxPortalCodeText = portalCodeText;
          this._advancedSearchAjaxState = state;
          // DateTime.TryParse uses the current culture; a null, empty or unparsable string such as
          // "abc" makes the field null, so a bad date clears that filter instead of raising an
          // error.
          DateTime p_advancedSearchAjaxCreateDateFrom;
          if(DateTime.TryParse(createDateFrom, out p_advancedSearchAjaxCreateDateFrom))
          {
             _advancedSearchAjaxCreateDateFrom = p_advancedSearchAjaxCreateDateFrom;
          }
          else
          {
             _advancedSearchAjaxCreateDateFrom = null;
          }
          // Same parse-or-null rule for the upper creation-date bound; the two bounds are not
          // checked against each other.
          DateTime p_advancedSearchAjaxCreateDateTo;
          if(DateTime.TryParse(createDateTo, out p_advancedSearchAjaxCreateDateTo))
          {
             _advancedSearchAjaxCreateDateTo = p_advancedSearchAjaxCreateDateTo;
          }
          else
          {
             _advancedSearchAjaxCreateDateTo = null;
          }
          // Same parse-or-null rule for the lower version-date bound.
          DateTime p_advancedSearchAjaxVersionDateFrom;
          if(DateTime.TryParse(versionDateFrom, out p_advancedSearchAjaxVersionDateFrom))
          {
             _advancedSearchAjaxVersionDateFrom = p_advancedSearchAjaxVersionDateFrom;
          }
          else
          {
             _advancedSearchAjaxVersionDateFrom = null;
          }
          // Same parse-or-null rule for the upper version-date bound; all four dates are parsed
          // before either model branch, so both branches see the final values.
          DateTime p_advancedSearchAjaxVersionDateTo;
          if(DateTime.TryParse(versionDateTo, out p_advancedSearchAjaxVersionDateTo))
          {
             _advancedSearchAjaxVersionDateTo = p_advancedSearchAjaxVersionDateTo;
          }
          else
          {
             _advancedSearchAjaxVersionDateTo = null;
          }

          // As in the quick search, the stored model must already exist for this in-place update
          // to succeed.
          if(ModelStorageEnabled)
          {
             ProcessAdvancedSearchAjaxBoundArguments();
             this.UpdateCurrentContextUrl();
          }

          if(!ModelStorageEnabled && this.Model == null)
          {
             if (!_currentPerspective.HasValue)
             {
                this._currentPerspective = perspective;
             }
             this._currentInitAction = currentInitAction;
             // The advanced-search Process method goes in as the bound-arguments callback, in the
             // same slot the quick search uses.
             this.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null);
             this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Registry Config Bulk Action"));
          }

          ActionResult result = new EmptyResult();

          // Credits, the hooks and the credit view are all keyed by the action name
          // "AdvancedSearchAjax".
          if(HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.AdvancedSearchAjax"))
          {
             if(this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
             {
                result = AdvancedSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                if(this.IsActionSuccesful())
                {
                   CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".CompanyRegistryConfigManagementBulkAction.AdvancedSearchAjax", "CompanyRegistryConfigManagementBulkAction",
                   	"Community");
                }
             }
             else
             {
                // On a failed before-action hook the Internal method never runs, so nothing is
                // searched and only the message is added.
                AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                if(!Request.IsAjaxRequest())
                {
                   this.InitializeElements();
                   result = View(this.ViewName, this.Model);
                }
             }
          }
          else
          {
             this.AddCreditsInsufficientMessage();
             if(!Request.IsAjaxRequest())
             {
                this.InitializeElements();
                result = View(this.ViewName, this.Model);
             }
          }
          return result;
       }

       #region ActivateCompanyRegistryConfigs Method Bount Arguments

       /// <summary>
       /// Turns the raw grid selection string into a selection list through ParseGridSelection and
       /// stores it in CompanyRegistryConfigsSelected, which the activation works from.
       /// </summary>
       protected virtual void ProcessActivateCompanyRegistryConfigsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
       {
          Model.CompanyRegistryConfigsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
       }
       #endregion

       /// <summary>
       /// Takes no search values, only the grid's selection string, so the model's search state is
       /// left untouched.
       /// </summary>
       [AcceptVerbs(HttpVerbs.Post)]
       public ActionResult ActivateCompanyRegistryConfigs(CompanyRegistryConfigManagementBulkActionPerspectiveEnum? perspective, 
       	CompanyRegistryConfigManagementBulkActionInitActionEnum? currentInitAction, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
       {
          this._currentPerspective = perspective;

          if(ModelStorageEnabled)
          {
             // The selection is applied directly, with its raw string, because this action has no
             // bound-argument fields.
             ProcessActivateCompanyRegistryConfigsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
             this.UpdateCurrentContextUrl();
          }

          if(!ModelStorageEnabled && this.Model == null)
          {
             if (!_currentPerspective.HasValue)
             {
                this._currentPerspective = perspective;
             }
             this._currentInitAction = currentInitAction;
             // Here the bound-arguments slot is null and the selection callback and its raw string
             // are passed instead, the reverse of the two search actions.
             this.InitializeModel(false, null, ProcessActivateCompanyRegistryConfigsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
             this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Registry Config Bulk Action"));
          }

          ActionResult result = new EmptyResult();

          if(HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.ActivateCompanyRegistryConfigs"))
          {
             if(this.ExecuteBeforeActionMetaAction("ActivateCompanyRegistryConfigs"))
             {
                // Runs only after the credit check and the before-action hook have both passed,
                // with the selection already stored in the model.
                result = ActivateCompanyRegistryConfigsInternal();
                this.ExecuteAfterActionMetaAction("ActivateCompanyRegistryConfigs");
                if(this.IsActionSuccesful())
                {
                   CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".CompanyRegistryConfigManagementBulkAction.ActivateCompanyRegistryConfigs", "CompanyRegistryConfigManagementBulkAction",
                   	"Community");
                }
             }
             else
             {
                AddExecuteBeforeActionFailedMessage("ActivateCompanyRegistryConfigs");
                if(!Request.IsAjaxRequest())
                {
                   this.InitializeElements();
                   result = View(this.ViewName, this.Model);
                }
             }
          }
          else
          {
             // With too few credits nothing is activated; a non-Ajax caller gets the view back
             // with its current selection.
             this.AddCreditsInsufficientMessage();
             if(!Request.IsAjaxRequest())
             {
                this.InitializeElements();
                result = View(this.ViewName, this.Model);
             }
          }
          return result;
       }

    }
}
