/*
 * Serves the bulk-action screen for video tutorials: one request searches the tutorial list, and
 * the others take a grid selection to activate, deactivate or delete tutorials. Each public action
 * first copies its request arguments into the model. If model storage is on, it applies them to
 * the current model and updates the context URL; if storage is off and there is no model yet, it
 * builds one and hands the same binder to model initialisation. Each action then passes through
 * one gate: a credit check, a before meta-action, the protected Internal method, an after
 * meta-action, and credit charging only on success. The three view methods and the two search
 * methods that return empty results build what that gate returns.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
using System;
using System.Configuration;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Xml.Schema;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers.Base;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Commons;
using AlneDex.Services.Community.Contracts.Security;
using AlneDex.Services.Community.Contracts.Videotutorial;
using AlneDex.Mvc.Community.Videotutorial.Models;



/// <summary>
/// This class extends MVCControllerBase, allowing to interact and hyerarchically manipulate the MVCControllerBase Element Tree Structure.
/// This object represents the matching Data of the associated HTML Element Tree for the ViewBulk Screen.
/// </summary>
public abstract partial class VideoTutorialManagementBulkActionControllerGenerated: CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
{
    /// <summary>
    /// This is a visible controller action method Action/Perspective/AdvancedSearchAjax.
    /// </summary>
    /// <param name="perspective"> Posted argument</param> 
    /// <param name="currentInitAction"> Posted argument</param> 
    /// <param name="allWords2Search"> Posted argument</param> 
    /// <param name="pageNumber"> Posted argument</param> 
    /// <param name="startIdx"> Posted argument</param> 
    /// <param name="endIdx"> Posted argument</param> 
    /// <param name="currentPagingStyle"> Posted argument</param> 
    /// <param name="displayAdvancedParams"> Posted argument</param> 
    /// <param name="orderParam"> Posted argument</param> 
    /// <param name="searchExecuted"> Posted argument</param> 
    /// <param name="pageId"> Posted argument</param> 
    /// <param name="message"> Posted argument</param> 
    /// <param name="state"> Posted argument</param> 
    /// <param name="language"> Posted argument</param> 
    /// <returns> An ActionResult (Empty or View) </returns>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult AdvancedSearchAjax(VideoTutorialManagementBulkActionPerspectiveEnum? perspective, VideoTutorialManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, VideoTutorialSearchOrderParamDataContract? orderParam, bool? searchExecuted, string pageId, string message, BaseStateDataContract? state, string language)
    {
        // The perspective is stored on every call, before any model work, so both the stored-model
        // path and the fresh-model path see the posted value.
        this._currentPerspective = perspective;
        // The arguments are held in fields because ProcessAdvancedSearchAjaxBoundArguments takes
        // no parameters; it is passed as a plain Action and can only read them from here, so these
        // assignments must come before either binding path.
        this._advancedSearchAjaxAllWords2Search = allWords2Search;
        this._advancedSearchAjaxPageNumber = pageNumber;
        this._advancedSearchAjaxStartIdx = startIdx;
        this._advancedSearchAjaxEndIdx = endIdx;
        this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
        this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
        this._advancedSearchAjaxOrderParam = orderParam;
        this._advancedSearchAjaxSearchExecuted = searchExecuted;
        this._advancedSearchAjaxPageId = pageId;
        this._advancedSearchAjaxMessage = message;
        this._advancedSearchAjaxState = state;
        this._advancedSearchAjaxLanguage = language;
        
        // With model storage on, the posted values overwrite the matching parts of the existing
        // model, and the context URL is updated to match.
        if (this.ModelStorageEnabled) 
        {
            this.ProcessAdvancedSearchAjaxBoundArguments();
            this.UpdateCurrentContextUrl();
        }
        
        // This branch builds a model only when storage is off and none exists. When storage is off
        // but a model is already present, neither branch runs, and this call binds none of its
        // arguments.
        if (!this.ModelStorageEnabled && this.Model == null) 
        {        
            if (!this._currentPerspective.HasValue)
            {
                this._currentPerspective = perspective;
            }
            
            this._currentInitAction = currentInitAction;
            // The binder is passed in as a callback rather than called here, because Model is
            // still null at this point and the binder writes straight into Model.SearchCriteria.
            this.InitializeModel(false, new Action(this.ProcessAdvancedSearchAjaxBoundArguments), null, null);
            // This line runs after InitializeModel, which this code relies on to leave Model
            // non-null; the page name comes from the screen's label sentence, with the given text
            // as the sentence key.
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "VideoTutorial Bulk Action"));
        }
        
        // This is the default result. An Ajax request that fails the credit check or the before
        // meta-action gets this empty result, and only the message added below.
        ActionResult result = new EmptyResult();
        
        if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.AdvancedSearchAjax")) 
        {        
            // If the before meta-action returns false, the Internal method and the after
            // meta-action are both skipped.
            if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax")) 
            {            
                // The after meta-action runs once this call returns, whatever result it built.
                // Only IsActionSuccesful decides whether credits are charged.
                result = this.AdvancedSearchAjaxInternal();
                this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                
                if (this.IsActionSuccesful()) 
                {
                    // Credits are charged only after a successful action, under ScreenCode plus
                    // the action path; with a screen code of S the key is
                    // "S.VideoTutorialManagementBulkAction.AdvancedSearchAjax", the service key is
                    // the controller name, and "Community" is the module.
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.AdvancedSearchAjax", "VideoTutorialManagementBulkAction", "Community");
                }
            }
            else 
            {            
                // A failure message is recorded for the action name, so the user learns why
                // nothing happened.
                this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                
                // Only full-page requests get the whole view re-rendered with the message;
                // elements are initialised first because the view is drawn from them.
                if (! Request.IsAjaxRequest()) 
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
        }
        else 
        {        
            // Same fallback as a failed before meta-action: a message, then a full view only for
            // non-Ajax requests.
            this.AddCreditsInsufficientMessage();
            
            if (! Request.IsAjaxRequest()) 
            {
                this.InitializeElements();
                result = View(this.ViewName, this.Model);
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// Processes the method arguments described in Action/Perspective/AdvancedSearchAjax
    /// </summary>
    protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
    {
        // Most values go into the nested search criteria, while the page number, paging style,
        // advanced-parameter flag and search-executed flag go on the model itself. A null argument
        // clears the matching value rather than keeping the old one.
        this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
        this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
        // StartIdx and EndIdx are search-criteria values and are separate from Model.StartIndex
        // and Model.EndIndex, which the search methods reset.
        this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
        this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
        this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
        this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
        this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
        this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
        this.Model.SearchCriteria.Value.PageId.Value = this._advancedSearchAjaxPageId;
        this.Model.SearchCriteria.Value.Message.Value = this._advancedSearchAjaxMessage;
        this.Model.SearchCriteria.Value.State.Value = this._advancedSearchAjaxState;
        this.Model.SearchCriteria.Value.Language.Value = this._advancedSearchAjaxLanguage;
    }

    /// <summary>
    /// This is a visible controller action method Action/Perspective/ActivateVideoTutorials.
    /// </summary>
    /// <param name="perspective"> Posted argument</param> 
    /// <param name="currentInitAction"> Posted argument</param> 
    /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection"> Posted argument</param> 
    /// <returns> An ActionResult (Empty or View) </returns>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ActivateVideoTutorials(VideoTutorialManagementBulkActionPerspectiveEnum? perspective, VideoTutorialManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
        // The selection actions keep no argument fields, because their binder is an Action<string>
        // and takes the selection string directly.
        this._currentPerspective = perspective;
        
        if (this.ModelStorageEnabled) 
        {
            // The grid selection is parsed into the stored model's selected tutorials before the
            // Internal method runs, so that method works on exactly what the user ticked.
            this.ProcessActivateVideoTutorialsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
            this.UpdateCurrentContextUrl();
        }
        
        if (!this.ModelStorageEnabled && this.Model == null) 
        {        
            if (!this._currentPerspective.HasValue)
            {
                this._currentPerspective = perspective;
            }
            
            this._currentInitAction = currentInitAction;
            // Here the parameterless-binder slot is null and the selection binder goes in the
            // string-callback slot, with the raw selection string passed alongside it for that
            // callback.
            this.InitializeModel(false, null, new Action<string>(this.ProcessActivateVideoTutorialsSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "VideoTutorial Bulk Action"));
        }
        
        ActionResult result = new EmptyResult();
        
        // Activate, deactivate and delete each check credits under their own action name, so each
        // can be allowed or refused on its own.
        if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.ActivateVideoTutorials")) 
        {        
            if (this.ExecuteBeforeActionMetaAction("ActivateVideoTutorials")) 
            {            
                // The work itself is done by ActivateVideoTutorialsInternal, which is declared
                // elsewhere in the class; this method only adds the binding, gating and charging
                // around it.
                result = this.ActivateVideoTutorialsInternal();
                this.ExecuteAfterActionMetaAction("ActivateVideoTutorials");
                
                if (this.IsActionSuccesful()) 
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.ActivateVideoTutorials", "VideoTutorialManagementBulkAction", "Community");
                }
            }
            else 
            {            
                this.AddExecuteBeforeActionFailedMessage("ActivateVideoTutorials");
                
                if (! Request.IsAjaxRequest()) 
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
        }
        else 
        {        
            this.AddCreditsInsufficientMessage();
            
            if (! Request.IsAjaxRequest()) 
            {
                this.InitializeElements();
                result = View(this.ViewName, this.Model);
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// Processes the selection argument described in Action/Perspective/ActivateVideoTutorials
    /// </summary>
    /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Selection of the instance used in this action.</param>
    protected virtual void ProcessActivateVideoTutorialsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
        // ParseGridSelection turns the grid's posted selection string into a list.
        // SetValueFromSelectionList then replaces VideoTutorialsSelected with that list.
        this.Model.VideoTutorialsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
    }
    
    /// <summary>
    /// This is a visible controller action method Action/Perspective/DeactivateVideoTutorials.
    /// </summary>
    /// <param name="perspective"> Posted argument</param> 
    /// <param name="currentInitAction"> Posted argument</param> 
    /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection"> Posted argument</param> 
    /// <returns> An ActionResult (Empty or View) </returns>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult DeactivateVideoTutorials(VideoTutorialManagementBulkActionPerspectiveEnum? perspective, VideoTutorialManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
        this._currentPerspective = perspective;
        
        if (this.ModelStorageEnabled) 
        {
            this.ProcessDeactivateVideoTutorialsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
            this.UpdateCurrentContextUrl();
        }
        
        if (!this.ModelStorageEnabled && this.Model == null) 
        {        
            if (!this._currentPerspective.HasValue)
            {
                this._currentPerspective = perspective;
            }
            
            this._currentInitAction = currentInitAction;
            this.InitializeModel(false, null, new Action<string>(this.ProcessDeactivateVideoTutorialsSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "VideoTutorial Bulk Action"));
        }
        
        ActionResult result = new EmptyResult();
        
        if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.DeactivateVideoTutorials")) 
        {        
            if (this.ExecuteBeforeActionMetaAction("DeactivateVideoTutorials")) 
            {            
                result = this.DeactivateVideoTutorialsInternal();
                this.ExecuteAfterActionMetaAction("DeactivateVideoTutorials");
                
                if (this.IsActionSuccesful()) 
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.DeactivateVideoTutorials", "VideoTutorialManagementBulkAction", "Community");
                }
            }
            else 
            {            
                this.AddExecuteBeforeActionFailedMessage("DeactivateVideoTutorials");
                
                if (! Request.IsAjaxRequest()) 
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
        }
        else 
        {        
            this.AddCreditsInsufficientMessage();
            
            if (! Request.IsAjaxRequest()) 
            {
                this.InitializeElements();
                result = View(this.ViewName, this.Model);
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// Processes the selection argument described in Action/Perspective/DeactivateVideoTutorials
    /// </summary>
    /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Selection of the instance used in this action.</param>
    protected virtual void ProcessDeactivateVideoTutorialsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
        // Deactivation fills the same VideoTutorialsSelected value as activation and deletion;
        // only the Internal method called afterwards differs.
        this.Model.VideoTutorialsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
    }
    
    /// <summary>
    /// This is a visible controller action method Action/Perspective/DeleteVideoTutorials.
    /// </summary>
    /// <param name="perspective"> Posted argument</param> 
    /// <param name="currentInitAction"> Posted argument</param> 
    /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection"> Posted argument</param> 
    /// <returns> An ActionResult (Empty or View) </returns>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult DeleteVideoTutorials(VideoTutorialManagementBulkActionPerspectiveEnum? perspective, VideoTutorialManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
        this._currentPerspective = perspective;
        
        if (this.ModelStorageEnabled) 
        {
            this.ProcessDeleteVideoTutorialsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
            this.UpdateCurrentContextUrl();
        }
        
        if (!this.ModelStorageEnabled && this.Model == null) 
        {        
            if (!this._currentPerspective.HasValue)
            {
                this._currentPerspective = perspective;
            }
            
            this._currentInitAction = currentInitAction;
            this.InitializeModel(false, null, new Action<string>(this.ProcessDeleteVideoTutorialsSelectionArguments), tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "VideoTutorial Bulk Action"));
        }
        
        ActionResult result = new EmptyResult();
        
        if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.DeleteVideoTutorials")) 
        {        
            if (this.ExecuteBeforeActionMetaAction("DeleteVideoTutorials")) 
            {            
                result = this.DeleteVideoTutorialsInternal();
                this.ExecuteAfterActionMetaAction("DeleteVideoTutorials");
                
                if (this.IsActionSuccesful()) 
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.DeleteVideoTutorials", "VideoTutorialManagementBulkAction", "Community");
                }
            }
            else 
            {            
                this.AddExecuteBeforeActionFailedMessage("DeleteVideoTutorials");
                
                if (! Request.IsAjaxRequest()) 
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
        }
        else 
        {        
            this.AddCreditsInsufficientMessage();
            
            if (! Request.IsAjaxRequest()) 
            {
                this.InitializeElements();
                result = View(this.ViewName, this.Model);
            }
        }
        
        return result;
    }
    
    /// <summary>
    /// Processes the selection argument described in Action/Perspective/DeleteVideoTutorials
    /// </summary>
    /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Selection of the instance used in this action.</param>
    protected virtual void ProcessDeleteVideoTutorialsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
    {
        // The binder is virtual, so a derived controller can change how the selection string
        // becomes the set of tutorials to delete without touching the action.
        this.Model.VideoTutorialsSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
    }
    
    /// <summary>
    /// Perform the action of displaying 'this' view with 'this' model
    /// </summary>
    /// <returns>[View] Activate</returns> 
    protected virtual ActionResult ActivateInternal()
    {
        // The model is set up first; IsRequestBeingRedirected is checked after InitModel, which
        // may start a redirect.
        this.InitModel();
        
        // During a redirect, no elements, grid title or view are produced; an empty result lets
        // the redirect response stand.
        if (this.IsRequestBeingRedirected) 
        {
            return new EmptyResult();
        }
        
        // AvoidInitializingElements lets a caller that has already built the element tree skip
        // rebuilding it.
        if (! this.AvoidInitializingElements) 
        {
            this.InitializeElements();
        }
        
        // The grid title is set up before the perspective is assigned. The view that follows is
        // then rendered with Activate as the current perspective.
        this.SetUpGridTitle();
        this.Model.CurrentPerspective = VideoTutorialManagementBulkActionPerspectiveEnum.Activate;
        
        return View(this.ViewName, this.Model);
    }

    /// <summary>
    /// Perform the action of displaying 'this' view with 'this' model
    /// </summary>
    /// <returns>[View] Deactivate</returns> 
    protected virtual ActionResult DeactivateInternal()
    {
        // The same sequence as ActivateInternal; only the perspective given to the view differs.
        this.InitModel();
        
        if (this.IsRequestBeingRedirected) 
        {
            return new EmptyResult();
        }
        
        if (! this.AvoidInitializingElements) 
        {
            this.InitializeElements();
        }
        
        this.SetUpGridTitle();
        this.Model.CurrentPerspective = VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate;
        
        return View(this.ViewName, this.Model);
    }

    /// <summary>
    /// Perform the action of displaying 'this' view with 'this' model
    /// </summary>
    /// <returns>[View] Delete</returns> 
    protected virtual ActionResult DeleteInternal()
    {
        // The same sequence again, ending with the Delete perspective.
        this.InitModel();
        
        if (this.IsRequestBeingRedirected) 
        {
            return new EmptyResult();
        }
        
        if (! this.AvoidInitializingElements) 
        {
            this.InitializeElements();
        }
        
        this.SetUpGridTitle();
        this.Model.CurrentPerspective = VideoTutorialManagementBulkActionPerspectiveEnum.Delete;
        
        return View(this.ViewName, this.Model);
    }

    /// <summary>
    /// Perform the action of displaying 'this' view with 'this' model
    /// </summary>
    /// <returns>[Hidden] Action/Perspective/QuickSearchAjax</returns> 
    protected virtual ActionResult QuickSearchAjaxInternal()
    {

        // A quick search always collapses the advanced parameters and starts over at the first
        // page, whatever paging state came before.
        this.Model.DisplayAdvancedParams.Value = false;
        this.Model.PageNumber.Value = 0;
        // The window runs from row 1 to the configured page size; with DefaultGridPageSize set to
        // "20", EndIndex becomes 20 and page 0 shows rows 1 to 20.
        this.Model.StartIndex.Value = 1;
        // Int32.Parse throws if the DefaultGridPageSize setting is missing or not a whole number,
        // so that app setting is required for both search methods.
        this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

        // If the search model does not validate, no search runs. The user gets a warning built
        // from the configured minimum number of search characters, and the result is empty.
        if(this.ValidateSearchModel() == false)
        {
            this.AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

            return new EmptyResult();
        }

        // The search runs first; the fields partial is then initialised and the results grid
        // refreshed at page 0, so the grid shows the new search from its first page.
        this.PerformSearch(false);
        this.InitializeFieldsPartial();
        this.RefreshMatchingResultsGrid(0);

        // After a quick search, the advanced-search title is blanked and the quick-search title
        // gets the searched words, wrapped in quotes and followed by an opening bracket.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
        // The new text is built from the span's current text, so it depends on what that span
        // already held before this call.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + this.Model.SearchCriteria.Value.AllWords2Search + "' (");

        // Only the quick search updates the search widget before the fields partial is written.
        this.UpdateSearchWidget();
        this.WriteFieldsPartial();

        // The method itself always returns an empty result; any content sent back comes from the
        // partial-writing calls above.
        return new EmptyResult();
    }

    /// <summary>
    /// Perform the action of displaying 'this' view with 'this' model
    /// </summary>
    /// <returns>[Hidden] Action/Perspective/AdvancedSearchAjax</returns> 
    protected virtual ActionResult AdvancedSearchAjaxInternal()
    {
        this.Model.DisplayAdvancedParams.Value = true;
        this.Model.PageNumber.Value = 0;
        this.Model.StartIndex.Value = 1;
        // The page size is read here just as in the quick search, with the same failure if the
        // setting is missing or not a number.
        this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

        // Validation and the minimum-characters warning match the quick search; on failure nothing
        // after this block runs.
        if(this.ValidateSearchModel() == false)
        {
            this.AddMessageToPanel(MessageType.Warning, String.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));

            return new EmptyResult();
        }

        // Same order as the quick search: search, initialise the fields partial, then refresh the
        // grid at page 0.
        this.PerformSearch(false);
        this.InitializeFieldsPartial();
        this.RefreshMatchingResultsGrid(0);

        // Only the quick-search title is cleared here. Unlike the quick search, the advanced
        // search does not update the search widget; it writes the fields partial before it
        // returns its empty result.
        this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

        this.WriteFieldsPartial();
        return new EmptyResult();
    }


}
    
}
