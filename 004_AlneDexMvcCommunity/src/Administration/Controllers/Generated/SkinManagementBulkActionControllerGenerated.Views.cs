/*
 * Binds incoming request arguments onto the controller's model and runs each search and bulk skin
 * action through one shared pipeline. Every public action first copies its arguments into
 * per-action fields. Only when ModelStorageEnabled is set does it move those values onto the
 * model, or parse the grid selection, and then refresh the context URL. After that comes a credit
 * check, the before-meta-action gate, the action's Internal method, the after-meta-action, and a
 * view credit charged on success. When either gate refuses, a message is queued; a non-AJAX
 * request gets the full view re-rendered and an AJAX request gets an empty result.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Linq.Expressions;
    using System.Security.Cryptography;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Grid;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using TreeModelCore = Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Microsoft.Web.Infrastructure.DynamicValidationHelper;
    using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Utils;
    using Fenlalio.CommonLibrary.Common.Metadata;
    using NWCommunityMpc = AlneDex.Mvc.Community.Administration;
    using C = AlneDex.Mvc.Community.Administration.Controllers;
    using M = AlneDex.Mvc.Community.Administration.Models;

            public abstract partial class SkinManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionModel>
            {

                /// <summary>
                /// Pushes the values captured for the save-search action onto the model. Search
                /// filters go into SearchCriteria, while the display-only values (page number,
                /// paging style, advanced-panel flag, the CompanyIdText and MarketIdText labels) go
                /// onto the model itself. Each argument is nullable and is passed through as is, so
                /// an argument the request omitted is written as null rather than skipped.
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
    Model.SearchCriteria.Value.Code.Value = _saveSearchAjaxCode;
    Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
    Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
    Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
    Model.SearchCriteria.Value.CompanyId.Value = _saveSearchAjaxCompanyId;
    Model.CompanyIdText.Value = _saveSearchAjaxCompanyIdText;
    Model.SearchCriteria.Value.MarketId.Value = _saveSearchAjaxMarketId;
    Model.MarketIdText.Value = _saveSearchAjaxMarketIdText;
    Model.SearchCriteria.Value.PortalName.Value = _saveSearchAjaxPortalName;
                }	
	
        /// <summary>
        /// SkinManagementBulkActionController QuickSearchAjax handling
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(
                        M.SkinManagementBulkActionPerspectiveEnum? perspective,
                        M.SkinManagementBulkActionInitActionEnum? currentInitAction,
     string allWords2Search,
     bool? displayAdvancedParams    )
        {
            
        // The perspective is recorded before any other step, so the later checks and the Internal
        // method all see the perspective the request asked for.
        _currentPerspective = perspective;
        _quickSearchAjaxAllWords2Search = allWords2Search;
        _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
    
            // Binding happens before the credit and meta-action checks. The model therefore
            // already holds the new search text even when the action is later refused, which lets
            // the re-rendered view show what the user typed.
            if(this.ModelStorageEnabled){
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // This default is what an AJAX caller receives when either gate fails, because only
            // the non-AJAX branches replace it with a view.
            ActionResult result = new EmptyResult();
            // Check whether user has credits to execute the action
            if (this.HasCreditsToPerformAction("SkinManagementBulkAction.QuickSearchAjax"))
            {
                // QuickSearchAjaxInternal runs only when the before-meta-action returns true. The
                // credit check above must pass first, so both conditions are needed before any
                // search work is done.
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    // The after-meta-action runs whenever the Internal method returns, whatever
                    // its outcome. The view credit below is charged only when IsActionSuccesful
                    // reports success, so a failed search costs nothing.
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {                      
                        // Credit the view action process the action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinManagementBulkAction.QuickSearchAjax", "SkinManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // Queues the refusal message on the controller. For AJAX requests that message
                    // is the only trace of the refusal, since the result stays empty.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialised before the view is built so that a full page
                        // render has its controls populated. Without this step the page returned
                        // after a refused action could be missing its lists.
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // This branch mirrors the meta-action refusal: message first, then a full view
                // only for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            
            return result;
                  
        }

        /// <summary>
        /// Quick search carries only the free-text words and the advanced-panel flag, so paging,
        /// ordering and the individual filters already on the model are left as they were.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
    Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
                }	
	
        /// <summary>
        /// SkinManagementBulkActionController AdvancedSearchAjax handling
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(
                        M.SkinManagementBulkActionPerspectiveEnum? perspective,
                        M.SkinManagementBulkActionInitActionEnum? currentInitAction,
     string allWords2Search,
     int? pageNumber,
     long? startIdx,
     long? endIdx,
     int? currentPagingStyle,
     bool? displayAdvancedParams,
     AlneDex.Services.Community.Contracts.Administration.SkinSearchOrderParamDataContract? orderParam,
     bool? searchExecuted,
     string code,
     string name,
     string description,
     Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state,
     long? companyId,
     string companyIdText,
     long? marketId,
     string marketIdText,
     string portalName    )
        {
            
        // Captures seventeen arguments, the same set that the save-search binding writes. A
        // request that supplies only some of them still stores null for the rest in these fields.
        _currentPerspective = perspective;
        _advancedSearchAjaxAllWords2Search = allWords2Search;
        _advancedSearchAjaxPageNumber = pageNumber;
        _advancedSearchAjaxStartIdx = startIdx;
        _advancedSearchAjaxEndIdx = endIdx;
        _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
        _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
        _advancedSearchAjaxOrderParam = orderParam;
        _advancedSearchAjaxSearchExecuted = searchExecuted;
        _advancedSearchAjaxCode = code;
        _advancedSearchAjaxName = name;
        _advancedSearchAjaxDescription = description;
        _advancedSearchAjaxState = state;
        _advancedSearchAjaxCompanyId = companyId;
        _advancedSearchAjaxCompanyIdText = companyIdText;
        _advancedSearchAjaxMarketId = marketId;
        _advancedSearchAjaxMarketIdText = marketIdText;
        _advancedSearchAjaxPortalName = portalName;
    
            // When model storage is off, the captured fields are never copied onto the model by
            // this action, and the URL is not updated.
            if(this.ModelStorageEnabled){
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Check whether user has credits to execute the action
            if (this.HasCreditsToPerformAction("SkinManagementBulkAction.AdvancedSearchAjax"))
            {
                // Same gate order as quick search: credits first, then the before-meta-action, and
                // only then AdvancedSearchAjaxInternal.
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    // The view credit key is built from ScreenCode plus the action path, so the
                    // same action reached from different screens is charged under different keys.
                    if (IsActionSuccesful())
                    {                      
                        // Credit the view action process the action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinManagementBulkAction.AdvancedSearchAjax", "SkinManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        // A non-AJAX refusal returns the bulk-action view with the model as just
                        // bound, so filters typed by the user survive the refusal.
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            
            return result;
                  
        }

        /// <summary>
        /// Replaces every filter, paging and ordering value at once. For example, companyId=5 with
        /// companyIdText "Acme" puts 5 into SearchCriteria.CompanyId and "Acme" into
        /// Model.CompanyIdText. The id drives the search, and the text is what the lookup field
        /// shows.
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
    Model.SearchCriteria.Value.Code.Value = _advancedSearchAjaxCode;
    Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
    Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
    Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
    Model.SearchCriteria.Value.CompanyId.Value = _advancedSearchAjaxCompanyId;
    Model.CompanyIdText.Value = _advancedSearchAjaxCompanyIdText;
    Model.SearchCriteria.Value.MarketId.Value = _advancedSearchAjaxMarketId;
    Model.MarketIdText.Value = _advancedSearchAjaxMarketIdText;
    Model.SearchCriteria.Value.PortalName.Value = _advancedSearchAjaxPortalName;
                }	
	
        /// <summary>
        /// SkinManagementBulkActionController ActivateSkins handling
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ActivateSkins(
                        M.SkinManagementBulkActionPerspectiveEnum? perspective,
                        M.SkinManagementBulkActionInitActionEnum? currentInitAction,
     string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection    )
        {
            
        // Only the perspective is stored here. The grid selection string is not kept in a field
        // but parsed straight into the model below.
        _currentPerspective = perspective;
    
            if(this.ModelStorageEnabled){
                // The selected rows are bound before credits are checked. ActivateSkinsInternal
                // can then read the selection from Model.SkinsSelected rather than from the raw
                // request string.
                this.ProcessActivateSkinsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Check whether user has credits to execute the action
            if (this.HasCreditsToPerformAction("SkinManagementBulkAction.ActivateSkins"))
            {
                if (ExecuteBeforeActionMetaAction("ActivateSkins"))
                {
                    // The activation work itself runs here, after both gates have passed and
                    // before the after-meta-action.
                    result = ActivateSkinsInternal();
                    this.ExecuteAfterActionMetaAction("ActivateSkins");
                    if (IsActionSuccesful())
                    {                      
                        // Credit the view action process the action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinManagementBulkAction.ActivateSkins", "SkinManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateSkins");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            
            return result;
                  
        }

        /// <summary>
        /// Converts the result grid's raw selection string into a selection list with
        /// ParseGridSelection and stores it in SkinsSelected. Both activate and deactivate use this
        /// same grid argument, so they act on the same selected rows.
        /// </summary>
        protected virtual void ProcessActivateSkinsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.SkinsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
                }	
	
        /// <summary>
        /// SkinManagementBulkActionController DeactivateSkins handling
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeactivateSkins(
                        M.SkinManagementBulkActionPerspectiveEnum? perspective,
                        M.SkinManagementBulkActionInitActionEnum? currentInitAction,
     string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection    )
        {
            
        // Deactivation follows the activation flow step for step; only the action name used for
        // credits, meta-actions and the Internal call differs.
        _currentPerspective = perspective;
    
            if(this.ModelStorageEnabled){
                // The selection is parsed before UpdateCurrentContextUrl, in the same order as for
                // activation.
                this.ProcessDeactivateSkinsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();
            // Check whether user has credits to execute the action
            if (this.HasCreditsToPerformAction("SkinManagementBulkAction.DeactivateSkins"))
            {
                if (ExecuteBeforeActionMetaAction("DeactivateSkins"))
                {
                    // DeactivateSkinsInternal reads the rows bound into SkinsSelected above.
                    result = DeactivateSkinsInternal();
                    this.ExecuteAfterActionMetaAction("DeactivateSkins");
                    if (IsActionSuccesful())
                    {                      
                        // Credit the view action process the action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinManagementBulkAction.DeactivateSkins", "SkinManagementBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateSkins");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            
            return result;
                  
        }

        /// <summary>
        /// Identical parsing to the activation variant; both write the same SkinsSelected property.
        /// </summary>
        protected virtual void ProcessDeactivateSkinsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.SkinsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
                }	
	
                /// <summary>
                /// Builds the initial page for the Activate perspective. InitModel runs first, so
                /// the redirect check and the element setup both work on a freshly prepared model.
                /// </summary>
                protected virtual ActionResult ActivateInternal()
                {
                    // Initializes Model
                    InitModel();

                    // When a redirect is already under way, an empty result is returned so that no
                    // view body is written over it. Element initialisation and the grid title are
                    // skipped in that case.
                    if (IsRequestBeingRedirected)
                    {
                        return new EmptyResult();
                    }

                    // AvoidInitializingElements lets a caller skip element loading, for example
                    // when the elements were prepared earlier in the same request.
                    if (!AvoidInitializingElements)
                    {
                        InitializeElements();
                    }

                    SetUpGridTitle();
                    
                    // The perspective is set after setup and just before rendering, so the view
                    // always renders in Activate mode, whatever perspective InitModel left on the
                    // model.
                    Model.CurrentPerspective=AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionPerspectiveEnum.Activate;
                    return View(this.ViewName, Model);
                }

            
                /// <summary>
                /// Deactivate counterpart of ActivateInternal. It follows the same order (model,
                /// redirect check, elements, grid title), and only the perspective it sets differs.
                /// </summary>
                protected virtual ActionResult DeactivateInternal()
                {
                    // Initializes Model
                    InitModel();

                    if (IsRequestBeingRedirected)
                    {
                        // Returning early keeps a pending redirect intact and leaves the grid
                        // title unset.
                        return new EmptyResult();
                    }

                    if (!AvoidInitializingElements)
                    {
                        InitializeElements();
                    }

                    SetUpGridTitle();
                    
                    // Forces the Deactivate perspective so that the shared view renders in
                    // deactivation mode.
                    Model.CurrentPerspective=AlneDex.Mvc.Community.Administration.Models.SkinManagementBulkActionPerspectiveEnum.Deactivate;
                    return View(this.ViewName, Model);
                }

    }
}
