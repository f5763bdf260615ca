/*
 * Handles two list-page requests for the TSA rule bulk action screen: changing the paging style
 * and moving to another result page. Both actions copy their query values into instance fields,
 * push them into the model through a parameterless callback, and then run the same gate: a credit
 * check, a before-action hook, the internal action, an after-action hook and a credit charge on
 * success. Both fall back to re-rendering the view when a gate fails. The utility methods build
 * the print link from the current model and map the model's init action and perspective to a
 * hyperlink, page id and package id.
 */
using System.Web;
using System.Web.Mvc;

using System.Text;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.Mvc.Community.Tsaproxy.Models;

using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>Generated controller base for ControllerTSARule Bulk Action.</summary>
    public abstract partial class TSARulesManagementBulkActionControllerGenerated:CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
    {
        #region Actions
        #region Change Paging Style
        /// <summary>
        /// Accepts both GET and POST, so the same paging values can come from a query string or a
        /// posted form. An omitted parameter binds as null and later overwrites the matching model
        /// value with null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(
            TSARulesManagementBulkActionPerspectiveEnum? perspective
            ,TSARulesManagementBulkActionInitActionEnum? currentInitAction
            ,string allWords2Search
            ,int? pageNumber
            ,long? startIdx
            ,long? endIdx
            ,int? currentPagingStyle
            ,bool? displayAdvancedParams
            ,TSARuleIndexedSearchOrderParamDataContract? orderParam
            ,bool? searchExecuted
            ,string name
            ,string provider
            ,string eventUniqueId
        )
        {
            // Bound variables assignation
            _currentPerspective=perspective;
            // The values are held in fields, not passed on, because
            // ProcessChangePagingStyleBoundArguments takes no parameters: it is handed to
            // InitializeModel as a callback and must read the request values from instance state.
            _changePagingStyleAllWords2Search=allWords2Search;
            _changePagingStylePageNumber=pageNumber;
            _changePagingStyleStartIdx=startIdx;
            _changePagingStyleEndIdx=endIdx;
            _changePagingStyleCurrentPagingStyle=currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams=displayAdvancedParams;
            _changePagingStyleOrderParam=orderParam;
            _changePagingStyleSearchExecuted=searchExecuted;
            _changePagingStyleName=name;
            _changePagingStyleProvider=provider;
            _changePagingStyleEventUniqueId=eventUniqueId;
            // Update current context url
            if(ModelStorageEnabled)
            {
                // With model storage on, the request values go into the model before
                // UpdateCurrentContextUrl runs, so that call sees the model already updated.
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Fresh initialization happens only when storage is off and no model exists yet. When
            // storage is off and a model already exists, this action copies none of the bound
            // values into it.
            if(!ModelStorageEnabled&&Model==null)
            {
                if(_currentPerspective==null)
                {
                    _currentPerspective=perspective;
                }
                _currentInitAction=currentInitAction;
                // The bound-argument method is passed as a callback, so the request values are
                // applied to the model as part of its initialization and not afterward.
                InitializeModel(false,ProcessChangePagingStyleBoundArguments);
                // The page name is set only on this fresh-initialization path; an existing model
                // keeps its current value.
                Model.CurrentPageName=new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"TSARule Bulk Action"));
            }
            // EmptyResult remains the answer only when a gate fails on an AJAX request; in that
            // case the client gets no view, just the messages added to the controller.
            ActionResult result=new EmptyResult();
            // Credits are checked before any hook or action work runs; the key is the controller
            // and action name, without the ScreenCode prefix used when charging.
            if(HasCreditsToPerformAction("TSARulesManagementBulkAction.ChangePagingStyle"))
            {
                if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result=ChangePagingStyleInternal();
                    // The after-action hook runs whenever the internal action has returned,
                    // whether or not it succeeded.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if(IsActionSuccesful())
                    {
                        // The view action is charged only after a successful run, under a key of
                        // ScreenCode plus controller and action, e.g.
                        // "X.TSARulesManagementBulkAction.ChangePagingStyle" for ScreenCode "X".
                        CreditManagementHelper.CreditViewAction(this,ScreenCode+".TSARulesManagementBulkAction.ChangePagingStyle","TSARulesManagementBulkAction","Community");
                    }
                }
                else
                {
                    // The before-action hook vetoed the action, so the internal action and the
                    // after-action hook are both skipped.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if(Request.IsAjaxRequest()==false)
                    {
                        // Elements are rebuilt before the view is rendered, so the page shows the
                        // current model along with the failure message.
                        InitializeElements();
                        result=View(ViewName,Model);
                    }
                }
            }
            else
            {
                // Without enough credits, neither hook nor the internal action runs and nothing is
                // charged.
                AddCreditsInsufficientMessage();
                if(Request.IsAjaxRequest()==false)
                {
                    InitializeElements();
                    result=View(ViewName,Model);
                }
            }
            return result;
        }
        /// <summary>Processes action Change Paging Style bound arguments.</summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Each model value is overwritten, including with null when the request omitted it.
            // This assumes Model exists and SearchCriteria holds a value, which both callers
            // ensure by calling it only after storage is on or during InitializeModel.
            Model.SearchCriteria.Value.AllWords2Search.Value=_changePagingStyleAllWords2Search;
            Model.PageNumber.Value=_changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value=_changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value=_changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value=_changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value=_changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value=_changePagingStyleOrderParam;
            Model.SearchExecuted.Value=_changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Name.Value=_changePagingStyleName;
            Model.SearchCriteria.Value.Provider.Value=_changePagingStyleProvider;
            Model.SearchCriteria.Value.EventUniqueId.Value=_changePagingStyleEventUniqueId;
        }
        #endregion
        #region Result List Go To Page
        /// <summary>
        /// Same request flow as ChangePagingStyle, with its own set of bound fields so the two
        /// actions keep their captured values apart.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get|HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(
            TSARulesManagementBulkActionPerspectiveEnum? perspective
            ,TSARulesManagementBulkActionInitActionEnum? currentInitAction
            ,string allWords2Search
            ,int? pageNumber
            ,long? startIdx
            ,long? endIdx
            ,int? currentPagingStyle
            ,bool? displayAdvancedParams
            ,TSARuleIndexedSearchOrderParamDataContract? orderParam
            ,bool? searchExecuted
            ,string name
            ,string provider
            ,string eventUniqueId
        )
        {
            // Bound variables assignation
            _currentPerspective=perspective;
            // Captured into fields for the same reason as in ChangePagingStyle:
            // ProcessResultListGoToPageBoundArguments reads them when InitializeModel invokes it.
            _resultListGoToPageAllWords2Search=allWords2Search;
            _resultListGoToPagePageNumber=pageNumber;
            _resultListGoToPageStartIdx=startIdx;
            _resultListGoToPageEndIdx=endIdx;
            _resultListGoToPageCurrentPagingStyle=currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams=displayAdvancedParams;
            _resultListGoToPageOrderParam=orderParam;
            _resultListGoToPageSearchExecuted=searchExecuted;
            _resultListGoToPageName=name;
            _resultListGoToPageProvider=provider;
            _resultListGoToPageEventUniqueId=eventUniqueId;
            // Update current context url
            if(ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            if(!ModelStorageEnabled&&Model==null)
            {
                if(_currentPerspective==null)
                {
                    _currentPerspective=perspective;
                }
                _currentInitAction=currentInitAction;
                // Only this action sets AvoidCallingInitTransaction before initializing;
                // ChangePagingStyle initializes without setting it.
                AvoidCallingInitTransaction=true;
                InitializeModel(false,ProcessResultListGoToPageBoundArguments);
                Model.CurrentPageName=new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"TSARule Bulk Action"));
            }
            ActionResult result=new EmptyResult();
            // Credits, hooks and charging follow the same order and failure handling as in
            // ChangePagingStyle, keyed on ResultListGoToPage.
            if(HasCreditsToPerformAction("TSARulesManagementBulkAction.ResultListGoToPage"))
            {
                if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result=ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this,ScreenCode+".TSARulesManagementBulkAction.ResultListGoToPage","TSARulesManagementBulkAction","Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if(Request.IsAjaxRequest()==false)
                    {
                        InitializeElements();
                        result=View(ViewName,Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if(Request.IsAjaxRequest()==false)
                {
                    InitializeElements();
                    result=View(ViewName,Model);
                }
            }
            return result;
        }
        #endregion
        #endregion // Actions
        #region Utility properties and methods
        /// <summary>Gets print hyperlink.</summary>
        /// <returns>The hyperlink.</returns>
        protected virtual string GetPrintHyperLink()
        {
            // Builds a relative print link with the current perspective and every search and
            // paging value that is set. Unset values are left out, so the Print action rebinds
            // them as null. Values are formatted with their default string form, and text
            // criteria are URL-encoded.
            StringBuilder sb=new StringBuilder();
            // The link is relative, with no leading slash.
            sb.Append("Tsaproxy/TSARulesManagementBulkAction/Print");
            // Perspective is always the first parameter and the only one written with '?'.
            sb.AppendFormat("?{0}={1}","Perspective",Model.CurrentPerspective);
            // The flag starts false and is only ever set to false, so every later parameter is
            // prefixed with '&'.
            bool canUseQuestionMark=false;
            if(Model.SearchCriteria.HasValue&&Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                // UrlEncode turns a space into '+', so AllWords2Search "a b" is written as
                // "&AllWords2Search=a+b".
                sb.AppendFormat("AllWords2Search={0}",HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
                canUseQuestionMark=false;
            }
            if(Model.PageNumber.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                // The wrapper itself is formatted, not its Value, so the text written is the
                // wrapper's string form.
                sb.AppendFormat("PageNumber={0}",Model.PageNumber);
                canUseQuestionMark=false;
            }
            if(Model.SearchCriteria.HasValue&&Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                sb.AppendFormat("StartIdx={0}",Model.SearchCriteria.Value.StartIdx);
                canUseQuestionMark=false;
            }
            if(Model.SearchCriteria.HasValue&&Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                sb.AppendFormat("EndIdx={0}",Model.SearchCriteria.Value.EndIdx);
                canUseQuestionMark=false;
            }
            if(Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                sb.AppendFormat("CurrentPagingStyle={0}",Model.CurrentPagingStyle);
                canUseQuestionMark=false;
            }
            if(Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                sb.AppendFormat("DisplayAdvancedParams={0}",Model.DisplayAdvancedParams);
                canUseQuestionMark=false;
            }
            // OrderParam is formatted without URL encoding, unlike the free-text criteria below.
            if(Model.SearchCriteria.HasValue&&Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                sb.AppendFormat("OrderParam={0}",Model.SearchCriteria.Value.OrderParam);
                canUseQuestionMark=false;
            }
            if(Model.SearchExecuted.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                sb.AppendFormat("SearchExecuted={0}",Model.SearchExecuted);
                canUseQuestionMark=false;
            }
            if(Model.SearchCriteria.HasValue&&Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                // Name, Provider and EventUniqueId are free text and are URL-encoded, so
                // characters such as '&' or '=' in them cannot split the query string.
                sb.AppendFormat("Name={0}",HttpUtility.UrlEncode(Model.SearchCriteria.Value.Name.Value));
                canUseQuestionMark=false;
            }
            if(Model.SearchCriteria.HasValue&&Model.SearchCriteria.Value.Provider.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                sb.AppendFormat("Provider={0}",HttpUtility.UrlEncode(Model.SearchCriteria.Value.Provider.Value));
                canUseQuestionMark=false;
            }
            if(Model.SearchCriteria.HasValue&&Model.SearchCriteria.Value.EventUniqueId.HasValue)
            {
                sb.Append(canUseQuestionMark?'?':'&');
                sb.AppendFormat("EventUniqueId={0}",HttpUtility.UrlEncode(Model.SearchCriteria.Value.EventUniqueId.Value));
                canUseQuestionMark=false;
            }
            return sb.ToString();
        }
        /// <summary>Gets dynamic hyperlink.</summary>
        /// <returns>The dynamic hyperlink.</returns>
        protected override string GetHyperLink()
        {
            // The result stays null when there is no model or when InitAction matches none of the
            // four branches.
            string result=null;
            if(Model!=null)
            {
                // Each init action maps to its own link builder; only the Print builder is defined
                // here.
                if(Model.InitAction==TSARulesManagementBulkActionInitActionEnum.Activate)
                {
                    result=GetActivateHyperLink();
                }
                else if(Model.InitAction==TSARulesManagementBulkActionInitActionEnum.Deactivate)
                {
                    result=GetDeactivateHyperLink();
                }
                else if(Model.InitAction==TSARulesManagementBulkActionInitActionEnum.Delete)
                {
                    result=GetDeleteHyperLink();
                }
                else if(Model.InitAction==TSARulesManagementBulkActionInitActionEnum.Print)
                {
                    result=GetPrintHyperLink();
                }
            }
            return result;
        }
        /// <summary>Gets the page id.</summary>
        /// <returns>The page id.</returns>
        protected override string GetPageId()
        {
            // The result stays null when the model's perspective matches none of the five
            // branches.
            string result=null;
            if(Model!=null)
            {
                // Each perspective maps to a fixed page id string.
                if(Model.CurrentPerspective==TSARulesManagementBulkActionPerspectiveEnum.Unspecified)
                {
                    result="12004328";
                }
                else if(Model.CurrentPerspective==TSARulesManagementBulkActionPerspectiveEnum.Activate)
                {
                    result="12004337";
                }
                else if(Model.CurrentPerspective==TSARulesManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    result="12004346";
                }
                else if(Model.CurrentPerspective==TSARulesManagementBulkActionPerspectiveEnum.Delete)
                {
                    result="12004355";
                }
                else if(Model.CurrentPerspective==TSARulesManagementBulkActionPerspectiveEnum.Print)
                {
                    result="12004364";
                }
            }
            else
            {
                // With no model, the id for the Unspecified perspective is returned, so a page id
                // is available even before initialization.
                result="12004328";
            }
            return result;
        }
        /// <summary>Gets the package id.</summary>
        /// <returns>The package id.</returns>
        protected override string GetPackageId()
        {
            // With no model, this returns null, unlike GetPageId, which falls back to the
            // Unspecified id.
            string result=null;
            if(Model!=null)
            {
                if(Model.CurrentPerspective==TSARulesManagementBulkActionPerspectiveEnum.Unspecified)
                {
                    // Each package id is "tsaproxy." followed by the page id GetPageId returns for
                    // the same perspective.
                    result="tsaproxy.12004328";
                }
                else if(Model.CurrentPerspective==TSARulesManagementBulkActionPerspectiveEnum.Activate)
                {
                    result="tsaproxy.12004337";
                }
                else if(Model.CurrentPerspective==TSARulesManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    result="tsaproxy.12004346";
                }
                else if(Model.CurrentPerspective==TSARulesManagementBulkActionPerspectiveEnum.Delete)
                {
                    result="tsaproxy.12004355";
                }
                else if(Model.CurrentPerspective==TSARulesManagementBulkActionPerspectiveEnum.Print)
                {
                    result="tsaproxy.12004364";
                }
            }
            // Callers must handle null, which comes back both without a model and for any
            // perspective not listed.
            return result;
        }
        #endregion // Utility properties and methods
    }
}
