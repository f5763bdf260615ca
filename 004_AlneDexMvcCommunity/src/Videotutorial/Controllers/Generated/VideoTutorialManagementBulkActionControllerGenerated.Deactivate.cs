/*
 * Two HTTP GET actions of the VideoTutorial bulk-action management controller, Deactivate and
 * Delete, and a helper that rebuilds a link back to the Deactivate action. Each action first
 * copies its query arguments into per-action fields, then builds the model one of two ways: it
 * creates a fresh model when model storage is enabled, or calls InitializeModel with a callback
 * when no model exists yet. In both ways the same bound-arguments method copies those fields into
 * the model's search criteria and paging properties. Only after the model is ready does the action
 * check credits and the before-action hook, run the internal action, run the after-action hook and
 * record the credit on success. GetDeactivateHyperLink reads the same model properties back into a
 * query string, so the list state survives a round trip through the link.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Videotutorial;
using Fenlalio.Translator.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Authentication;
using AlneDex.Mvc.Community.Videotutorial.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    /// <summary>
    /// Abstract managment bulk action controller for entity VideoTutorialManagementBulkAction.
    /// </summary>
    public abstract partial class VideoTutorialManagementBulkActionControllerGenerated :
        CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
    {

        /// <summary>
        /// Deactivates the specified current perspective.
        /// </summary>
        /// <param name="perspective">The current perspective.</param>
        /// <param name="currentInitAction">Initial action to perform.</param>
        /// <param name="allWords2Search">AllWords2Search value</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="startIdx">StartIdx value</param>
        /// <param name="endIdx">EndIdx value</param>
        /// <param name="currentPagingStyle">Current paging style</param>
        /// <param name="displayAdvancedParams">Display advanced parameters</param>
        /// <param name="orderParam">Order param</param>
        /// <param name="searchExecuted">Search executed</param>
        /// <param name="pageId">PageId value</param>
        /// <param name="message">Message</param>
        /// <param name="state">State value</param>
        /// <param name="language">Language value</param>
        /// <returns>Deactivate ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(
            VideoTutorialManagementBulkActionPerspectiveEnum? perspective,
            VideoTutorialManagementBulkActionInitActionEnum? currentInitAction,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            VideoTutorialSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string pageId,
            string message,
            BaseStateDataContract? state,
            string language)
        {
            // The arguments go into fields rather than being applied directly because
            // ProcessDeactivateBoundArguments takes no parameters and is also handed to
            // InitializeModel as a callback. These fields must therefore be set before either
            // model path below runs.
            _currentPerspective = perspective;
            _deactivateAllWords2Search = allWords2Search;
            _deactivatePageNumber = pageNumber;
            _deactivateStartIdx = startIdx;
            _deactivateEndIdx = endIdx;
            _deactivateCurrentPagingStyle = currentPagingStyle;
            _deactivateDisplayAdvancedParams = displayAdvancedParams;
            _deactivateOrderParam = orderParam;
            _deactivateSearchExecuted = searchExecuted;
            _deactivatePageId = pageId;
            _deactivateMessage = message;
            _deactivateState = state;
            _deactivateLanguage = language;

            // With model storage enabled, a new model is built on every call. Any existing model
            // is replaced, and the Deactivate init action and perspective are fixed here.
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                // An explicit perspective argument wins. A null one falls back to the Deactivate
                // perspective, so a bare request still opens the Deactivate screen.
                this.Model = new VideoTutorialManagementBulkActionModel(
                    initAction: VideoTutorialManagementBulkActionInitActionEnum.Deactivate,
                    initPerspective: _currentPerspective != null ? (VideoTutorialManagementBulkActionPerspectiveEnum)_currentPerspective : VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate
                    );
                AfterModelInstanciation();
                this.InitializeModelAttributes();

                // Bound arguments are applied after InitializeModelAttributes and before
                // SetModelDefaultValues, so the model's nested properties exist when they are
                // written. The defaults step then runs on a model that already holds the request's
                // values.
                ProcessDeactivateBoundArguments();

                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Without model storage, the model is only built when none is present yet. A model
            // that already exists is kept as it is, and the request's arguments are not applied to
            // it.
            if (!ModelStorageEnabled && this.Model == null) {
                if (_currentPerspective == null) {
                    _currentPerspective = VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate;
                }
                _currentInitAction = VideoTutorialManagementBulkActionInitActionEnum.Deactivate;
                // The perspective and init action are set in fields first, and the bound-arguments
                // method is passed as a callback. InitializeModel can then apply the arguments
                // during its own setup.
                InitializeModel(true, ProcessDeactivateBoundArguments);
                // The page name is looked up from the screen labels under the current screen code.
                // This happens only on this path, not on the model-storage path above.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "VideoTutorial Bulk Action"));
            }
            // EmptyResult is the fallback. On an Ajax request that fails the credit or
            // before-action check, only a message is added and this empty result is returned
            // instead of a view.
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the bare action key, without the screen code. The credit
            // recorded later is keyed with the screen code in front.
            if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.Deactivate"))
            {
                if (this.ExecuteBeforeActionMetaAction("Deactivate")) {
                    // The after-action hook runs whenever DeactivateInternal returns, whether or
                    // not the action succeeded. The credit is recorded only when IsActionSuccesful
                    // reports success.
                    actionResult = DeactivateInternal();
                    this.ExecuteAfterActionMetaAction("Deactivate");
                    if (this.IsActionSuccesful())
                    {
                        // The credited action key is the screen code joined to the action name. A
                        // screen code S gives "S.VideoTutorialManagementBulkAction.Deactivate".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.Deactivate", "VideoTutorialManagementBulkAction", "Community");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Deactivate");
                    // A non-Ajax request gets the full view back so the failure message can be
                    // shown. InitializeElements runs first so the view has what it renders.
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // This branch is reached when there are not enough credits for the action. It
                // mirrors the before-action failure: a message is added, and only non-Ajax
                // requests re-render the view.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }

        /// <summary>
        /// Processes the deactivate bound arguments.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {

            // Each field written here was filled by Deactivate before the model was built. The
            // method is only meaningful inside that action, after those assignments.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit
            // directly on the model. The other arguments go into the nested search criteria.
            this.Model.PageNumber.Value = _deactivatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _deactivateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _deactivateEndIdx;
            this.Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _deactivateOrderParam;
            this.Model.SearchExecuted.Value = _deactivateSearchExecuted;
            this.Model.SearchCriteria.Value.PageId.Value = _deactivatePageId;
            this.Model.SearchCriteria.Value.Message.Value = _deactivateMessage;
            this.Model.SearchCriteria.Value.State.Value = _deactivateState;
            this.Model.SearchCriteria.Value.Language.Value = _deactivateLanguage;
        }

        /// <summary>
        /// Gets the deactivate hyper link.
        /// </summary>
        /// <returns>Hyper link path</returns>
        protected virtual String GetDeactivateHyperLink()
        {
            // The link starts with the relative Deactivate route, and Perspective is always the
            // first query parameter. Optional parameters are added only when their model property
            // has a value.
            StringBuilder result = new StringBuilder();
            result.Append("Videotutorial/VideoTutorialManagementBulkAction/Deactivate");
            // The '?' is written here with Perspective, so isFirstUrlParam stays false throughout.
            // Every optional parameter below is therefore joined with '&'.
            result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool isFirstUrlParam = false;
            // SearchCriteria.HasValue is tested before SearchCriteria.Value is read. A model
            // without search criteria simply drops all the criteria parameters instead of failing.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                // Text values are URL encoded, so search words holding '&', '=' or spaces keep
                // the query intact when the link is followed.
                result.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AllWords2Search.Value));
                isFirstUrlParam = false;
            }

            if (this.Model.PageNumber.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                // Numeric, boolean and enum values are written unencoded, using the string form of
                // the model property. Only the text values PageId, Message and Language go through
                // UrlEncode.
                result.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirstUrlParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                result.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                isFirstUrlParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                result.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                isFirstUrlParam = false;
            }

            if (this.Model.CurrentPagingStyle.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                result.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirstUrlParam = false;
            }

            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                result.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirstUrlParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                result.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                isFirstUrlParam = false;
            }

            if (this.Model.SearchExecuted.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                result.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirstUrlParam = false;
            }

            // PageId, Message and Language are encoded like the search words, since they are free
            // text passed straight through from the query.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.PageId.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                result.AppendFormat("PageId={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.PageId.Value));
                isFirstUrlParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Message.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                result.AppendFormat("Message={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Message.Value));
                isFirstUrlParam = false;
            }

            // State is written from the search criteria property without encoding, the same way as
            // OrderParam.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                result.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                isFirstUrlParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Language.HasValue)
            {
                result.Append(isFirstUrlParam ? '?' : '&');
                result.AppendFormat("Language={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Language.Value));
                isFirstUrlParam = false;
            }

            // The returned string holds only the route and query, with no host or leading slash.
            // The caller decides what it is relative to.
            return result.ToString();
        }

        /// <summary>
        /// Deletes the specified current perspective.
        /// </summary>
        /// <param name="perspective">The current perspective.</param>
        /// <param name="currentInitAction">Initial action to perform.</param>
        /// <param name="allWords2Search">AllWords2Search value</param>
        /// <param name="pageNumber">Page number</param>
        /// <param name="startIdx">StartIdx value</param>
        /// <param name="endIdx">EndIdx value</param>
        /// <param name="currentPagingStyle">Current paging style</param>
        /// <param name="displayAdvancedParams">Display advanced parameters</param>
        /// <param name="orderParam">Order param</param>
        /// <param name="searchExecuted">Search executed</param>
        /// <param name="pageId">PageId value</param>
        /// <param name="message">Message</param>
        /// <param name="state">State value</param>
        /// <param name="language">Language value</param>
        /// <returns>Delete ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(
            VideoTutorialManagementBulkActionPerspectiveEnum? perspective,
            VideoTutorialManagementBulkActionInitActionEnum? currentInitAction,
            string allWords2Search,
            int? pageNumber,
            long? startIdx,
            long? endIdx,
            int? currentPagingStyle,
            bool? displayAdvancedParams,
            VideoTutorialSearchOrderParamDataContract? orderParam,
            bool? searchExecuted,
            string pageId,
            string message,
            BaseStateDataContract? state,
            string language)
        {
            // Delete follows the same steps as Deactivate but keeps its arguments in the separate
            // _delete fields. The two actions' bound values never overwrite each other.
            _currentPerspective = perspective;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deletePageId = pageId;
            _deleteMessage = message;
            _deleteState = state;
            _deleteLanguage = language;

            // With model storage enabled, a fresh model is built with the Delete init action. The
            // perspective defaults to Delete when none is given.
            if (ModelStorageEnabled) {
                BeforeModelInstanciation();
                this.Model = new VideoTutorialManagementBulkActionModel(
                    initAction: VideoTutorialManagementBulkActionInitActionEnum.Delete,
                    initPerspective: _currentPerspective != null ? (VideoTutorialManagementBulkActionPerspectiveEnum)_currentPerspective : VideoTutorialManagementBulkActionPerspectiveEnum.Delete
                    );
                AfterModelInstanciation();
                this.InitializeModelAttributes();

                // ProcessDeleteBoundArguments is called at the same point in the sequence as its
                // Deactivate counterpart. It runs after model attributes are initialized and
                // before default values are set.
                ProcessDeleteBoundArguments();

                this.SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }

            // Without model storage, an existing model is kept unchanged. Otherwise the Delete
            // perspective and init action are set before InitializeModel runs the Delete
            // bound-arguments callback.
            if (!ModelStorageEnabled && this.Model == null) {
                if (_currentPerspective == null) {
                    _currentPerspective = VideoTutorialManagementBulkActionPerspectiveEnum.Delete;
                }
                _currentInitAction = VideoTutorialManagementBulkActionInitActionEnum.Delete;
                InitializeModel(true, ProcessDeleteBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "VideoTutorial Bulk Action"));
            }
            ActionResult actionResult = new EmptyResult();
            // Credits are checked under the "VideoTutorialManagementBulkAction.Delete" key. The
            // credit recorded on success is prefixed with the screen code.
            if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.Delete"))
            {
                if (this.ExecuteBeforeActionMetaAction("Delete")) {
                    // DeleteInternal's result is returned only when the before-action hook allows
                    // it. The after-action hook then always runs, and the credit follows only on
                    // success.
                    actionResult = DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.Delete", "VideoTutorialManagementBulkAction", "Community");
                    }
                } else {
                    // When the before-action hook refuses, an Ajax caller receives the EmptyResult
                    // with the added message. Other callers receive the re-rendered view.
                    AddExecuteBeforeActionFailedMessage("Delete");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, nothing is deleted; the message is added and, for
                // non-Ajax requests, the current view is shown again.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
    }
}
