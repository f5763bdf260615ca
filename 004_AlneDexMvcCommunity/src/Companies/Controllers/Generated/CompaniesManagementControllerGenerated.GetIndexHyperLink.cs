/*
 * Builds the shareable Index URL for the Companies management screen from the model's perspective,
 * paging and search criteria, and picks page and package identifiers by the current perspective.
 * The two bound actions, ChangePagingStyle and ResultListGoToPage, take the same fourteen request
 * values and normalise them into fields kept separately for each action. When model storage is
 * enabled, each action copies those fields into the model through its matching
 * Process...BoundArguments method and then refreshes the context URL. Each action then runs a
 * credit check and a before-action meta check, calls its Internal method only when both pass, and
 * records a credit view on success.
 */
#region << Using >>
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
#endregion

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    #region << Class : CompaniesManagementControllerGenerated >>
    /// <summary>
    /// Controller of the Management logic
    /// </summary>
    public abstract partial class CompaniesManagementControllerGenerated : CommunityManagementControllerBase<CompaniesManagementModel>
    {
        #region << Protected methods >>
        /// <summary>
        /// Returns Index actionlink to self
        /// </summary>
        /// <returns>Returns Index actionlink</returns>
        protected virtual string GetIndexHyperLink()
        {
            // The path is relative, with no leading slash, and Perspective is always written
            // first, so the query string is never empty and every later parameter follows it.
            StringBuilder strB = new StringBuilder();
            strB.Append("Companies/CompaniesManagement/Index");
            strB.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // hasParam is set to false here and again in every branch, so each separator below
            // resolves to '&', which joins onto the query that Perspective has already opened with
            // '?'.
            bool hasParam = false;
            // Each search criterion is written only when both the SearchCriteria wrapper and that
            // field report HasValue, so an absent value is left out of the URL rather than sent
            // empty.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                // AllWords2Search is free text, so it is escaped with Uri.EscapeDataString; for
                // example 'a b&c' becomes 'a%20b%26c' and cannot split the query into extra
                // parameters.
                strB.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.AllWords2Search.ToString()));
                hasParam = false;
            }
            // PageNumber sits directly on the model rather than inside SearchCriteria, so only its
            // own HasValue is checked; CurrentPagingStyle, DisplayAdvancedParams and
            // SearchExecuted below follow the same pattern.
            if (this.Model.PageNumber.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                // Apart from AllWords2Search and VAT, values are written through ToString without
                // escaping.
                strB.AppendFormat("PageNumber={0}", this.Model.PageNumber.ToString());
                hasParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                strB.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx.ToString());
                hasParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                strB.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx.ToString());
                hasParam = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                strB.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle.ToString());
                hasParam = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                strB.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams.ToString());
                hasParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                strB.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam.ToString());
                hasParam = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                strB.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted.ToString());
                hasParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateFrom.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                // The dates are written as their ToString text, and the bound actions read them
                // back with DateTime.TryParse, so text that fails to parse comes back as null.
                strB.AppendFormat("CreateDateFrom={0}", this.Model.SearchCriteria.Value.CreateDateFrom.ToString());
                hasParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateTo.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                strB.AppendFormat("CreateDateTo={0}", this.Model.SearchCriteria.Value.CreateDateTo.ToString());
                hasParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Country.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                strB.AppendFormat("Country={0}", this.Model.SearchCriteria.Value.Country.ToString());
                hasParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.VAT.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                // VAT arrives at the actions as a plain string, and it is escaped here the same
                // way as AllWords2Search.
                strB.AppendFormat("VAT={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.VAT.ToString()));
                hasParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreationType.HasValue)
            {
                strB.Append( hasParam ? '?' : '&');
                strB.AppendFormat("CreationType={0}", this.Model.SearchCriteria.Value.CreationType.ToString());
                hasParam = false;
            }
            // Example: with the Default perspective and only a page number of 2 set, and assuming
            // its ToString yields 2, the result is
            // 'Companies/CompaniesManagement/Index?Perspective=Default&PageNumber=2'.
            return strB.ToString();
        }

        /// <summary>
        /// Returns the link that will be returned when requesting a copy of the current URL.
        /// </summary>
        /// <returns>The hyperlink.</returns>
        protected override string GetHyperLink()
        {
            // Only the Index init action produces a link; any other init action, or a null model,
            // makes the method return null.
            string retVal = null;
            if (this.Model != null && this.Model.InitAction == AlneDex.Mvc.Community.Companies.Models.CompaniesManagementInitActionEnum.Index)
            {
                retVal = this.GetIndexHyperLink();
            }
            return retVal;
        }


        /// <summary>
        /// Indicator whether is an mvc style management screen.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            // A constant true for this controller, whatever the model state.
            return true;
        }

        /// <summary>
        /// Returns Page identifier for this instance.
        /// </summary>
        protected override string GetPageId()
        {
            // There is one id for each of the Default, LastCreated and All perspectives; a
            // perspective outside those three leaves the result null.
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == CompaniesManagementPerspectiveEnum.Default)
                {
                    pageId = "12002117";
                }
                else if (this.Model.CurrentPerspective == CompaniesManagementPerspectiveEnum.LastCreated)
                {
                    pageId = "12002126";
                }
                else if (this.Model.CurrentPerspective == CompaniesManagementPerspectiveEnum.All)
                {
                    pageId = "12002135";
                }
            }
            else
            {
                // A null model falls back to the Default perspective's id, unlike GetPackageId,
                // which returns null in that case.
                pageId = "12002117";
            }

            return pageId;
        }
        /// <summary>
        /// Returns PackageId for this instance.
        /// </summary>
        protected override string GetPackageId()
        {
            // Each package id is the page id from GetPageId for the same perspective, prefixed
            // with 'companies.'. A perspective other than the three listed, or a null model,
            // yields null.
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == CompaniesManagementPerspectiveEnum.Default)
                {
                     packageId = "companies.12002117";
                }
                else if (this.Model.CurrentPerspective == CompaniesManagementPerspectiveEnum.LastCreated)
                {
                     packageId = "companies.12002126";
                }
                else if (this.Model.CurrentPerspective == CompaniesManagementPerspectiveEnum.All)
                {
                     packageId = "companies.12002135";
                }
            }

            return packageId;
        }
        #endregion
        #region << Public methods >>

        /// <summary>
        /// This is the controller action with binding by parameters
        /// Called by : GENERATED method, manually if needed
        /// Product of : Named bound action in AGL
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(CompaniesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber,
            long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanySearchAllCompaniesOrderParamDataContract? orderParam,
            bool? searchExecuted, string createDateFrom, string createDateTo, string country, string vAT, CreationTypeDataContract? creationType)
        {
            // The arguments are first copied into this action's own fields, because
            // ProcessChangePagingStyleBoundArguments reads them from there, so these fields must
            // be set before that call.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            // The dates arrive as strings and are parsed with the current culture's rules; a null,
            // empty or unparsable value is stored as null instead of throwing.
            DateTime tmpvalue;
            if(DateTime.TryParse(createDateFrom, out tmpvalue))
            {
                this._changePagingStyleCreateDateFrom = tmpvalue;
            }
            else
            {
                this._changePagingStyleCreateDateFrom = null;
            }
            DateTime tmpvalue2;
            if(DateTime.TryParse(createDateTo, out tmpvalue2))
            {
                this._changePagingStyleCreateDateTo = tmpvalue2;
            }
            else
            {
                this._changePagingStyleCreateDateTo = null;
            }
            // An empty country is stored as null, so an empty and a missing value are treated
            // alike, while VAT on the next line is kept as given, so an empty VAT stays an empty
            // string.
            this._changePagingStyleCountry = (String.IsNullOrEmpty(country)) ? (string)null : country;
            this._changePagingStyleVAT = vAT;
            this._changePagingStyleCreationType = creationType;
            // Only when model storage is enabled are the values pushed into the model and the
            // context URL refreshed; otherwise this method leaves the model's search and paging
            // values unchanged.
            if(this.ModelStorageEnabled)
            {
                this.ProcessChangePagingStyleBoundArguments();
                // The context URL is refreshed only after the model holds the new values.
                this.UpdateCurrentContextUrl();
            }

            // EmptyResult is the default, and it is what an AJAX request gets back when the credit
            // or meta check fails, because only non-AJAX requests are given the re-rendered view.
            ActionResult resultToReturn = new EmptyResult();
            // The credit key is 'CompaniesManagement.ChangePagingStyle', while the credit view
            // recorded on success adds ScreenCode as a prefix.
            bool enoughCreditsForAction = HasCreditsToPerformAction("CompaniesManagement.ChangePagingStyle");

            if(!enoughCreditsForAction)
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    // For a full page request, the elements are initialised before the view is
                    // rendered with the current Model, so the screen shows the
                    // insufficient-credits message.
                    this.InitializeElements();
                    resultToReturn = View(this.ViewName, Model);
                }
            }
            else
            {
                //Check meta logic conditions and show message if they are not satisfied.
                bool canExecute = this.ExecuteBeforeActionMetaAction("ChangePagingStyle");
                // Only when the before-action meta check passes does the Internal method run, and
                // its result replaces the EmptyResult.
                if(canExecute)
                {
                     resultToReturn = this.ChangePagingStyleInternal();
                     // The after-action meta action runs straight after the Internal method and
                     // before success is checked.
                     bool resultMetaAction = this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // A credit view is recorded only when IsActionSuccesful reports success.
                    if(this.IsActionSuccesful())
                    {
                        // Example: with ScreenCode 'X', the credited action name is
                        // 'X.CompaniesManagement.ChangePagingStyle', filed under
                        // 'CompaniesManagement' and 'Community'.
                        CreditManagementHelper.CreditViewAction(this, string.Format("{0}.CompaniesManagement.ChangePagingStyle", this.ScreenCode), "CompaniesManagement", "Community");
                    }
                }
                else
                {
                    // The failed meta check is reported by action name; as with a credit failure,
                    // non-AJAX requests re-render the view and AJAX requests get an EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        resultToReturn = View(this.ViewName, Model);
                    }
                }
            }

            return resultToReturn;
        }

        /// <summary>
        /// This is the controller action without parameters to configure back compatibility
        /// Called by : GENERATED method, manually if needed
        /// Product of : Named bound action in AGL
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            // Passes the Default perspective and null for the other thirteen values. The null date
            // strings fail TryParse, country becomes null, and when model storage is enabled the
            // matching model values are set to null.
            return ChangePagingStyle(CompaniesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// This is the controller action with binding by parameters
        /// Called by : GENERATED method, manually if needed
        /// Product of : Named bound action in AGL
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(CompaniesManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber,
            long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanySearchAllCompaniesOrderParamDataContract? orderParam,
            bool? searchExecuted, string createDateFrom, string createDateTo, string country, string vAT, CreationTypeDataContract? creationType)
        {
            // This mirrors ChangePagingStyle step for step, but it stores into the
            // _resultListGoToPage fields and uses 'ResultListGoToPage' as the name for credits,
            // meta actions and messages.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            // The same date handling applies: a missing or unparsable string is stored as null.
            DateTime tmpvalue;
            if(DateTime.TryParse(createDateFrom, out tmpvalue))
            {
                this._resultListGoToPageCreateDateFrom = tmpvalue;
            }
            else
            {
                this._resultListGoToPageCreateDateFrom = null;
            }
            DateTime tmpvalue2;
            if(DateTime.TryParse(createDateTo, out tmpvalue2))
            {
                this._resultListGoToPageCreateDateTo = tmpvalue2;
            }
            else
            {
                this._resultListGoToPageCreateDateTo = null;
            }
            // An empty country becomes null, while an empty VAT is kept as an empty string.
            this._resultListGoToPageCountry = (String.IsNullOrEmpty(country)) ? (string)null : country;
            this._resultListGoToPageVAT = vAT;
            this._resultListGoToPageCreationType = creationType;
            // The fields are pushed into the model, and the URL refreshed, only when model storage
            // is enabled.
            if(this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult resultToReturn = new EmptyResult();
            // The credit key here is 'CompaniesManagement.ResultListGoToPage'.
            bool enoughCreditsForAction = HasCreditsToPerformAction("CompaniesManagement.ResultListGoToPage");

            if(!enoughCreditsForAction)
            {
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    resultToReturn = View(this.ViewName, Model);
                }
            }
            else
            {
                //Check meta logic conditions and show message if they are not satisfied.
                bool canExecute = this.ExecuteBeforeActionMetaAction("ResultListGoToPage");
                if(canExecute)
                {
                     // The Internal method runs only after both the credit check and the
                     // before-action meta check have passed.
                     resultToReturn = this.ResultListGoToPageInternal();
                     bool resultMetaAction = this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if(this.IsActionSuccesful())
                    {
                        // Example: with ScreenCode 'X', the credited action name is
                        // 'X.CompaniesManagement.ResultListGoToPage'.
                        CreditManagementHelper.CreditViewAction(this, string.Format("{0}.CompaniesManagement.ResultListGoToPage", this.ScreenCode), "CompaniesManagement", "Community");
                    }
                }
                else
                {
                    // A failed meta check is reported under this action's name.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        resultToReturn = View(this.ViewName, Model);
                    }
                }
            }

            return resultToReturn;
        }

        /// <summary>
        /// This is the controller action without parameters to configure back compatibility
        /// Called by : GENERATED method, manually if needed
        /// Product of : Named bound action in AGL
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            // As with the ChangePagingStyle overload, this passes the Default perspective and null
            // for every other value, so when storage is enabled each stored model value becomes
            // null.
            return ResultListGoToPage(CompaniesManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Pre-processes bound arguments and assigns them to the controller model
        /// Called by : User Interface Container
        /// Product of : AGL definition
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
                // Every stored argument is written into the model's wrappers through .Value. Model
                // and SearchCriteria.Value must already be set, because nothing here checks them
                // for null.
                this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted belong to
            // the model itself; the rest belong to SearchCriteria.
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
                this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
                this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
                this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
                this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
                this.Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
                this.Model.SearchCriteria.Value.Country.Value = this._changePagingStyleCountry;
                this.Model.SearchCriteria.Value.VAT.Value = this._changePagingStyleVAT;
                // CurrentPerspective is not set here; the action keeps the perspective in
                // _currentPerspective instead.
                this.Model.SearchCriteria.Value.CreationType.Value = this._changePagingStyleCreationType;
        }
        /// <summary>
        /// Pre-processes bound arguments and assigns them to the controller model
        /// Called by : User Interface Container
        /// Product of : AGL definition
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
                // This uses the same mapping as ProcessChangePagingStyleBoundArguments but reads
                // the _resultListGoToPage fields, which the ResultListGoToPage action fills before
                // calling it.
                this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
                this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
                this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
                this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
                this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
                this.Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
                this.Model.SearchCriteria.Value.Country.Value = this._resultListGoToPageCountry;
                this.Model.SearchCriteria.Value.VAT.Value = this._resultListGoToPageVAT;
                // The thirteen assignments here match those in the ChangePagingStyle version one
                // for one, so a new search field has to be added to both.
                this.Model.SearchCriteria.Value.CreationType.Value = this._resultListGoToPageCreationType;
        }
        #endregion
    }
    #endregion
}
