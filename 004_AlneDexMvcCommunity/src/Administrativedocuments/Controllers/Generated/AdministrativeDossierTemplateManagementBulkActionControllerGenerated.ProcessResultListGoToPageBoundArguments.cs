/*
 * Handles the search actions of a bulk-action management screen for administrative dossier
 * templates, moving request values into the screen model. Each action that takes search values
 * first stores its bound arguments in per-action fields. When model storage is on, the matching
 * Process...BoundArguments method writes those fields into the model at once. When storage is off
 * and no model exists yet, that method is instead passed as a callback to InitializeModel. Every
 * action then runs the same guard chain: credit check, before-hook, internal handler, after-hook,
 * and credit recording on success.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using System;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Alerts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Popup;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Screens;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    public abstract partial class AdministrativeDossierTemplateManagementBulkActionControllerGenerated: CommunityManagementControllerBase<AdministrativeDossierTemplateManagementBulkActionModel>
    {
        /// <summary>
        /// This method processes the bound arguments that were not yet displayed and corresponding methods were not executed on the page for the "ResultListGoToPage" action.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Every assignment is unconditional, so a null argument clears the model value it maps
            // to. Search fields sit under SearchCriteria.Value, and paging and display flags sit
            // on the model root, so Model and SearchCriteria.Value must both be non-null before
            // this runs.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            // PageNumber, StartIdx and EndIdx are copied as received. Nothing here checks that
            // they agree with each other or that StartIdx is not past EndIdx.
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

        #region AdministrativeDossierTemplateManagementBulkAction ResetSearchAjax

        /// <summary>
        /// The action answers both GET and POST, so the same URL works from a link or a form post.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult ResetSearchAjax(AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDossierTemplateManagementBulkActionInitActionEnum? currentInitAction)
        {
            //Set defaults before model storage
            _currentPerspective = perspective;
            
            // The model is built only when storage is off and nothing is loaded yet. With storage
            // on, this block is skipped and the action uses whatever Model is already present.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                
                // currentInitAction is recorded only in this branch, so with storage enabled the
                // argument has no effect in this method. InitializeModel is given a null callback
                // here, so unlike the other actions no request values are copied into the new
                // model.
                _currentInitAction = currentInitAction;
                //Strech model for recovering at get
                InitializeModel(false, null, null, null);
                // The page title comes from the screen's label lookup, keyed by ScreenCode, with
                // the given sentence as its text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
            }
            
            // The result stays empty when an Ajax request fails either guard. The caller then gets
            // no body, and only the added message records the failure.
            ActionResult res = new EmptyResult();//Default action is do-nothing
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.ResetSearchAjax"))
            {
                // If the before-hook returns false, neither ResetSearchAjaxInternal nor the
                // after-hook runs.
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    res = ResetSearchAjaxInternal();
                    // The after-hook runs whatever the internal handler returned. Success is
                    // checked only afterwards, so anything the hook does before IsActionSuccesful
                    // is called already counts.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Records the view against a key prefixed with ScreenCode. For a
                        // ScreenCode of "S" the key is
                        // "S.AdministrativeDossierTemplateManagementBulkAction.ResetSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateManagementBulkAction.ResetSearchAjax", "AdministrativeDossierTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Only full-page requests get the form back. InitializeElements runs before
                    // View so that the re-rendered form has its elements set up.
                    if (!Request.IsAjaxRequest())
                    {
                        //Go back to form if errors occured
                        InitializeElements();
                        res = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // A missing credit skips both hooks and the internal handler entirely, and only
                // the message is added.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //Go back to form if errors occured
                    InitializeElements();
                    res = View(this.ViewName, Model);
                }
            }
            // Returns either the internal handler's result, the re-rendered form, or the initial
            // EmptyResult.
            return res;
        }
        #endregion

        #region AdministrativeDossierTemplateManagementBulkAction SaveSearchAjax

        /// <summary>
        /// Takes the same search, paging and ordering values as AdvancedSearchAjax, plus a popup
        /// model key.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult SaveSearchAjax(AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDossierTemplateManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string country, BaseStateDataContract? state)
        {
            //Set defaults before model storage
            _currentPerspective = perspective;
            
            // The popup key is kept in its own field. ProcessSaveSearchAjaxBoundArguments does not
            // copy it into the model.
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
            // With storage on, the new values reach the model before the credit and before-hook
            // checks. A request that later fails those checks has still changed the stored model.
            if (ModelStorageEnabled)
            {
                // The bound values are applied first, so UpdateCurrentContextUrl runs against a
                // model that already holds the new search state.
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // With storage off but a model already present, this branch is skipped and the stored
            // fields are never applied by this method.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                
                // The Process...BoundArguments callback lets InitializeModel apply the request
                // values as part of building the new model.
                _currentInitAction = currentInitAction;
                //Strech model for recovering at get
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
            }
            
            ActionResult res = new EmptyResult();//Default action is do-nothing
            // The guard chain matches ResetSearchAjax, with keys and hook names switched to
            // "SaveSearchAjax".
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal sees the model already filled by the bound-argument
                    // step above, in either storage mode.
                    res = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateManagementBulkAction.SaveSearchAjax", "AdministrativeDossierTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        //Go back to form if errors occured
                        InitializeElements();
                        res = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //Go back to form if errors occured
                    InitializeElements();
                    // The form is re-rendered with the model as it stands, including any values
                    // applied before the guards failed.
                    res = View(this.ViewName, Model);
                }
            }
            // Whatever was chosen above goes back to the caller unchanged.
            return res;
        }
        
        /// <summary>
        /// This method processes the bound arguments that were not yet displayed and corresponding methods were not executed on the page for the "SaveSearchAjax" action.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Writes the same twelve values as the result-list method at the top of the file, read
            // from the _saveSearchAjax fields instead. A caller that omits, for example, name will
            // null out any name filter already in the model.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            // OrderParam is a nullable enum-typed contract. Null leaves the model with no explicit
            // ordering rather than a default one.
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            Model.SearchCriteria.Value.Country.Value = _saveSearchAjaxCountry;
            // State is a nullable contract too, so leaving it out clears the state filter.
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }
        #endregion

        #region AdministrativeDossierTemplateManagementBulkAction QuickSearchAjax

        /// <summary>
        /// Takes only the keyword text and the advanced-panel flag. Paging, ordering and field
        /// filters come from whatever the model already holds.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult QuickSearchAjax(AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDossierTemplateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams)
        {
            //Set defaults before model storage
            _currentPerspective = perspective;
            
            // Both values are stored before any storage check, so the callback passed to
            // InitializeModel can read them later.
            _quickSearchAjaxAllWords2Search = allWords2Search;
            
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // With storage on, the two values are applied before the guards, as in SaveSearchAjax.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // When no model exists and storage is off, the new model gets only these two values
            // from the request. Its other criteria keep their initial values.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                
                _currentInitAction = currentInitAction;
                //Strech model for recovering at get
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
            }
            
            ActionResult res = new EmptyResult();//Default action is do-nothing
            // Uses the same credit, hook and recording sequence, keyed on "QuickSearchAjax".
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal runs with the keyword and flag already placed in the
                    // model.
                    res = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateManagementBulkAction.QuickSearchAjax", "AdministrativeDossierTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        //Go back to form if errors occured
                        InitializeElements();
                        res = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits, Ajax callers get an empty result and full-page callers get the
                // form back.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //Go back to form if errors occured
                    InitializeElements();
                    res = View(this.ViewName, Model);
                }
            }
            // Returns the handler result or the fallback chosen above.
            return res;
        }
        
        /// <summary>
        /// This method processes the bound arguments that were not yet displayed and corresponding methods were not executed on the page for the "QuickSearchAjax" action.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Only these two model values change. Paging indexes are not reset, so a quick search
            // keeps the earlier StartIdx and EndIdx unless the internal handler changes them.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion

        #region AdministrativeDossierTemplateManagementBulkAction AdvancedSearchAjax

        /// <summary>
        /// The parameter list matches SaveSearchAjax without the popup key, and each value goes to
        /// its own _advancedSearchAjax field.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
        public ActionResult AdvancedSearchAjax(AdministrativeDossierTemplateManagementBulkActionPerspectiveEnum? perspective, AdministrativeDossierTemplateManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string country, BaseStateDataContract? state)
        {
            //Set defaults before model storage
            _currentPerspective = perspective;
            
            // The fields hold the request values until the bound-argument step copies them into
            // the model.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            
            _advancedSearchAjaxPageNumber = pageNumber;
            
            _advancedSearchAjaxStartIdx = startIdx;
            
            _advancedSearchAjaxEndIdx = endIdx;
            
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            
            _advancedSearchAjaxOrderParam = orderParam;
            
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            
            _advancedSearchAjaxName = name;
            
            _advancedSearchAjaxDescription = description;
            
            _advancedSearchAjaxCountry = country;
            
            _advancedSearchAjaxState = state;
            // With storage on, the full set of criteria is applied before the credit check,
            // replacing what the model held.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            // When storage is off, the callback given to InitializeModel applies the stored fields
            // during model construction.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                
                _currentInitAction = currentInitAction;
                //Strech model for recovering at get
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdministrativeDossierTemplate Bulk Action"));
            }
            
            ActionResult res = new EmptyResult();//Default action is do-nothing
            // The guard chain is the same as in the other actions, with the action name
            // "AdvancedSearchAjax".
            if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagementBulkAction.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // AdvancedSearchAjaxInternal sees all twelve criteria values from this
                    // request.
                    res = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The credit view is recorded only when the internal handler and
                        // after-hook leave the action marked successful.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDossierTemplateManagementBulkAction.AdvancedSearchAjax", "AdministrativeDossierTemplateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        //Go back to form if errors occured
                        InitializeElements();
                        res = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // A failed credit check never calls the internal handler, but with storage enabled
                // the criteria are already in the model.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    //Go back to form if errors occured
                    InitializeElements();
                    res = View(this.ViewName, Model);
                }
            }
            // Returns the handler's result or the fallback chosen by the failed guard.
            return res;
        }
        #endregion
    }
}
