/*
 * Implements the paging, go-to-page, reset-search and save-search actions of the documents type
 * class management screen, along with the link and id values that the base controller asks for.
 * Each action stores its arguments in fields. The actions that take search arguments then, when
 * model storage is on, run a bound-argument step and refresh the context URL before any check
 * runs. Next come the credit check, the before meta action, the action's Internal method and the
 * after meta action, and a credited view is recorded only when the action reports success. A
 * failed credit or before-action check adds a message and, for non-Ajax requests, re-renders the
 * screen view with the current Model, while Ajax requests get an empty result. GetIndexHyperLink
 * turns the bound Model values back into an Index query string, and GetHyperLink returns it for
 * the Index init action.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ModelBindings;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.HtmlHelpers.PageParams;
using Fenlalio.CommonLibrary.MvcBase.ReturnModels.Models;
using Fenlalio.CommonLibrary.MvcLib.ReturnModels;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    /// <summary>
    ///     Controller for MVC screens navigation - DocumentsTypeClassManagement
    /// </summary>
    public abstract partial class DocumentsTypeClassManagementControllerGenerated : CommunityManagementControllerBase<DocumentsTypeClassManagementModel>
    {
        #region ChangePagingStyle
        /// <summary>
        /// Change paging style: When the posted form is submited, the deleagte it immediately called instead of the Controller's action method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(Models.DocumentsTypeClassManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentsTypeClassSearchOrderParamDataContract? orderParam, bool? searchExecuted )
        {

            // The perspective goes into _currentPerspective, which every action here writes. The
            // other arguments go into fields used only by this action, so
            // ProcessChangePagingStyleBoundArguments reads the values of this request and never
            // those stored by another action.
            _currentPerspective = perspective;

            _changePagingStyleAllWords2Search = allWords2Search;

            _changePagingStylePageNumber = pageNumber;

            _changePagingStyleStartIdx = startIdx;

            _changePagingStyleEndIdx = endIdx;

            _changePagingStyleCurrentPagingStyle = currentPagingStyle;

            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;

            _changePagingStyleOrderParam = orderParam;

            _changePagingStyleSearchExecuted = searchExecuted;
            
            // The Model is updated and the context URL refreshed before the credit check, so a
            // view re-rendered after a failed check already shows the values just posted. With
            // storage off, the arguments stay only in the fields and the Model is not touched
            // here.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Stays an EmptyResult when a check fails on an Ajax request, because only non-Ajax
            // requests are given a view below.
            ActionResult returnValue = new EmptyResult();

            // The credit key used for this check has no ScreenCode prefix, while the key passed to
            // CreditViewAction below is prefixed with ScreenCode.
            if (HasCreditsToPerformAction("DocumentsTypeClassManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // The after meta action runs whenever the before meta action passed, whatever
                    // the Internal method returned. Credit for the view is recorded only if
                    // IsActionSuccesful reports success after both have run.
                    returnValue = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagement.ChangePagingStyle", "DocumentsTypeClassManagement", "Community");
                    }
                }
                else
                {
                    // When the before meta action rejects the request, a message is added and
                    // Internal and the after meta action are skipped. Non-Ajax requests re-render
                    // the screen view once InitializeElements has prepared it.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits take the same fallback as a rejected before action, so
                // neither meta action nor Internal runs.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(this.ViewName, Model);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Change paging style: Initial method of the form - usually this is the only entry point on the GET request to display the Screen.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            // Forwards the Default perspective and null for every other argument. With model
            // storage on, the bound step then writes null into all eight model values: search
            // text, page number, start and end index, paging style, advanced-params flag, order
            // and search-executed flag.
            return ChangePagingStyle( Models.DocumentsTypeClassManagementPerspectiveEnum.Default, null , null , null , null , null , null , null , null  );
        }

        /// <summary>
        /// Copies the stored arguments onto the Model exactly as received, nulls included, so an
        /// argument absent from the request replaces any stored value with null. Search text,
        /// indexes and order go under SearchCriteria, and the other values go onto the Model
        /// itself. Being virtual, it can be overridden by a derived controller.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;

            Model.PageNumber.Value = _changePagingStylePageNumber;

            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;

            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;

            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;

            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;

            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;

            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
        }
        #endregion

        #region ResultListGoToPage
        /// <summary>
        /// Result list go to page: When the posted form is submited, the deleagte it immediately called instead of the Controller's action method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(Models.DocumentsTypeClassManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentsTypeClassSearchOrderParamDataContract? orderParam, bool? searchExecuted )
        {

            // Follows the same sequence as ChangePagingStyle, using its own set of fields and
            // ResultListGoToPageInternal as the working step.
            _currentPerspective = perspective;

            _resultListGoToPageAllWords2Search = allWords2Search;

            _resultListGoToPagePageNumber = pageNumber;

            _resultListGoToPageStartIdx = startIdx;

            _resultListGoToPageEndIdx = endIdx;

            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;

            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;

            _resultListGoToPageOrderParam = orderParam;

            _resultListGoToPageSearchExecuted = searchExecuted;
            
            // Binding happens here too before the credit and before-action checks, so a page
            // number from the request is already on the Model if the view is re-rendered.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult returnValue = new EmptyResult();

            // Credits are checked per action name, so this action can be refused while the other
            // actions of the screen are allowed.
            if (HasCreditsToPerformAction("DocumentsTypeClassManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    returnValue = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");

                    // The view is credited under the ScreenCode-prefixed key only when the action
                    // reports success.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagement.ResultListGoToPage", "DocumentsTypeClassManagement", "Community");
                    }
                }
                else
                {
                    // Same rejection handling as ChangePagingStyle: message first, then a view
                    // only for non-Ajax requests.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(this.ViewName, Model);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Result list go to page: Initial method of the form - usually this is the only entry point on the GET request to display the Screen.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            // Default perspective and null for every argument, which, with storage on, clears the
            // page number and all other bound values on the Model.
            return ResultListGoToPage( Models.DocumentsTypeClassManagementPerspectiveEnum.Default, null , null , null , null , null , null , null , null  );
        }

        /// <summary>
        /// Same mapping as ProcessChangePagingStyleBoundArguments, reading this action's own fields
        /// instead.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;

            Model.PageNumber.Value = _resultListGoToPagePageNumber;

            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;

            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;

            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;

            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;

            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;

            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
        }
        #endregion

        #region ResetSearchAjax
        /// <summary>
        /// Reset search ajax: When the posted form is submited, the deleagte it immediately called instead of the Controller's action method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(Models.DocumentsTypeClassManagementPerspectiveEnum? perspective )
        {

            // Only the perspective is taken. No values are copied onto the Model and the context
            // URL is not refreshed, so ResetSearchAjaxInternal starts from the Model as it already
            // stands.
            _currentPerspective = perspective;

            ActionResult returnValue = new EmptyResult();

            // The credit and meta-action sequence is the same as for the paging actions.
            if (HasCreditsToPerformAction("DocumentsTypeClassManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    returnValue = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagement.ResetSearchAjax", "DocumentsTypeClassManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(this.ViewName, Model);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Reset search ajax: Initial method of the form - usually this is the only entry point on the GET request to display the Screen.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            // Passes only the Default perspective, the single argument this action accepts.
            return ResetSearchAjax( Models.DocumentsTypeClassManagementPerspectiveEnum.Default  );
        }
        #endregion

        #region SaveSearchAjax
        /// <summary>
        /// Save search ajax: When the posted form is submited, the deleagte it immediately called instead of the Controller's action method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Models.DocumentsTypeClassManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentsTypeClassSearchOrderParamDataContract? orderParam, bool? searchExecuted )
        {

            _currentPerspective = perspective;

            // Besides the search arguments, this action takes popupModelKey, which it stores in
            // its own field.
            _saveSearchAjaxPopupModelKey = popupModelKey;

            _saveSearchAjaxAllWords2Search = allWords2Search;

            _saveSearchAjaxPageNumber = pageNumber;

            _saveSearchAjaxStartIdx = startIdx;

            _saveSearchAjaxEndIdx = endIdx;

            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;

            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            _saveSearchAjaxOrderParam = orderParam;

            _saveSearchAjaxSearchExecuted = searchExecuted;
            
            // The bound-argument step and URL refresh run before the credit check, as in the other
            // actions that take search arguments.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult returnValue = new EmptyResult();

            if (HasCreditsToPerformAction("DocumentsTypeClassManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // SaveSearchAjaxInternal runs only after both the credit check and the before
                    // meta action have passed.
                    returnValue = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DocumentsTypeClassManagement.SaveSearchAjax", "DocumentsTypeClassManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        returnValue = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    returnValue = View(this.ViewName, Model);
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Save search ajax: Initial method of the form - usually this is the only entry point on the GET request to display the Screen.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            // Passes the Default perspective and null for all nine remaining arguments,
            // popupModelKey included.
            return SaveSearchAjax( Models.DocumentsTypeClassManagementPerspectiveEnum.Default, null , null , null , null , null , null , null , null , null  );
        }
        #endregion

        /// <summary>
        ///     Gets the hyperlink for current controller binded to MVC Index
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // The link is built as a relative path with no leading slash.
            StringBuilder result = new StringBuilder();
            result.Append($"SupportData/DocumentsTypeClassManagement/Index");

            // Perspective always opens the query with '?'. firstPageParam starts false and is only
            // ever set to false, so each later pair is joined with '&'. Example: with only
            // PageNumber set, the result is
            // SupportData/DocumentsTypeClassManagement/Index?Perspective=<perspective>&PageNumber=<page>.
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool firstPageParam = false;

            // Values under SearchCriteria are read only when SearchCriteria itself has a value,
            // and any unset value is left out of the query entirely. The search text is the only
            // value passed through Convert.ToString and Uri.EscapeDataString.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                result.Append(firstPageParam ? '?' : '&');
                result.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                firstPageParam = false;
            }
            // From here on, each value is appended through its own formatting without escaping.
            if (Model.PageNumber.HasValue)
            {
                result.Append(firstPageParam ? '?' : '&');
                result.AppendFormat("PageNumber={0}", Model.PageNumber);
                firstPageParam = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                result.Append(firstPageParam ? '?' : '&');
                result.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                firstPageParam = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                result.Append(firstPageParam ? '?' : '&');
                result.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                firstPageParam = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                result.Append(firstPageParam ? '?' : '&');
                result.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                firstPageParam = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                result.Append(firstPageParam ? '?' : '&');
                result.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                firstPageParam = false;
            }
            // The order parameter is written with the formatting of its data contract value.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                result.Append(firstPageParam ? '?' : '&');
                result.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                firstPageParam = false;
            }
            // The search-executed flag is the last pair appended.
            if (Model.SearchExecuted.HasValue)
            {
                result.Append(firstPageParam ? '?' : '&');
                result.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                firstPageParam = false;
            }


            // The string ends after the last set parameter, with no trailing separator.
            return result.ToString();
        }

        /// <summary>
        ///     Gets current controller's hyperlink
        /// </summary>
        protected override string GetHyperLink()
        {
            // Only the Index init action produces a link. A null Model, or any other InitAction
            // value, leaves the result null.
            String resutl = null;
            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case Models.DocumentsTypeClassManagementInitActionEnum.Index:
                        resutl = GetIndexHyperLink();
                        break;
                }
            }
            return resutl;
        }

        /// <summary>
        /// Indicates whether the controller is MVC Management Controller
        /// </summary>
        protected override bool IsMvcManagement()
        {
            // Always returns true for this controller, marking it as an MVC management controller.
            return true;
        }

        /// <summary>
        ///     Gets page id from model
        /// </summary>
        protected override string GetPageId()
        {
            // Maps the perspective to a page id. Default and All each have their own id, a
            // perspective matching neither case gives null, and a null Model falls back to the
            // Default id.
            string result = null;
			if (Model != null)
            {
				switch (Model.CurrentPerspective)
                {
                    case AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum.Default:
                        result = "12003736";  // mvc
                        break;
                    case AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum.All:
                        result = "12003745"; // mvc                        
                        break;
                }                
            } else
            {
				result = "12003736";  // mvc
            }
            return result;
        }

        /// <summary>
        ///     Gets package id from model
        /// </summary>
        protected override string GetPackageId()
        {
            // Builds the package id as the support.data prefix followed by the same id GetPageId
            // returns for that perspective. Unlike GetPageId, a null Model yields null here rather
            // than the Default value, and so does a perspective matching neither case.
            string result = null;
			if (Model != null)
            {
				switch (Model.CurrentPerspective)
                {
                    case AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum.Default:
                        result = "support.data.12003736";  // mvc
                        break;
                    case AlneDex.Mvc.Community.SupportData.Models.DocumentsTypeClassManagementPerspectiveEnum.All:
                            result = "support.data.12003745"; // mvc                        
                        break;
                }             
            }
			return result;
        }
    }
}
