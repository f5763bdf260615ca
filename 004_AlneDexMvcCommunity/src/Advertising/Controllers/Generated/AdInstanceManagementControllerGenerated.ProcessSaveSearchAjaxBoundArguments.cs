/*
 * Runs the ad-instance management actions for quick search, advanced search, folder and folder
 * deletion, and applies saved-search values to the screen model. Each public action copies its
 * arguments into per-action fields, then a matching Process...BoundArguments method writes those
 * fields into the model's node tree. That happens at once when model storage is enabled, or is
 * handed to InitializeModel as a callback when storage is off and no model exists yet. The action
 * then checks credits and a before-action hook, runs its ...Internal method, runs the after-action
 * hook, and records credit use on success. On failure an Ajax caller gets an empty result, and any
 * other caller gets the main view re-rendered.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Ajax;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<Models.AdInstanceManagementModel>
    {
        /// <summary>
        /// Copies the _saveSearchAjax* fields into the model. PageNumber, CurrentPagingStyle,
        /// DisplayAdvancedParams and SearchExecuted sit directly on the model; the rest sit under
        /// SearchCriteria, whose node is cast to the query-parameters node before its child nodes
        /// are reached. Each explicit cast throws InvalidCastException if a node is of another
        /// type, and a null node makes the .Value access throw. A null field assigns null to its
        /// node, so this never keeps an earlier value. It writes the same fourteen nodes, in the
        /// same order, as ProcessAdvancedSearchAjaxBoundArguments.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments ()
        {
            ((ValueNodeBase<System.Nullable<long> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.CampaignId).Value =  _saveSearchAjaxCampaignId;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.AllWords2Search).Value =  _saveSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Nullable<int> , INode>)base.Model.PageNumber).Value =  _saveSearchAjaxPageNumber;
            ((ValueNodeBase<System.Nullable<long> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.StartIdx).Value =  _saveSearchAjaxStartIdx;
            ((ValueNodeBase<System.Nullable<long> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.EndIdx).Value =  _saveSearchAjaxEndIdx;
            ((ValueNodeBase<System.Nullable<int> , INode>)base.Model.CurrentPagingStyle).Value =  _saveSearchAjaxCurrentPagingStyle;
            ((ValueNodeBase<System.Nullable<bool> , INode>)base.Model.DisplayAdvancedParams).Value =  _saveSearchAjaxDisplayAdvancedParams;
            ((ValueNodeBase<System.Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.OrderParam).Value =  _saveSearchAjaxOrderParam;
            ((ValueNodeBase<System.Nullable<bool> , INode>)base.Model.SearchExecuted).Value =  _saveSearchAjaxSearchExecuted;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.Name).Value =  _saveSearchAjaxName;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.Content).Value =  _saveSearchAjaxContent;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.TargetURL).Value =  _saveSearchAjaxTargetURL;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.OwnerCompany).Value =  _saveSearchAjaxOwnerCompany;
            ((ValueNodeBase<System.Nullable<BaseStateDataContract> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.State).Value =  _saveSearchAjaxState;
        }
        
        /// <summary>
        /// Accepts both GET and POST. The quick search carries only the campaign, the free-text
        /// words and the advanced-panel flag, plus the perspective.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax (AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum? perspective, long? campaignId, string allWords2Search, bool? displayAdvancedParams)
        {
            // The parameters go into fields rather than straight into the model because
            // ProcessQuickSearchAjaxBoundArguments takes no arguments and reads these fields,
            // possibly later as a callback from InitializeModel. These assignments must therefore
            // come before either call.
            _currentPerspective = perspective;
            _quickSearchAjaxCampaignId = campaignId;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // With model storage enabled, the arguments are written into base.Model at once. This
            // branch dereferences Model, so it relies on a model being present at this point.
            if ( ModelStorageEnabled )
                {
                    ProcessQuickSearchAjaxBoundArguments();
                    // Runs only after the new argument values are in the model, so the context URL
                    // is updated from the updated model.
                    UpdateCurrentContextUrl();
                }
            // Only when storage is off and no model exists: the model is built here, and the
            // Process method is passed as an Action so the same argument copy can be applied to
            // the fresh model.
            if ( !ModelStorageEnabled && Model == null ) 
                {
                    if ( !_currentPerspective.HasValue )
                        {
                            _currentPerspective = perspective;
                        }
                    InitializeModel( false, new Action(ProcessQuickSearchAjaxBoundArguments), null, null );
                    // The page name comes from a screen-label lookup keyed by ScreenCode with the
                    // text "Instance Management", wrapped in a StringValueWrapper. It is set only
                    // on this new-model path.
                    Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue(ScreenCode, "Instance Management") );
                }
            // Stays an EmptyResult unless a branch below replaces it. An Ajax request that fails
            // the credit check or the before-action hook therefore gets an empty response plus
            // whatever message was added.
            ActionResult result = new EmptyResult();
            // The credit check key is "AdInstanceManagement.QuickSearchAjax", with no screen
            // prefix. The credit recorded on success uses the prefixed form built below.
            if ( HasCreditsToPerformAction("AdInstanceManagement.QuickSearchAjax") )
                {
                    if ( ExecuteBeforeActionMetaAction("QuickSearchAjax") )
                        {
                            // The after-action hook runs whenever the internal action returns,
                            // whether it succeeded or not. Only IsActionSuccesful decides whether
                            // credit is recorded.
                            result = QuickSearchAjaxInternal();
                            ExecuteAfterActionMetaAction("QuickSearchAjax");
                            if ( IsActionSuccesful() )
                            {
                                // The credit key joins ScreenCode with the action path. For
                                // example, a ScreenCode of "S1" gives
                                // "S1.AdInstanceManagement.QuickSearchAjax", with
                                // "AdInstanceManagement" and "Community" passed as further
                                // arguments.
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagement.QuickSearchAjax", "AdInstanceManagement", "Community");
                            }
                        }
                    else
                        {
                            // Reached when the before-action hook returns false. The internal
                            // action and the after-action hook are both skipped.
                            AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                            if ( !Request.IsAjaxRequest() )
                                {
                                    // For full-page requests the elements are initialized before
                                    // View is called, and the page is rendered from ViewName and
                                    // the current Model. Ajax requests skip both steps and keep
                                    // the empty result.
                                    InitializeElements();
                                    result = View( ViewName, Model );
                                }
                        }
                }
            else
                {
                    // Reached when credits are insufficient. Neither hook nor the internal action
                    // runs, and no credit is recorded.
                    AddCreditsInsufficientMessage();
                    if ( !Request.IsAjaxRequest() )
                    {
                        InitializeElements();
                        result = View( ViewName, Model );
                    }
                }
            return result;
        }
        /// <summary>
        /// Calls the full overload with the Default perspective and three nulls. Those nulls pass
        /// through the fields, so CampaignId, AllWords2Search and DisplayAdvancedParams are
        /// assigned null in the model.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax((AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum?)AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum.Default, null, null, null);
        }

        /// <summary>
        /// Writes only three nodes. Paging, ordering and the advanced criteria such as Name or
        /// State keep whatever the model already holds.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments ()
        {
            ((ValueNodeBase<System.Nullable<long> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.CampaignId).Value =  _quickSearchAjaxCampaignId;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.AllWords2Search).Value =  _quickSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Nullable<bool> , INode>)base.Model.DisplayAdvancedParams).Value =  _quickSearchAjaxDisplayAdvancedParams;
        }
        
        /// <summary>
        /// Accepts GET and POST with the perspective plus fourteen values, matching the fourteen
        /// nodes written by ProcessAdvancedSearchAjaxBoundArguments. Paging (pageNumber, startIdx,
        /// endIdx, currentPagingStyle), ordering and the flags travel with the filters, so a single
        /// request can restore the full search state.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax (AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum? perspective, long? campaignId, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Community.Contracts.Advertising.AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string content, string targetURL, string ownerCompany, BaseStateDataContract? state)
        {
            // Every parameter is stored in its _advancedSearchAjax* field before the model is
            // touched. Both the immediate call and the InitializeModel callback read these fields,
            // not the parameters.
            _currentPerspective = perspective;
            _advancedSearchAjaxCampaignId = campaignId;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxContent = content;
            _advancedSearchAjaxTargetURL = targetURL;
            _advancedSearchAjaxOwnerCompany = ownerCompany;
            _advancedSearchAjaxState = state;
            // Same two-way model handling as the quick search: apply now when storage is on, or
            // build the model with the Process callback when storage is off and Model is null.
            if ( ModelStorageEnabled )
                {
                    ProcessAdvancedSearchAjaxBoundArguments();
                    UpdateCurrentContextUrl();
                }
            if ( !ModelStorageEnabled && Model == null ) 
                {
                    if ( !_currentPerspective.HasValue )
                        {
                            _currentPerspective = perspective;
                        }
                    InitializeModel( false, new Action(ProcessAdvancedSearchAjaxBoundArguments), null, null );
                    // Set only when the model was just built. With storage enabled, any page name
                    // already on the model is left as it is.
                    Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue(ScreenCode, "Instance Management") );
                }
            ActionResult result = new EmptyResult();
            // The credit check uses the unprefixed key "AdInstanceManagement.AdvancedSearchAjax".
            // The crediting call below adds ScreenCode and a dot in front of it.
            if ( HasCreditsToPerformAction("AdInstanceManagement.AdvancedSearchAjax") )
                {
                    if ( ExecuteBeforeActionMetaAction("AdvancedSearchAjax") )
                        {
                            // The internal action's result replaces the empty result only on this
                            // path. The after-action hook runs next whatever that result is.
                            result = AdvancedSearchAjaxInternal();
                            ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                            if ( IsActionSuccesful() )
                            {
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagement.AdvancedSearchAjax", "AdInstanceManagement", "Community");
                            }
                        }
                    else
                        {
                            // A false before-action hook adds a failure message for
                            // "AdvancedSearchAjax". Only non-Ajax requests get a rendered view.
                            AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                            if ( !Request.IsAjaxRequest() )
                                {
                                    InitializeElements();
                                    result = View( ViewName, Model );
                                }
                        }
                }
            else
                {
                    // Without enough credits, nothing is executed. A non-Ajax caller sees the main
                    // view with the message added here.
                    AddCreditsInsufficientMessage();
                    if ( !Request.IsAjaxRequest() )
                    {
                        InitializeElements();
                        result = View( ViewName, Model );
                    }
                }
            return result;
        }
        public ActionResult AdvancedSearchAjax()
        {
            // The Default perspective followed by fourteen nulls. Every criteria, paging and flag
            // node is therefore assigned null, which amounts to an unfiltered, unpaged state as
            // far as this code sets it.
            return AdvancedSearchAjax((AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum?)AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Writes the fourteen _advancedSearchAjax* fields with the same node layout and the same
        /// cast rules as the saved-search copy. Page-level values go on the model; filter values go
        /// under SearchCriteria.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments ()
        {
            ((ValueNodeBase<System.Nullable<long> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.CampaignId).Value =  _advancedSearchAjaxCampaignId;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.AllWords2Search).Value =  _advancedSearchAjaxAllWords2Search;
            ((ValueNodeBase<System.Nullable<int> , INode>)base.Model.PageNumber).Value =  _advancedSearchAjaxPageNumber;
            ((ValueNodeBase<System.Nullable<long> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.StartIdx).Value =  _advancedSearchAjaxStartIdx;
            ((ValueNodeBase<System.Nullable<long> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.EndIdx).Value =  _advancedSearchAjaxEndIdx;
            ((ValueNodeBase<System.Nullable<int> , INode>)base.Model.CurrentPagingStyle).Value =  _advancedSearchAjaxCurrentPagingStyle;
            ((ValueNodeBase<System.Nullable<bool> , INode>)base.Model.DisplayAdvancedParams).Value =  _advancedSearchAjaxDisplayAdvancedParams;
            ((ValueNodeBase<System.Nullable<AdInstanceByCampaignIndexedSearchOrderParamDataContract> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.OrderParam).Value =  _advancedSearchAjaxOrderParam;
            ((ValueNodeBase<System.Nullable<bool> , INode>)base.Model.SearchExecuted).Value =  _advancedSearchAjaxSearchExecuted;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.Name).Value =  _advancedSearchAjaxName;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.Content).Value =  _advancedSearchAjaxContent;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.TargetURL).Value =  _advancedSearchAjaxTargetURL;
            ((ValueNodeBase<System.String , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.OwnerCompany).Value =  _advancedSearchAjaxOwnerCompany;
            ((ValueNodeBase<System.Nullable<BaseStateDataContract> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.State).Value =  _advancedSearchAjaxState;
        }
        
        /// <summary>
        /// Accepts GET and POST. Of the folder arguments, only campaignId reaches the model.
        /// folderName and folderCode stay in their fields for use outside the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder (AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum? perspective, long? campaignId, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _folderCampaignId = campaignId;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            // With storage enabled, only the campaign id is written into the existing model before
            // the context URL is updated.
            if ( ModelStorageEnabled )
                {
                    ProcessFolderBoundArguments();
                    UpdateCurrentContextUrl();
                }
            if ( !ModelStorageEnabled && Model == null ) 
                {
                    if ( !_currentPerspective.HasValue )
                        {
                            _currentPerspective = perspective;
                        }
                    // On a model built here, only the campaign id is applied through the callback.
                    // The folder name and code never reach the model.
                    InitializeModel( false, new Action(ProcessFolderBoundArguments), null, null );
                    Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue(ScreenCode, "Instance Management") );
                }
            ActionResult result = new EmptyResult();
            // The credit key here is "AdInstanceManagement.Folder"; the pattern is otherwise the
            // same as the search actions.
            if ( HasCreditsToPerformAction("AdInstanceManagement.Folder") )
                {
                    if ( ExecuteBeforeActionMetaAction("Folder") )
                        {
                            // FolderInternal produces the result. The after-action hook follows,
                            // and success then triggers crediting under ScreenCode plus
                            // ".AdInstanceManagement.Folder".
                            result = FolderInternal();
                            ExecuteAfterActionMetaAction("Folder");
                            if ( IsActionSuccesful() )
                            {
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagement.Folder", "AdInstanceManagement", "Community");
                            }
                        }
                    else
                        {
                            // If the before-action hook fails, the folder action does not run, and
                            // a non-Ajax request falls back to the main view.
                            AddExecuteBeforeActionFailedMessage("Folder");
                            if ( !Request.IsAjaxRequest() )
                                {
                                    InitializeElements();
                                    result = View( ViewName, Model );
                                }
                        }
                }
            else
                {
                    // If credits are insufficient, the folder action does not run, and Ajax
                    // callers receive an empty result.
                    AddCreditsInsufficientMessage();
                    if ( !Request.IsAjaxRequest() )
                    {
                        InitializeElements();
                        result = View( ViewName, Model );
                    }
                }
            return result;
        }
        public ActionResult Folder()
        {
            // Calls the full overload with the Default perspective and nulls, so the model's
            // CampaignId node is assigned null.
            return Folder((AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum?)AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum.Default, null, null, null);
        }

        /// <summary>
        /// Writes a single node, the campaign id under SearchCriteria. All other search criteria
        /// keep their current values.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments ()
        {
            ((ValueNodeBase<System.Nullable<long> , INode>)((ValueNodeBase<AlneDex.Mvc.Community.Advertising.Models.AdInstanceByCampaignIndexedSearchQueryParametersModel , INode>)base.Model.SearchCriteria).Value.CampaignId).Value =  _folderCampaignId;
        }
        
        /// <summary>
        /// Same argument shape as Folder, but the values are stored in the _deleteFolder* fields
        /// and the delete-specific copy method is used.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteFolder (AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum? perspective, long? campaignId, string folderName, string folderCode)
        {
            _currentPerspective = perspective;
            _deleteFolderCampaignId = campaignId;
            _deleteFolderFolderName = folderName;
            _deleteFolderFolderCode = folderCode;
            if ( ModelStorageEnabled )
                {
                    // The delete-folder copy method runs before UpdateCurrentContextUrl, just as
                    // in the other actions.
                    ProcessDeleteFolderBoundArguments();
                    UpdateCurrentContextUrl();
                }
            if ( !ModelStorageEnabled && Model == null ) 
                {
                    if ( !_currentPerspective.HasValue )
                        {
                            _currentPerspective = perspective;
                        }
                    // A model built here receives the delete-folder arguments through the
                    // callback, and the page name is set right after.
                    InitializeModel( false, new Action(ProcessDeleteFolderBoundArguments), null, null );
                    Model.CurrentPageName = new StringValueWrapper( GetScreenLabelSentenceValue(ScreenCode, "Instance Management") );
                }
            ActionResult result = new EmptyResult();
            // Credits are checked under "AdInstanceManagement.DeleteFolder" before any deletion
            // work starts.
            if ( HasCreditsToPerformAction("AdInstanceManagement.DeleteFolder") )
                {
                    if ( ExecuteBeforeActionMetaAction("DeleteFolder") )
                        {
                            // DeleteFolderInternal runs only after both the credit check and the
                            // before-action hook pass.
                            result = DeleteFolderInternal();
                            ExecuteAfterActionMetaAction("DeleteFolder");
                            if ( IsActionSuccesful() )
                            {
                                // Credit is recorded only when IsActionSuccesful reports success
                                // after the after-action hook.
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagement.DeleteFolder", "AdInstanceManagement", "Community");
                            }
                        }
                    else
                        {
                            // A failed before-action hook adds a message for "DeleteFolder", and
                            // DeleteFolderInternal is not called.
                            AddExecuteBeforeActionFailedMessage("DeleteFolder");
                            if ( !Request.IsAjaxRequest() )
                                {
                                    InitializeElements();
                                    result = View( ViewName, Model );
                                }
                        }
                }
            else
                {
                    // Insufficient credits skip all delete processing. A full page is rendered
                    // only for non-Ajax requests.
                    AddCreditsInsufficientMessage();
                    if ( !Request.IsAjaxRequest() )
                    {
                        InitializeElements();
                        result = View( ViewName, Model );
                    }
                }
            return result;
        }
        public ActionResult DeleteFolder()
        {
            // Calls the full overload with the Default perspective and null campaign, folder name
            // and folder code.
            return DeleteFolder((AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum?)AlneDex.Mvc.Community.Advertising.Models.AdInstanceManagementPerspectiveEnum.Default, null, null, null);
        }

        }
}
