using System;
using System.Linq;
using System.Web.Mvc;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.ReferenceData;
using AlneDex.Services.Community.Contracts.Companies;
using testHelperLib = Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.Translator;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    #region Controller

    /// <summary>
    /// Class that handles input and output requests made by the module Connect Users Management view.
    /// </summary>
    /// <remarks>
    /// This controller is not meant to be changed. Changes will be overriden by next code generations.
    /// If you wish to add aditional funcionalities please modify
    /// <see cref="T:AlneDex.Mvc.Community.Companies.Controllers.ConnectUsersManagementController"/>
    /// </remarks>
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<ConnectUsersManagementModel>
    {
        /// <summary>
        /// Returns the index hyper link with all url parameter data from its model
        /// </summary>
        /// <returns>Index hyper link</returns>
        protected virtual String GetIndexHyperLink()
        {
            var result = new StringBuilder();
            //Assuming no controller can have "?" or "&" in it's action name
            result.Append("Companies/ConnectUsersManagement/Index");
            result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // Perspective is always appended first with '?', so this flag stays false and every
            // later parameter is joined with '&'.
            var isFirstParameter = false;
            // Each optional value is written only when its wrapper holds a value. Search criteria
            // fields also need SearchCriteria itself to hold one. Example: only PageNumber 3 set
            // gives "...Index?Perspective=Default&PageNumber=3".
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                isFirstParameter = false;
            }
            if (this.Model.PageNumber.HasValue)
            {
                result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                isFirstParameter = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirstParameter = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                isFirstParameter = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirstParameter = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                result.Append(isFirstParameter ? '?' : '&');
                result.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                isFirstParameter = false;
            }
            // The parameter names match the argument names of the action methods, so this link can
            // be used to rebuild the same screen state.
            return result.ToString();
        }

        /// <summary>
        /// Gets the hyper link for the Connect Users Management screen.
        /// </summary>
        /// <returns>The link to this screen</returns>
        protected override string GetHyperLink()
        {
            // This stays null when there is no model or the model was not started by an index-like
            // action.
            string result = null;
            if (this.Model != null)
            {
                if(this.Model.InitAction == ConnectUsersManagementInitActionEnum.Index)
                {
                    result = GetIndexHyperLink();
                }
            }
            return result;
        }

        /// <summary>
        /// Determines if this is a MVC management controller.
        /// </summary>
        /// <returns>True if this is a MVC management controller</returns>
        protected override bool IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        /// This method provides an explicit definition of how to retrieve the correct Page Id.
        /// <para>It is called from the Index() action, ignoring wether a mobile browser was identified or not, or if AJAX is making the request.</para>
        /// <para>Since each screen is comprised of a managed block and a pageable grid, a single screen may have up to 4 different pages. The management block itself, all the elements inside the grid, the bottom pagination bar and the search parameters.</para>
        /// </summary>
        /// <returns>The Page Id for the ConnectUsersManagement model.</returns>
        protected override string GetPageId()
        {
            // The ids are page identifiers. Each perspective maps to its own id.
            string result = null;
            if (this.Model != null)
            {
                // A perspective other than Default or All leaves the result null.
                if(this.Model.CurrentPerspective == ConnectUsersManagementPerspectiveEnum.Default)
                {
                    result = "12002269" /* managedBlock */;
                }
                else if(this.Model.CurrentPerspective == ConnectUsersManagementPerspectiveEnum.All)
                {
                    result = "12002278" /* managedBlock */;
                }
            }
            else
            {
                // With no model yet, the Default perspective id is used, so the page id is never
                // null before a model exists.
                result = "12002269" /* default perspective managedBlock */;
            }
            return result;
        }

        /// <summary>
        /// This method provides an explicit definition of how to retrieve the correct Package Id.
        /// </summary>
        /// <returns>The Package Id for the ConnectUsersManagement model.</returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives null here rather than the Default package.
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ConnectUsersManagementPerspectiveEnum.Default)
                {
                    // The package id is the page id with the "companies." prefix.
                    result = "companies." + "12002269" /* managedBlock */;
                }
                else if (this.Model.CurrentPerspective == ConnectUsersManagementPerspectiveEnum.All)
                {
                    result = "companies." + "12002278" /* managedBlock */;
                }
            }
            return result;
        }

        #region ChangePagingStyle
        /// <summary>
        /// Called when a field has changed and requires a posback to reinitialize linked fields.. This action method responds to the following URL pattern: Companies/ConnectUsersManagement/ChangePagingStyle
        /// </summary>
        /// <param name="perspective">The user's preferred perspective in which to display the screen.</param>
        /// <param name="allWords2Search">Husky</param>
        /// <param name="pageNumber">Actual Page Number</param>
        /// <param name="startIdx">Start Index of the given page row start.</param>
        /// <param name="endIdx">End Index of the given page row end.</param>
        /// <param name="currentPagingStyle">Paging Style used to select records in the grid to be able to ignore LastClickWasAChange</param>
        /// <param name="displayAdvancedParams">Display Advanced Params to switch visibility of names parameter box</param>
        /// <param name="orderParam">Field used to order by, in case no order field was specified, order by default field will be used NOTE this parameter is ignored ATM</param>
        /// <param name="searchExecuted">Goes True if anyone clicks Find anytime. Use this parameter. instead of SearchCriteria or StaticSelectedName or Order (alone, filters can be by default ..) to check if find button was clicked...</param>
        /// <param name="name">Part of Company Name to be searched</param>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(ConnectUsersManagementPerspectiveEnum? perspective, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, GetCompanyNameByResourcesOrderParamDataContract? orderParam, Boolean? searchExecuted, string name)
        {
            // The arguments are kept in fields first because
            // ProcessChangePagingStyleBoundArguments reads them from there. It runs either
            // directly or as the InitializeModel callback.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            // With model storage, the stored model is overwritten with these arguments and the
            // context URL is refreshed before the action runs.
            if (this.ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without storage, a model is only built when none exists. The bound arguments are
            // applied during initialization through the callback.
            if(this.ModelStorageEnabled == false && this.Model == null)
            {
                if(_currentPerspective.HasValue == false)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(allowFastTrack: false, initializeModel: ProcessChangePagingStyleBoundArguments);
                // The page name is set after InitializeModel because the model only exists once
                // that call returns.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Connect Users Management"));
            }
            // This result stays empty for AJAX requests whenever the credit or before-action check
            // fails. Only non-AJAX requests get the full view back.
            ActionResult result = new EmptyResult();
            // Credits are checked before anything else, so a caller without credits never reaches
            // the before-action hook or the internal action.
            if (HasCreditsToPerformAction("ConnectUsersManagement.ChangePagingStyle") == true)
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    // The after-action hook runs whether or not the action succeeded. Credits are
                    // recorded only on success.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful() == true)
                    {
                        // The credit key is the screen code followed by
                        // ".ConnectUsersManagement.ChangePagingStyle".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConnectUsersManagement.ChangePagingStyle", "ConnectUsersManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        // Elements are initialized before the view is returned so the rendered
                        // screen can show the added message.
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Called when a field has changed and requires a posback to reinitialize linked fields.. This action method responds to the following URL pattern: Companies/ConnectUsersManagement/ChangePagingStyle
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            // The parameterless overload uses the Default perspective and clears every search and
            // paging argument.
            return ChangePagingStyle(perspective: ConnectUsersManagementPerspectiveEnum.Default, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, name: null);
        }

        /// <summary>
        /// Performs boudn argument processing required to trigger on screen modificiation action: ChangePagingStyle
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Every value, including null, overwrites the model. This assumes SearchCriteria,
            // PageNumber and the other wrappers already exist on the model.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = _changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
        }
        #endregion //End ChangePagingStyle

        #region ResultListGoToPage
        /// <summary>
        /// Called when a field has changed and requires a posback to reinitialize linked fields.. This action method responds to the following URL pattern: Companies/ConnectUsersManagement/ResultListGoToPage
        /// </summary>
        /// <param name="perspective">The user's preferred perspective in which to display the screen.</param>
        /// <param name="allWords2Search">Husky</param>
        /// <param name="pageNumber">Actual Page Number</param>
        /// <param name="startIdx">Start Index of the given page row start.</param>
        /// <param name="endIdx">End Index of the given page row end.</param>
        /// <param name="currentPagingStyle">Paging Style used to select records in the grid to be able to ignore LastClickWasAChange</param>
        /// <param name="displayAdvancedParams">Display Advanced Params to switch visibility of names parameter box</param>
        /// <param name="orderParam">Field used to order by, in case no order field was specified, order by default field will be used NOTE this parameter is ignored ATM</param>
        /// <param name="searchExecuted">Goes True if anyone clicks Find anytime. Use this parameter. instead of SearchCriteria or StaticSelectedName or Order (alone, filters can be by default ..) to check if find button was clicked...</param>
        /// <param name="name">Part of Company Name to be searched</param>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(ConnectUsersManagementPerspectiveEnum? perspective, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, GetCompanyNameByResourcesOrderParamDataContract? orderParam, Boolean? searchExecuted, string name)
        {
            // The arguments are stored in fields that ProcessResultListGoToPageBoundArguments
            // reads, whether it runs directly or as the initialization callback.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageName = name;
            if (this.ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if(this.ModelStorageEnabled == false && this.Model == null)
            {
                if(_currentPerspective.HasValue == false)
                {
                    _currentPerspective = perspective;
                }
                // Only this action sets AvoidCallingInitTransaction. It is set before
                // InitializeModel is called so that it applies to that call.
                AvoidCallingInitTransaction = true;
                InitializeModel(allowFastTrack: false, initializeModel: ProcessResultListGoToPageBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Connect Users Management"));
            }
            ActionResult result = new EmptyResult();
            // The same order as the other actions applies: credits, then the before-action hook,
            // then the internal action, the after-action hook, and credit recording on success.
            if (HasCreditsToPerformAction("ConnectUsersManagement.ResultListGoToPage") == true)
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful() == true)
                    {
                        // Credits are recorded under the screen code followed by
                        // ".ConnectUsersManagement.ResultListGoToPage".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConnectUsersManagement.ResultListGoToPage", "ConnectUsersManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Called when a field has changed and requires a posback to reinitialize linked fields.. This action method responds to the following URL pattern: Companies/ConnectUsersManagement/ResultListGoToPage
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            // The parameterless overload uses the Default perspective and null for all search and
            // paging arguments.
            return ResultListGoToPage(perspective: ConnectUsersManagementPerspectiveEnum.Default, allWords2Search: null, pageNumber: null, startIdx: null, endIdx: null, currentPagingStyle: null, displayAdvancedParams: null, orderParam: null, searchExecuted: null, name: null);
        }

        /// <summary>
        /// Performs boudn argument processing required to trigger on screen modificiation action: ResultListGoToPage
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Null arguments clear the matching model values rather than keeping earlier ones.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
        }
        #endregion //End ResultListGoToPage

        #region ResetSearchAjax

        /// <summary>
        /// Action for handling AJAX requests made to the existing ResetSearchAjax method on the ConnectUsersManagementController class
        /// This method should always return an output model containing updates for the form
        /// that made the request.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(ConnectUsersManagementPerspectiveEnum? perspective)
        {
            // This action takes no search arguments. Initialization passes no callback, so no
            // bound values are applied to a new model.
            _currentPerspective = perspective;
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                if (_currentPerspective.HasValue == false)
                {
                    _currentPerspective = perspective;
                }
                // When model storage is enabled, the stored model is used as it is. Unlike the
                // other actions, the context URL is not refreshed here.
                InitializeModel(allowFastTrack: false, initializeModel: null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Connect Users Management"));
            }
            ActionResult result = new EmptyResult();
            // For an AJAX request that fails the credit or before-action check, an EmptyResult is
            // returned.
            if (HasCreditsToPerformAction("ConnectUsersManagement.ResetSearchAjax") == true)
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful() == true)
                    {
                        // The credit key is the screen code followed by
                        // ".ConnectUsersManagement.ResetSearchAjax". It is recorded only when the
                        // action succeeded.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ConnectUsersManagement.ResetSearchAjax", "ConnectUsersManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (this.Request.IsAjaxRequest() == false)
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (this.Request.IsAjaxRequest() == false)
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Action for handling AJAX requests made to the existing ResetSearchAjax method on the ConnectUsersManagementController class
        /// This method should always return an output model containing updates for the form
        /// that made the request.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            // The parameterless overload resets the search under the Default perspective.
            return ResetSearchAjax(perspective: ConnectUsersManagementPerspectiveEnum.Default);
        }
        #endregion //ResetSearchAjax
    }
    #endregion //Controller
}
