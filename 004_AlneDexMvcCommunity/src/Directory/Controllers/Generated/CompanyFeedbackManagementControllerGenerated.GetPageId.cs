/*
 * Maps the screen's current perspective to a page id and a package id, and handles two GET/POST
 * actions that restore list search and paging state. Each action first copies its request
 * arguments into its own fields, parsing the four date strings into nullable dates. Those fields
 * are then copied onto the Model's search criteria. This happens at once when model storage is on,
 * or through the callback given to InitializeModel when no Model exists yet. After that the work
 * is gated by a credit check and a before-action hook, runs the matching Internal method, the
 * after-action hook and credit recording, or falls back to a message and a full view.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;

    // Fenlalio Common Library
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Models.Attributes;
    using Fenlalio.CommonLibrary.Common.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Mvc.Models;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
    using Fenlalio.CommonLibrary.Services.Contracts.Model.Security;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Documents;
    using Fenlalio.CommonLibrary.DocumentsManager.DataContract;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    // AlneDex
    using AlneDex.Services.Community.Contracts.Directory;
    using AlneDex.Mvc.Community.Directory.Models.Generated;
    using AlneDex.Mvc.Community.Directory.Models;

    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        /// <summary>
        /// Compares the Model's CurrentPerspective against six perspectives in turn and takes the
        /// first match. A null Model returns the same id as the Default branch. A perspective
        /// matching none of the six leaves pageId null.
        /// </summary>
        protected override string GetPageId ()
        {
            string pageId = null;
            if (Model != null)
            {

                if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.Default)
                {
                    pageId = "12002816";   
                }

                else if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.LastModified)
                {
                    pageId = "12002825";   
                }

                else if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.All)
                {
                    pageId = "12002834";   
                }

                else if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.Published)
                {
                    pageId = "12002843";   
                }

                else if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.Canceled)
                {
                    pageId = "12002852";   
                }

                else if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.Expired)
                {
                    pageId = "12002861";   
                }
                
            }
            else
            {
                // With no Model yet there is no perspective to read, so the Default branch's id is
                // used.
                pageId = "12002816";
            }

            return pageId;
        }

        /// <summary>
        /// Follows the same branching as GetPageId and returns the page id prefixed with
        /// "directory."; for example, the Default branch yields "directory." followed by the
        /// Default page id. Unlike GetPageId, a null Model returns null here, as does a perspective
        /// matching none of the branches.
        /// </summary>
        protected override string GetPackageId ()
        {
            string packageId = null;
            if (Model != null)
            {

                if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.Default)
                {
                    packageId = "directory.12002816";   
                }
 
                else if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.LastModified)
                {
                    packageId = "directory.12002825";   
                }
 
                else if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.All)
                {
                    packageId = "directory.12002834";   
                }
 
                else if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.Published)
                {
                    packageId = "directory.12002843";   
                }
 
                else if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.Canceled)
                {
                    packageId = "directory.12002852";   
                }
 
                else if (Model.CurrentPerspective == CompanyFeedbackManagementPerspectiveEnum.Expired)
                {
                    packageId = "directory.12002861";   
                }
                
            }

            return packageId;
        }

        /// <summary>
        /// Sets ChangePagingStyle frame variables Or Default properties and calls <see cref="ChangePagingStyleInternal"/>
        /// Sets empty model based on instantiated <see cref="CreateModel"/> method to which sets ChangePagingStyle frame values
        /// </summary>
        /// <param name="perspective">Controller perspective</param>
        /// <param name="allWords2Search">property defines whether</param>
        /// <param name="pageNumber">property defines which page is in current view</param>
        /// <param name="startIdx">property: load items from position</param>
        /// <param name="endIdx">property: to position</param>
        /// <param name="currentPagingStyle">1 - grid presentation,2 - list presentation</param>
        /// <param name="displayAdvancedParams">a flag for determining if advanced search option needs to be shown, if false advanced search does not appear</param>
        /// <param name="orderParam">Order param</param>
        /// <param name="searchExecuted">property determines execution of search on init</param>
        /// <param name="companyAuthorCode">selected company author code</param>
        /// <param name="companyAuthorCodeText">Company display text</param>
        /// <param name="selectedCompany">selected company name field</param>
        /// <param name="selectedCompanyText">Selected company display text</param>
        /// <param name="actNumber">act  number</param>
        /// <param name="procedureRequest">serial number and year of the purchase announcement / inquiry</param>
        /// <param name="procurementContract">procurement contract</param>
        /// <param name="state">state of the company feedback</param>
        /// <param name="type">type of the company feedback</param>
        /// <param name="issueDateFrom">lower threshold of issue date of the company feedback</param>
        /// <param name="issueDateTo">upper threshold of issue date of the company feedback</param>
        /// <param name="validUntilDateFrom">lower threshold of valid until date of the company feedback</param>
        /// <param name="validUntilDateTo">upper threshold of valid until date of the company feedback</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(CompanyFeedbackManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyFeedbackSearchOrderParamDataContract? orderParam, bool? searchExecuted, string companyAuthorCode, string companyAuthorCodeText, string selectedCompany, string selectedCompanyText, string actNumber, string procedureRequest, string procurementContract, CompanyFeedbackStateDataContract? state, CompanyFeedbackTypeDataContract? type, string issueDateFrom, string issueDateTo, string validUntilDateFrom, string validUntilDateTo)
        {
            // The arguments are kept in fields rather than applied directly because the Model may
            // not exist until InitializeModel runs further down.
            _currentPerspective = perspective;

            // Holding each argument in a _changePagingStyle field lets
            // ProcessChangePagingStyleBoundArguments take no parameters. That is what allows it to
            // be passed as the InitializeModel callback.
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleCompanyAuthorCode = companyAuthorCode;
            _changePagingStyleCompanyAuthorCodeText = companyAuthorCodeText;
            _changePagingStyleSelectedCompany = selectedCompany;
            _changePagingStyleSelectedCompanyText = selectedCompanyText;
            _changePagingStyleActNumber = actNumber;
            _changePagingStyleProcedureRequest = procedureRequest;
            _changePagingStyleProcurementContract = procurementContract;
            _changePagingStyleState = state;
            _changePagingStyleType = type;
            // TryParse reads the string with the current culture. A null, empty or unparseable
            // value returns false, and the field then becomes null rather than keeping the
            // MinValue placeholder.
            var issueDateFromValue = DateTime.MinValue;
            if(DateTime.TryParse(issueDateFrom, out issueDateFromValue))
            {
                _changePagingStyleIssueDateFrom = issueDateFromValue;
            }
            else
            {
                _changePagingStyleIssueDateFrom = null;
            }
            // The upper issue-date bound is parsed on its own. One bound can therefore be set
            // while the other stays null.
            var issueDateToValue = DateTime.MinValue;
            if(DateTime.TryParse(issueDateTo, out issueDateToValue))
            {
                _changePagingStyleIssueDateTo = issueDateToValue;
            }
            else
            {
                _changePagingStyleIssueDateTo = null;
            }
            // The valid-until pair follows the same rule as the issue dates, each side parsed and
            // nulled independently.
            var validUntilDateFromValue = DateTime.MinValue;
            if(DateTime.TryParse(validUntilDateFrom, out validUntilDateFromValue))
            {
                _changePagingStyleValidUntilDateFrom = validUntilDateFromValue;
            }
            else
            {
                _changePagingStyleValidUntilDateFrom = null;
            }
            var validUntilDateToValue = DateTime.MinValue;
            if(DateTime.TryParse(validUntilDateTo, out validUntilDateToValue))
            {
                _changePagingStyleValidUntilDateTo = validUntilDateToValue;
            }
            else
            {
                _changePagingStyleValidUntilDateTo = null;
            }

            // With storage on, the bound arguments overwrite the Model's criteria immediately. The
            // current context URL is then updated after the change. This path dereferences Model,
            // so it relies on a Model already being present.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // With storage off and no Model yet, the Model is built by InitializeModel with the
            // bound-argument callback, so the criteria are applied during initialization. When
            // storage is off and a Model already exists, neither branch runs, and the stored
            // fields are not copied into it by this method.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                this.InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                // This is set only after InitializeModel, since Model is non-null from that point.
                // The text is the screen label looked up for ScreenCode and the given phrase.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Feedback Management"));
            }


            // EmptyResult is what an Ajax request receives when the credit check or the
            // before-action hook refuses the action.
            ActionResult result = new EmptyResult();

            // Credits are checked first. The before-action hook can still veto the action, and
            // only a successful Internal run is recorded as a credited view action.
            if (HasCreditsToPerformAction("CompanyFeedbackManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                // The Internal method produces the result. The after-action hook runs whether or
                // not it succeeded, and only then does IsActionSuccesful decide whether credits
                // are recorded.
                result = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        // The credit key joins ScreenCode with the action path. For example,
                        // ScreenCode "S" gives "S.CompanyFeedbackManagement.ChangePagingStyle".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyFeedbackManagement.ChangePagingStyle", "CompanyFeedbackManagement", "Community");
                    }
                }
                else
                {
                    // The failure message is added before the view is chosen, so a full-page
                    // render can include it.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

                    // Only non-Ajax requests get the full view rebuilt. InitializeElements runs
                    // before View so the page elements are prepared for rendering with the current
                    // Model.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path mirrors the refused-hook path: a message always,
                // and a full view only for non-Ajax requests.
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
        /// Entry point with no arguments. It forwards the Default perspective and null for every
        /// other argument. The null date strings fail TryParse, so all four date criteria end up
        /// null.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return ChangePagingStyle(CompanyFeedbackManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, (string)null, (string)null, (string)null, (string)null);
        }
        /// <summary>
        /// Copies the stored arguments onto the Model. Search filters go into SearchCriteria.Value,
        /// while paging and display settings and the two display texts go on the Model itself. It
        /// dereferences Model and SearchCriteria.Value, so it must run only once the Model exists,
        /// either directly with storage on or as the InitializeModel callback. Every target is
        /// overwritten, so a null argument clears the value it maps to.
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
            Model.SearchCriteria.Value.CompanyAuthorCode.Value = _changePagingStyleCompanyAuthorCode;
            Model.CompanyAuthorCodeText.Value = _changePagingStyleCompanyAuthorCodeText;
            Model.SearchCriteria.Value.SelectedCompany.Value = _changePagingStyleSelectedCompany;
            Model.SelectedCompanyText.Value = _changePagingStyleSelectedCompanyText;
            Model.SearchCriteria.Value.ActNumber.Value = _changePagingStyleActNumber;
            Model.SearchCriteria.Value.ProcedureRequest.Value = _changePagingStyleProcedureRequest;
            Model.SearchCriteria.Value.ProcurementContract.Value = _changePagingStyleProcurementContract;
            Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
            Model.SearchCriteria.Value.Type.Value = _changePagingStyleType;
            Model.SearchCriteria.Value.IssueDateFrom.Value = _changePagingStyleIssueDateFrom;
            Model.SearchCriteria.Value.IssueDateTo.Value = _changePagingStyleIssueDateTo;
            Model.SearchCriteria.Value.ValidUntilDateFrom.Value = _changePagingStyleValidUntilDateFrom;
            Model.SearchCriteria.Value.ValidUntilDateTo.Value = _changePagingStyleValidUntilDateTo;
        }

        /// <summary>
        /// Sets ResultListGoToPage frame variables Or Default properties and calls <see cref="ResultListGoToPageInternal"/>
        /// Sets empty model based on instantiated <see cref="CreateModel"/> method to which sets ResultListGoToPage frame values
        /// </summary>
        /// <param name="perspective">Controller perspective</param>
        /// <param name="allWords2Search">property defines whether</param>
        /// <param name="pageNumber">property defines which page is in current view</param>
        /// <param name="startIdx">property: load items from position</param>
        /// <param name="endIdx">property: to position</param>
        /// <param name="currentPagingStyle">1 - grid presentation,2 - list presentation</param>
        /// <param name="displayAdvancedParams">a flag for determining if advanced search option needs to be shown, if false advanced search does not appear</param>
        /// <param name="orderParam">Order param</param>
        /// <param name="searchExecuted">property determines execution of search on init</param>
        /// <param name="companyAuthorCode">selected company author code</param>
        /// <param name="companyAuthorCodeText">Company display text</param>
        /// <param name="selectedCompany">selected company name field</param>
        /// <param name="selectedCompanyText">Selected company display text</param>
        /// <param name="actNumber">act  number</param>
        /// <param name="procedureRequest">serial number and year of the purchase announcement / inquiry</param>
        /// <param name="procurementContract">procurement contract</param>
        /// <param name="state">state of the company feedback</param>
        /// <param name="type">type of the company feedback</param>
        /// <param name="issueDateFrom">lower threshold of issue date of the company feedback</param>
        /// <param name="issueDateTo">upper threshold of issue date of the company feedback</param>
        /// <param name="validUntilDateFrom">lower threshold of valid until date of the company feedback</param>
        /// <param name="validUntilDateTo">upper threshold of valid until date of the company feedback</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(CompanyFeedbackManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyFeedbackSearchOrderParamDataContract? orderParam, bool? searchExecuted, string companyAuthorCode, string companyAuthorCodeText, string selectedCompany, string selectedCompanyText, string actNumber, string procedureRequest, string procurementContract, CompanyFeedbackStateDataContract? state, CompanyFeedbackTypeDataContract? type, string issueDateFrom, string issueDateTo, string validUntilDateFrom, string validUntilDateTo)
        {
            // Follows the same flow as ChangePagingStyle but uses its own _resultListGoToPage
            // fields. The two actions therefore never read each other's stored arguments.
            _currentPerspective = perspective;

            // Stored for ProcessResultListGoToPageBoundArguments, which applies them once a Model
            // is available.
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageCompanyAuthorCode = companyAuthorCode;
            _resultListGoToPageCompanyAuthorCodeText = companyAuthorCodeText;
            _resultListGoToPageSelectedCompany = selectedCompany;
            _resultListGoToPageSelectedCompanyText = selectedCompanyText;
            _resultListGoToPageActNumber = actNumber;
            _resultListGoToPageProcedureRequest = procedureRequest;
            _resultListGoToPageProcurementContract = procurementContract;
            _resultListGoToPageState = state;
            _resultListGoToPageType = type;
            // Each of the four date strings is parsed independently. A blank or unreadable value
            // stores null instead of the MinValue placeholder.
            var issueDateFromValue = DateTime.MinValue;
            if(DateTime.TryParse(issueDateFrom, out issueDateFromValue))
            {
                _resultListGoToPageIssueDateFrom = issueDateFromValue;
            }
            else
            {
                _resultListGoToPageIssueDateFrom = null;
            }
            var issueDateToValue = DateTime.MinValue;
            if(DateTime.TryParse(issueDateTo, out issueDateToValue))
            {
                _resultListGoToPageIssueDateTo = issueDateToValue;
            }
            else
            {
                _resultListGoToPageIssueDateTo = null;
            }
            var validUntilDateFromValue = DateTime.MinValue;
            if(DateTime.TryParse(validUntilDateFrom, out validUntilDateFromValue))
            {
                _resultListGoToPageValidUntilDateFrom = validUntilDateFromValue;
            }
            else
            {
                _resultListGoToPageValidUntilDateFrom = null;
            }
            var validUntilDateToValue = DateTime.MinValue;
            if(DateTime.TryParse(validUntilDateTo, out validUntilDateToValue))
            {
                _resultListGoToPageValidUntilDateTo = validUntilDateToValue;
            }
            else
            {
                _resultListGoToPageValidUntilDateTo = null;
            }

            // With storage on, the arguments are applied to the existing Model at once, and the
            // context URL is updated afterwards.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            // With storage off and no Model, the criteria are applied through the InitializeModel
            // callback. With storage off and an existing Model, this method leaves the Model's
            // criteria unchanged.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // Unlike ChangePagingStyle, this raises AvoidCallingInitTransaction before
                // InitializeModel, so the Model is initialized with that flag set.
                AvoidCallingInitTransaction = true;
                this.InitializeModel(false, ProcessResultListGoToPageBoundArguments);
                // Set after initialization, once Model is non-null, from the screen label for
                // ScreenCode and the given phrase.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Feedback Management"));
            }


            ActionResult result = new EmptyResult();

            // Credit check first, then the before-action hook. Only a successful Internal run
            // records credits.
            if (HasCreditsToPerformAction("CompanyFeedbackManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                // The after-action hook runs regardless of the outcome, and IsActionSuccesful
                // decides whether credits are charged.
                result = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (IsActionSuccesful())
                    {
                        // The credit key here ends in
                        // ".CompanyFeedbackManagement.ResultListGoToPage" after the ScreenCode.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyFeedbackManagement.ResultListGoToPage", "CompanyFeedbackManagement", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                    // Ajax requests keep the EmptyResult. Other requests get the full view with
                    // the failure message.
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

                // Same fallback as the refused-hook path: an insufficient-credits message, and a
                // full view only for non-Ajax requests.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Forwards the Default perspective and nulls, so every criterion, paging value and date
        /// bound is cleared to null.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(CompanyFeedbackManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, (string)null, (string)null, (string)null, (string)null);
        }
    }
}
