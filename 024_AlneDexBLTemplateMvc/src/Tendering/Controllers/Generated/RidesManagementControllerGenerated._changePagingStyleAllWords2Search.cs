/*
 * Serves the Rides management screen's ChangePagingStyle action and describes the screen to the
 * shared business-line base: its view name, screen code, page and package ids, and a replayable
 * entry URL. ChangePagingStyle copies the raw request values into per-action fields and normalizes
 * empty category codes and unparseable dates to null. It then builds the model when none exists,
 * passing ProcessChangePagingStyleBoundArguments so the stored values can be applied. Finally it
 * runs the action through credit and before/after meta-action checks. GetIndexHyperLink turns the
 * model's current perspective, paging and search criteria back into a query string that
 * GetHyperLink offers only for the initial action.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Compilation;
using Fenlalio.CommonLibrary.Common;
using Newtonsoft.Json.Linq;
using System.Web.Mvc;
using System.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;//ManController
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers; //Auxiliar methods
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts; //DataSort
using Fenlalio.CommonLibrary.MvcLib.Helpers; //Pagination
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Controllers; //Other controllers
using AlneDex.Mvc.Community.Rides.Models; //Own model
using Fenlalio.CommonLibrary;//enviroment
using AlneDex.Mvc.Community.Rides.Models.Generated;//need for CreateErrorMessageOnMapErrors
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts.Rides;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller related to the entity Rides. The following actions are available:
    /// Index, ChangePagingStyle
    /// </summary>
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<RidesManagementModel>
    {
        /// <summary>
        /// Per-request copies of the ChangePagingStyle arguments, set at the start of the action
        /// before the model exists. ProcessChangePagingStyleBoundArguments takes no parameters, so
        /// these fields carry the values to it whether it runs directly or through InitializeModel.
        /// PublishDateFrom/To hold parsed dates rather than the raw strings.
        /// </summary>
        private string _changePagingStyleAllWords2Search;
        private int? _changePagingStylePageNumber;
        private long? _changePagingStyleStartIdx;
        private long? _changePagingStyleEndIdx;
        private int? _changePagingStyleCurrentPagingStyle;
        private bool? _changePagingStyleDisplayAdvancedParams;
        private RidesSearchOrderParamDataContract? _changePagingStyleOrderParam;
        private bool? _changePagingStyleSearchExecuted;
        private string _changePagingStyleName;
        private string _changePagingStyleDescription;
        private string _changePagingStyleCategoryCode;
        private DateTime? _changePagingStylePublishDateFrom;
        private DateTime? _changePagingStylePublishDateTo;
        private int? _changePagingStyleTotalBuyersWaitingFrom;
        private int? _changePagingStyleTotalBuyersWaitingTo;
        private int? _changePagingStyleTotalBuyersWithRideFrom;
        private int? _changePagingStyleTotalBuyersWithRideTo;

        /// <summary>
        /// The ViewName that is executed by the current controller and action.
        /// </summary>
        public override string ViewName
        {
           get
           {
            // Used both for the normal render and for the fallback views returned when credit or
            // before-action checks fail.
            return "RidesManagement";
           }
        }
        /// <summary>
        /// The local screen code of this controller. 
        /// </summary>
        public override string ScreenCode
        {
            // Prefixed to the credit key and used to look up the translated screen label for the
            // page name.
            get { return "336509"; }
        }
        /// <summary>
        /// Indicates whether models should be stored by URL, session, or none.
        /// </summary>
        public override bool ModelStorageEnabled
        {
            // Because this returns false, ChangePagingStyle skips the direct bound-argument and
            // URL update branch and builds the model itself when none exists.
            get { return false; }
        }

        /// <summary>
        /// Returns the entry point URL to navigate to this controller. This is used when surfing the application purely with hyperlinks
        /// in order to use the interface in the same form as when interacting through AJAX calls.
        /// This URL itself redirects to the first ajax call to the initial action of the controller and the returned URLs from AJAX calls can
        /// then be used as if they were regular links.
        /// This method builds the index hyperlink for this controller.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // Relies on Model and Model.SearchCriteria being populated; GetHyperLink only calls
            // this when Model is non-null.
            var sb = new StringBuilder();
            sb.Append("Tendering/RidesManagement/Index");
            // Perspective always opens the query with '?', so every later parameter must be joined
            // with '&'.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Never set to true, so each ternary below appends '&'. For example, a Default
            // perspective with page 2 and no criteria gives
            // Tendering/RidesManagement/Index?Perspective=Default&PageNumber=2.
            bool questionMarkWasUsed = false;
            // Each criterion is written only when both the criteria value and that field are
            // present, so absent filters leave no empty key in the URL.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                // Free-text values are URL-encoded so spaces and '&' inside the search words
                // cannot split the query string.
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                questionMarkWasUsed = false;
            }
            // PageNumber and the indexes below are numeric and are formatted without encoding.
            if (Model.PageNumber.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                questionMarkWasUsed = false;
            }
            // CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted live on the model
            // itself rather than in SearchCriteria, so they need no criteria check.
            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                questionMarkWasUsed = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                // OrderParam is written with its default string formatting, not encoded.
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                questionMarkWasUsed = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                // Name, Description and CategoryCode are encoded like AllWords2Search, since they
                // are free text.
                sb.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description)));
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CategoryCode.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("CategoryCode={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.CategoryCode)));
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublishDateFrom.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                // Dates are written with default DateTime formatting and, like the numeric bounds,
                // without URL encoding.
                sb.AppendFormat("PublishDateFrom={0}", Model.SearchCriteria.Value.PublishDateFrom);
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublishDateTo.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("PublishDateTo={0}", Model.SearchCriteria.Value.PublishDateTo);
                questionMarkWasUsed = false;
            }
            // The buyer-count filters come in From/To pairs, and each bound is emitted
            // independently, so a one-sided range survives the round trip.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TotalBuyersWaitingFrom.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("TotalBuyersWaitingFrom={0}", Model.SearchCriteria.Value.TotalBuyersWaitingFrom);
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TotalBuyersWaitingTo.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("TotalBuyersWaitingTo={0}", Model.SearchCriteria.Value.TotalBuyersWaitingTo);
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TotalBuyersWithRideFrom.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("TotalBuyersWithRideFrom={0}", Model.SearchCriteria.Value.TotalBuyersWithRideFrom);
                questionMarkWasUsed = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TotalBuyersWithRideTo.HasValue)
            {
                sb.Append(questionMarkWasUsed ? '?' : '&');
                sb.AppendFormat("TotalBuyersWithRideTo={0}", Model.SearchCriteria.Value.TotalBuyersWithRideTo);
                questionMarkWasUsed = false;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the entry point URL to navigate to this controller. This is used when surfing the application purely with hyperlinks
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            // Only the initial action yields a navigable link; any other InitAction, or a missing
            // model, returns null.
            if(Model != null && Model.InitAction == RidesManagementInitActionEnum.Initial)
            {
                hyperLink = GetIndexHyperLink();
            }
            return hyperLink;
        }

        protected override bool IsMvcManagement() { return true; }

        /// <summary>
        /// Common action to get the current page Id
        /// </summary>
        protected override string GetPageId()
        {
            // With a model, a perspective other than the three listed leaves pageId null.
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == RidesManagementPerspectiveEnum.Default) 
                { 
                   pageId = "10004476"; 
                }
                else if (Model.CurrentPerspective == RidesManagementPerspectiveEnum.LastModified)   
                { 
                   pageId = "10004485"; 
                }
                else if (Model.CurrentPerspective == RidesManagementPerspectiveEnum.All) 
                { 
                   pageId = "10004494"; 
                }
            }
            else
            {
                // With no model the Default perspective's id is assumed, so callers always get a
                // page id before initialization.
                pageId = "10004476";
            }
            return pageId;
        }

        /// <summary>
        /// Common action to get the current package Id
        /// </summary>
        protected override string GetPackageId()
        {
            // Each package id is the matching page id prefixed with "tendering.". Unlike
            // GetPageId, there is no default when Model is null; the result is then null.
            string packageId = null;
            if (Model != null) 
            {
                if (Model.CurrentPerspective == RidesManagementPerspectiveEnum.Default) 
                { 
                     packageId = "tendering.10004476"; 
                }
                else if (Model.CurrentPerspective == RidesManagementPerspectiveEnum.LastModified) 
                { 
                     packageId = "tendering.10004485"; 
                }
                else if (Model.CurrentPerspective == RidesManagementPerspectiveEnum.All) 
                { 
                     packageId = "tendering.10004494"; 
                }
            }
            return packageId;
        }
        // Action methods
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(RidesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RidesSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string categoryCode, string publishDateFrom, string publishDateTo, int? totalBuyersWaitingFrom, int? totalBuyersWaitingTo, int? totalBuyersWithRideFrom, int? totalBuyersWithRideTo)
        {
            // Storing the perspective first lets InitializeModel pick it up when it builds the
            // model.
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
            _changePagingStyleDescription = description;
            // An empty category code from a blank form field is treated as no filter.
            _changePagingStyleCategoryCode = string.IsNullOrEmpty(categoryCode) ? null : categoryCode;
            DateTime tmpValuePublishDateFrom;
            // TryParse returns false for null, empty or malformed text, so any bad date silently
            // drops the filter instead of failing the request. Parsing uses the server's current
            // culture.
            if (DateTime.TryParse(publishDateFrom, out tmpValuePublishDateFrom))
            {
                _changePagingStylePublishDateFrom = tmpValuePublishDateFrom;
            }
            else
            {
                _changePagingStylePublishDateFrom = null;
            }
            DateTime tmpValuePublishDateTo;
            if (DateTime.TryParse(publishDateTo, out tmpValuePublishDateTo))
            {
                _changePagingStylePublishDateTo = tmpValuePublishDateTo;
            }
            else
            {
                _changePagingStylePublishDateTo = null;
            }
            _changePagingStyleTotalBuyersWaitingFrom = totalBuyersWaitingFrom;
            _changePagingStyleTotalBuyersWaitingTo = totalBuyersWaitingTo;
            _changePagingStyleTotalBuyersWithRideFrom = totalBuyersWithRideFrom;
            _changePagingStyleTotalBuyersWithRideTo = totalBuyersWithRideTo;
            // When storage is enabled, the model is expected to exist already, so the arguments
            // are applied directly and the context URL is refreshed to include them.
            if(ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without storage, a model is built only once per controller instance. The
            // bound-arguments callback lets the stored fields be applied during initialization
            // rather than after it.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, 
                processBoundArgumentsAction  : ProcessChangePagingStyleBoundArguments);
                // The page name uses the screen's translated label with "Rides Management" as the
                // fallback text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Rides Management"));
            }
            // EmptyResult stays the answer for AJAX requests when a check fails, so the client
            // only receives the added message.
            ActionResult result = new EmptyResult();
            // Three gates in order: credits for the action, then the before-action meta action,
            // then the real work. The after-action meta action runs only if the before-action step
            // allowed execution.
            if (HasCreditsToPerformAction("RidesManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after a successful run, with the key
                        // "336509.RidesManagement.ChangePagingStyle" built from ScreenCode.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RidesManagement.ChangePagingStyle", "RidesManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // For a full-page request the elements are initialized and the screen is
                    // re-rendered, so the user sees the failure message on the current view.
                    if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Mirrors the before-action failure path, but reports insufficient credits
                // instead.
                if (!Request.IsAjaxRequest()) { InitializeElements(); result = View(ViewName, Model); }
            }
            return result;
        }
        /// <summary>
        /// Parameterless entry that runs the action with the Default perspective and every filter
        /// and paging value null, which the main overload then treats as "not supplied".
        /// </summary>
        public ActionResult ChangePagingStyle() { return ChangePagingStyle(RidesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null); }
    }
}
