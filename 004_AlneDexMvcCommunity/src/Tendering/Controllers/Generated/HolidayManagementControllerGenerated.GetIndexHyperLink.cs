namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;


    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Tendering.Models;

    using AlneDex.Services.Community.Contracts.Tendering;
    using System.Globalization;

    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.DataTypes;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;

    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
    {
        #region RelativeUrl related - This region is used to provide an url used by the back/forward buttons. Also it provides the final link to the page as seen in the top of the browser.
        /// <summary>
        /// Builds the relative link to Index that holds the current perspective and every search
        /// value that is set. It is used by back and forward navigation and as the address shown
        /// for the page.
        /// </summary>
        protected virtual String GetIndexHyperLink()
        {
            // Perspective is always written first with '?'. Every later value is joined with '&'
            // because firstParam stays false throughout.
            StringBuilder sb = new StringBuilder();
            sb.Append("Tendering/HolidayManagement/Index");
            // For example, with perspective Calendar and page 3 only, the result is
            // "Tendering/HolidayManagement/Index?Perspective=Calendar&PageNumber=3".
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            Boolean firstParam = false;
            // A criterion is written only when SearchCriteria has a value and the field itself has
            // a value. Unset filters leave no empty "Name=" style pairs in the link.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AllWords2Search.Value));
                firstParam = false;
            }
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted belong to
            // the model itself, not to SearchCriteria, so only their own HasValue is checked.
            if (this.Model.PageNumber.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                firstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                firstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                firstParam = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                firstParam = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                firstParam = false;
            }
            // OrderParam is written with its default formatting, which for an enum is its member
            // name rather than its number.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                firstParam = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                firstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.PublicHolidayId.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("PublicHolidayId={0}", this.Model.SearchCriteria.Value.PublicHolidayId);
                firstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                firstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CountryCode.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("CountryCode={0}", HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.CountryCode)));
                firstParam = false;
            }

            // The dates are written with the default DateTime formatting of the current culture.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.PublisDateTo.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("PublisDateTo={0}", this.Model.SearchCriteria.Value.PublisDateTo);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ModificationDateFrom.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("ModificationDateFrom={0}", this.Model.SearchCriteria.Value.ModificationDateFrom);
                firstParam = false;
            }
            return sb.ToString();
        }
        /// <summary>
        /// A link is produced only when the page was opened for viewing. For a null model or any
        /// other init action the result is null.
        /// </summary>
        protected override String GetHyperLink()
        {
            string returnResult = null;
            // The null check comes first so that a missing model gives null instead of an
            // exception.
            if (this.Model != null && this.Model.InitAction == HolidayManagementInitActionEnum.Index)
            {
                returnResult = GetIndexHyperLink();
            }
            return returnResult;
        }
        protected override bool IsMvcManagement()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// This method determines the PageId of the page can be used to identify help for the page.
        /// </summary>
        /// <returns>The PageId of the page.</returns>
        protected override String GetPageId()
        {
            string returnResult = null;
            // Each perspective has its own help page id. A perspective not listed below gives
            // null.
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == HolidayManagementPerspectiveEnum.Default)
                {
                    returnResult = "12003921";
                }
                else if (this.Model.CurrentPerspective == HolidayManagementPerspectiveEnum.All)
                {
                    returnResult = "12003930";
                }
                else if (this.Model.CurrentPerspective == HolidayManagementPerspectiveEnum.Calendar)
                {
                    returnResult = "12003949";
                }
            }
            else
            {
                // Without a model, the Default perspective's id is used so that help can still be
                // found.
                returnResult = "12003921";
            }
            return returnResult;
        }

        /// <summary>
        /// This method determines the JS file required by the page (this is specially created for Workflow Designer).
        /// </summary>
        /// <returns>the list of js files in a comma seperated form.</returns>
        protected override String GetPackageId()
        {
            // Returns the script package id for the perspective, made from the "tendering." prefix
            // and the page id. Unlike GetPageId, a null model gives null here rather than the
            // Default package.
            string returnResult = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == HolidayManagementPerspectiveEnum.Default)
                {
                    returnResult = "tendering.12003921";
                }
                else if (this.Model.CurrentPerspective == HolidayManagementPerspectiveEnum.All)
                {
                    returnResult = "tendering.12003930";
                }
                else if (this.Model.CurrentPerspective == HolidayManagementPerspectiveEnum.Calendar)
                {
                    returnResult = "tendering.12003949";
                }
            }
            return returnResult;
        }

        #region ChangePagingStyle
        
        /// <summary>
        /// as said in interface ,Whide load:: there are matched rows than is <1024 millions   
        /// Hint  - Indexed Event\Subject\Template -> unify to one common full text search ....
        /// </summary>
        /// <param name="perspective">Description: ALWAYS IN RESULT!!! In which perspective to open data for editing.<br />Type: HolidayManagementPerspectiveEnum</param>
        /// <param name="allWords2Search">Description: ALWAYS IN RESULT!!! List of words connected with '|' for OR search and '&' for AND search. For example: "zdrave & veliko & търново | shopping". If 'AllWords2Search' is NULL but 'PublicHolidayId' and 'Name' and 'CountryCode' and 'PublisDateTo' and 'ModificationDateFrom' is not NULL, then search only by 'PublicHolidayId' and 'Name' and 'CountryCode' and 'PublisDateTo' and 'ModificationDateFrom'.<br />Type: String</param>
        /// <param name="pageNumber">Description: PageInfoFtsFrame ALWAYS IN Result!!! Number of page to display, when paging is enable.<br />Type: Int32</param>
        /// <param name="startIdx">Description: PageInfoFtsFrame ALWAYS IN Result!!! Start index of execute full text search.<br />Type: Int64</param>
        /// <param name="endIdx">Description: PageInfoFtsFrame ALWAYS IN Result!!! End index of execute full text search.<br />Type: Int64</param>
        /// <param name="currentPagingStyle">Description: PageInfoFtsFrame ALWAYS IN Result!!! What paging style to use.<br />Type: Int32</param>
        /// <param name="displayAdvancedParams">Description: Output parameter.<br />Type: Boolean</param>
        /// <param name="orderParam">Description: ALWAYS IN RESULT!!! OrderParam 1: [eiaiOrderNone      = 0 , eiaiOrderPublicHolidayIdAsc    = 1 , eiaiOrderPublicHolidayIdDesc   = 2, eiaiOrderNameAsc = 3, eiaiOrderNameDesc = 4, eiaiOrderCountryCodeAsc = 5, eiaiOrderCountryCodeDesc = 6, eiaiOrderPublisDateToAsc = 7, eiaiOrderPublisDateToDesc = 8, eiaiOrderModificationDateFromAsc = 9, eiaiOrderModificationDateFromDesc = 10].<br />Type: HolidayIndexedSearchOrderParamDataContract</param>
        /// <param name="searchExecuted">Description: ALWAYS IN RESULT!!! ....<br />Type: Boolean</param>
        /// <param name="publicHolidayId">Description: ALWAYS IN RESULT!!! Id.<br />Type: String</param>
        /// <param name="name">Description: ALWAYS IN RESULT!!! .<br />Type: String</param>
        /// <param name="countryCode">Description: ALWAYS IN RESULT!!! .<br />Type: String</param>
        /// <param name="publisDateTo">Description: ALWAYS IN RESULT!!! Publish date till when.<br />Type: String</param>
        /// <param name="modificationDateFrom">Description: ALWAYS IN RESULT!!! Modification date.<br />Type: String</param>
        /// <returns>
        /// Descriptions: All Holiday from PublicHoliday<br/>
        /// 
        /// Preconditions:<br/>
        /// 
        /// Posteffects:<br/>
        /// This view will return data and display it to the user.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(HolidayManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, HolidayIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String publicHolidayId, String name, String countryCode, String publisDateTo, String modificationDateFrom)
        {
            // The perspective is stored before the search arguments so that the model and later
            // steps see the requested perspective even when the credit check below fails.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStylePublicHolidayId = publicHolidayId;
            this._changePagingStyleName = name;
            // An empty country code is turned into null, so an empty field and a missing field are
            // stored the same way.
            this._changePagingStyleCountryCode = String.IsNullOrEmpty(countryCode) ? null : countryCode;
            DateTime dtPublisDateTo;
            // DateTime.TryParse uses the current culture and gives false for null, empty or
            // malformed text. The date filter is then cleared rather than the request failing.
            if (DateTime.TryParse(publisDateTo, out dtPublisDateTo))
            {
                this._changePagingStylePublisDateTo = dtPublisDateTo;
            }
            else
            {
                this._changePagingStylePublisDateTo = null;
            }
            DateTime dtModificationDateFrom;
            if (DateTime.TryParse(modificationDateFrom, out dtModificationDateFrom))
            {
                this._changePagingStyleModificationDateFrom = dtModificationDateFrom;
            }
            else
            {
                this._changePagingStyleModificationDateFrom = null;
            }
            // The filters are written into the stored model, and the context URL is refreshed,
            // before the credit check. The return link therefore reflects the new filters even
            // when the action itself is refused.
            if (this.ModelStorageEnabled)
            {
                // This must run before UpdateCurrentContextUrl, because the URL is built from the
                // model values it sets.
                ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // An EmptyResult is returned only when an Ajax request is refused. Non-Ajax refusals
            // return the full view.
            ActionResult returnResult = new EmptyResult();
            // Credits are checked first. The before-action meta action runs only when this check
            // passes.
            if (HasCreditsToPerformAction("HolidayManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    returnResult = this.ChangePagingStyleInternal();
                    // The after-action meta action runs whether or not the internal action
                    // succeeded. Credits are charged only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is the screen code followed by
                        // ".HolidayManagement.ChangePagingStyle", so the same action is charged
                        // separately per screen.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayManagement.ChangePagingStyle", "HolidayManagement", "Community");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Ajax callers get the message with an empty result. A full page request is
                    // re-rendered with the current model so the message can be shown.
                    if (!HttpContext.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!HttpContext.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(this.ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Parameterless overload that calls the action with default arguments.
        /// </summary>
        /// <returns></returns>
        public ActionResult ChangePagingStyle()
        {
            // The parameterless overload opens the Default perspective with every filter null.
            // When model storage is enabled, this clears the stored search criteria.
            return ChangePagingStyle((HolidayManagementPerspectiveEnum?)HolidayManagementPerspectiveEnum.Default, (String)null, (Int32?)null, (Int64?)null, (Int64?)null, (Int32?)null, (Boolean?)null, (HolidayIndexedSearchOrderParamDataContract?)null, (Boolean?)null, (String)null, (String)null, (String)null, (String)null, (String)null);
        }

        /// <summary>
        /// Default method
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Every criterion is overwritten, including those that were not sent. A missing
            // argument therefore clears the stored value instead of keeping the previous one.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.PublicHolidayId.Value = this._changePagingStylePublicHolidayId;
            this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
            this.Model.SearchCriteria.Value.CountryCode.Value = this._changePagingStyleCountryCode;
            this.Model.SearchCriteria.Value.PublisDateTo.Value = this._changePagingStylePublisDateTo;
            this.Model.SearchCriteria.Value.ModificationDateFrom.Value = this._changePagingStyleModificationDateFrom;
        }
        #endregion

        #region ResultListGoToPage
        
        /// <summary>
        /// as said in interface ,Whide load:: there are matched rows than is <1024 millions   
        /// Hint  - Indexed Event\Subject\Template -> unify to one common full text search ....
        /// </summary>
        /// <param name="perspective">Description: ALWAYS IN RESULT!!! In which perspective to open data for editing.<br />Type: HolidayManagementPerspectiveEnum</param>
        /// <param name="allWords2Search">Description: ALWAYS IN RESULT!!! List of words connected with '|' for OR search and '&' for AND search. For example: "zdrave & veliko & търново | shopping". If 'AllWords2Search' is NULL but 'PublicHolidayId' and 'Name' and 'CountryCode' and 'PublisDateTo' and 'ModificationDateFrom' is not NULL, then search only by 'PublicHolidayId' and 'Name' and 'CountryCode' and 'PublisDateTo' and 'ModificationDateFrom'.<br />Type: String</param>
        /// <param name="pageNumber">Description: PageInfoFtsFrame ALWAYS IN Result!!! Number of page to display, when paging is enable.<br />Type: Int32</param>
        /// <param name="startIdx">Description: PageInfoFtsFrame ALWAYS IN Result!!! Start index of execute full text search.<br />Type: Int64</param>
        /// <param name="endIdx">Description: PageInfoFtsFrame ALWAYS IN Result!!! End index of execute full text search.<br />Type: Int64</param>
        /// <param name="currentPagingStyle">Description: PageInfoFtsFrame ALWAYS IN Result!!! What paging style to use.<br />Type: Int32</param>
        /// <param name="displayAdvancedParams">Description: Output parameter.<br />Type: Boolean</param>
        /// <param name="orderParam">Description: ALWAYS IN RESULT!!! OrderParam 1: [eiaiOrderNone      = 0 , eiaiOrderPublicHolidayIdAsc    = 1 , eiaiOrderPublicHolidayIdDesc   = 2, eiaiOrderNameAsc = 3, eiaiOrderNameDesc = 4, eiaiOrderCountryCodeAsc = 5, eiaiOrderCountryCodeDesc = 6, eiaiOrderPublisDateToAsc = 7, eiaiOrderPublisDateToDesc = 8, eiaiOrderModificationDateFromAsc = 9, eiaiOrderModificationDateFromDesc = 10].<br />Type: HolidayIndexedSearchOrderParamDataContract</param>
        /// <param name="searchExecuted">Description: ALWAYS IN RESULT!!! ....<br />Type: Boolean</param>
        /// <param name="publicHolidayId">Description: ALWAYS IN RESULT!!! Id.<br />Type: String</param>
        /// <param name="name">Description: ALWAYS IN RESULT!!! .<br />Type: String</param>
        /// <param name="countryCode">Description: ALWAYS IN RESULT!!! .<br />Type: String</param>
        /// <param name="publisDateTo">Description: ALWAYS IN RESULT!!! Publish date till when.<br />Type: String</param>
        /// <param name="modificationDateFrom">Description: ALWAYS IN RESULT!!! Modification date.<br />Type: String</param>
        /// <returns>
        /// Descriptions: All Holiday from PublicHoliday<br/>
        /// 
        /// Preconditions:<br/>
        /// 
        /// Posteffects:<br/>
        /// This view will return data and display it to the user.
        /// </returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(HolidayManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, HolidayIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String publicHolidayId, String name, String countryCode, String publisDateTo, String modificationDateFrom)
        {
            // The perspective is stored before the search arguments so that the model and later
            // steps see the requested perspective even when the credit check below fails.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPagePublicHolidayId = publicHolidayId;
            this._resultListGoToPageName = name;
            // An empty country code is turned into null, so an empty field and a missing field are
            // stored the same way.
            this._resultListGoToPageCountryCode = String.IsNullOrEmpty(countryCode) ? null : countryCode;
            DateTime dtPublisDateTo;
            // DateTime.TryParse uses the current culture and gives false for null, empty or
            // malformed text. The date filter is then cleared rather than the request failing.
            if (DateTime.TryParse(publisDateTo, out dtPublisDateTo))
            {
                this._resultListGoToPagePublisDateTo = dtPublisDateTo;
            }
            else
            {
                this._resultListGoToPagePublisDateTo = null;
            }
            DateTime dtModificationDateFrom;
            if (DateTime.TryParse(modificationDateFrom, out dtModificationDateFrom))
            {
                this._resultListGoToPageModificationDateFrom = dtModificationDateFrom;
            }
            else
            {
                this._resultListGoToPageModificationDateFrom = null;
            }
            // The filters are written into the stored model, and the context URL is refreshed,
            // before the credit check. The return link therefore reflects the requested page even
            // when the action itself is refused.
            if (this.ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult returnResult = new EmptyResult();
            // Credits are checked first. The before-action meta action runs only when this check
            // passes.
            if (HasCreditsToPerformAction("HolidayManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    returnResult = this.ResultListGoToPageInternal();
                    // The after-action meta action runs whether or not the internal action
                    // succeeded. Credits are charged only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is the screen code followed by
                        // ".HolidayManagement.ResultListGoToPage", charged under the
                        // HolidayManagement screen and the Community area.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HolidayManagement.ResultListGoToPage", "HolidayManagement", "Community");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // Ajax callers get the message with an empty result. A full page request is
                    // re-rendered with the current model so the message can be shown.
                    if (!HttpContext.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        return View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!HttpContext.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    return View(this.ViewName, this.Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Parameterless overload that calls the action with default arguments.
        /// </summary>
        /// <returns></returns>
        public ActionResult ResultListGoToPage()
        {
            // The parameterless overload opens the Default perspective with every filter null and
            // no page number.
            return ResultListGoToPage((HolidayManagementPerspectiveEnum?)HolidayManagementPerspectiveEnum.Default, (String)null, (Int32?)null, (Int64?)null, (Int64?)null, (Int32?)null, (Boolean?)null, (HolidayIndexedSearchOrderParamDataContract?)null, (Boolean?)null, (String)null, (String)null, (String)null, (String)null, (String)null);
        }
        #endregion
    }
}
