/*
 * Two MVC actions on a contract notice search screen, changing the paging style and jumping to a
 * result page, follow the same fixed sequence. Each copies its request arguments into its own set
 * of controller fields and parses six date strings into nullable dates. When model storage is
 * enabled it then pushes those fields into the model and updates the context URL. Only after that
 * does it check credits and run the before meta action, the internal action and the after meta
 * action, and it charges the view credit only on success. A parameterless overload of each action
 * forwards to the full one with the Default perspective and all other arguments null.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
    {
        #region Actions

        #region ChangePagingStyle

        /// <summary>
        /// Accepts both GET and POST, so the same search state can come from a query string or a
        /// posted form; every argument is optional and may arrive as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(ContractNoticeManagementPerspectiveEnum? perspective, string externalId, string logicalId,
            bool? fromMarketplace, string authorityVat, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle,
            bool? displayAdvancedParams, ContractNoticePublicSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference,
            string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string region, string regulation,
            Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? requestStatus, string publishDateFrom, string publishDateTo,
            string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
        {
            // The perspective goes into a field shared with ResultListGoToPage, so whichever
            // action ran last in this controller instance decides it.
            this._currentPerspective = perspective;
            // Arguments are first held in per-action fields rather than written to the model,
            // because the model is only touched later when ModelStorageEnabled is true.
            this._changePagingStyleExternalId=externalId;
            this._changePagingStyleLogicalId=logicalId;
            this._changePagingStyleFromMarketplace=fromMarketplace;
            this._changePagingStyleAuthorityVat=authorityVat;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber=pageNumber;
            this._changePagingStyleStartIdx=startIdx;
            this._changePagingStyleEndIdx=endIdx;
            this._changePagingStyleCurrentPagingStyle=currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams=displayAdvancedParams;
            this._changePagingStyleOrderParam=orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleReference = reference;
            this._changePagingStyleDescription = description;
            this._changePagingStyleMainCategory = mainCategory;
            this._changePagingStyleMainCategoryText = mainCategoryText;
            this._changePagingStyleCategorizationSystemCode = categorizationSystemCode;
            this._changePagingStyleRegion = region;
            this._changePagingStyleRegulation = regulation;
            this._changePagingStyleRequestStatus=requestStatus;
            // DateTime.TryParse uses the current culture and returns false for null, empty or
            // unparseable text, so a value such as "abc" clears the filter instead of raising a
            // binding error.
            DateTime tmpPublishDateFrom;
            if (DateTime.TryParse(publishDateFrom, out tmpPublishDateFrom))
            {
                this._changePagingStylePublishDateFrom = tmpPublishDateFrom;
            }
            else
            {
                // The explicit null makes a failed parse clear any value the field already held.
                this._changePagingStylePublishDateFrom = null;
            }
            DateTime tmpPublishDateTo;
            if (DateTime.TryParse(publishDateTo, out tmpPublishDateTo))
            {
                this._changePagingStylePublishDateTo = tmpPublishDateTo;
            }
            else
            {
                this._changePagingStylePublishDateTo = null;
            }
            DateTime tmpTendersDeadlineFrom;
            if (DateTime.TryParse(tendersDeadlineFrom, out tmpTendersDeadlineFrom))
            {
                this._changePagingStyleTendersDeadlineFrom = tmpTendersDeadlineFrom;
            }
            else
            {
                this._changePagingStyleTendersDeadlineFrom = null;
            }
            DateTime tmpTendersDeadlineTo;
            if (DateTime.TryParse(tendersDeadlineTo, out tmpTendersDeadlineTo))
            {
                this._changePagingStyleTendersDeadlineTo = tmpTendersDeadlineTo;
            }
            else
            {
                this._changePagingStyleTendersDeadlineTo = null;
            }
            DateTime tmpOpenDateFrom;
            if (DateTime.TryParse(openDateFrom, out tmpOpenDateFrom))
            {
                this._changePagingStyleOpenDateFrom = tmpOpenDateFrom;
            }
            else
            {
                this._changePagingStyleOpenDateFrom = null;
            }
            DateTime tmpOpenDateTo;
            if (DateTime.TryParse(openDateTo, out tmpOpenDateTo))
            {
                this._changePagingStyleOpenDateTo = tmpOpenDateTo;
            }
            else
            {
                this._changePagingStyleOpenDateTo = null;
            }
            // With storage disabled the fields are filled but never copied into the model here, so
            // the internal action sees the model as it already was.
            if (this.ModelStorageEnabled)
            {
                // The model is filled before UpdateCurrentContextUrl runs and before the credit
                // check, so it is updated even when the action is later refused.
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is what an Ajax caller gets back when credits are insufficient or the
            // before meta action fails; only the added message reports the problem.
            ActionResult result = new EmptyResult();
            // The credit key is the controller name plus the action name, with no screen prefix,
            // unlike the key used when charging below.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.ChangePagingStyle"))
            {
                // call beforeExecute
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // execute the action
                    result = this.ChangePagingStyleInternal();
                    // The after meta action runs whenever the before meta action passed, whether
                    // or not the internal action succeeded.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful())
                    {
                        // The charge is recorded only when IsActionSuccesful reports success, and
                        // its key is prefixed with ScreenCode, so the same action can be charged
                        // differently per screen.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".ContractNoticeManagement.ChangePagingStyle", "ContractNoticeManagement", "Community");
                    }
                }
                else
                {
                    // A failed before meta action skips both the internal action and the after
                    // meta action.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        // For a normal page request the view elements are initialised before
                        // re-rendering the current view with the current model, so the failure
                        // message is shown on the same page.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the before meta action failure, but reporting insufficient
                // credits instead.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            // Result is the internal action's result, the re-rendered view, or the EmptyResult for
            // refused Ajax calls.
            return result;
        }

        /// <summary>
        /// Method wrote to help Telerik Navigation (because it requires an action without parameters)
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            // Passes the Default perspective and 26 nulls, one for each remaining parameter. With
            // model storage enabled this overwrites every bound model value with null and clears
            // all six date filters.
            return this.ChangePagingStyle(ContractNoticeManagementPerspectiveEnum.Default, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null,
                null, null);
        }

        /// <summary>
        /// Copies every stashed argument into the model, some onto the model itself and the rest
        /// into SearchCriteria.Value, which must be non-null here. It is virtual so a derived
        /// controller can change or extend the mapping.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            this.Model.ExternalId.Value = this._changePagingStyleExternalId;
            this.Model.LogicalId.Value = this._changePagingStyleLogicalId;
            this.Model.FromMarketplace.Value = this._changePagingStyleFromMarketplace;
            // The single authorityVat argument is stored into AuthorityVatNumbers as given, with
            // no splitting.
            this.Model.AuthorityVatNumbers.Value = this._changePagingStyleAuthorityVat;
            // Free-text words go into the search criteria, while paging and display flags such as
            // PageNumber stay on the model itself.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            // StartIdx and EndIdx are copied unchanged; nothing here checks that start is below
            // end or that they agree with PageNumber.
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = this._changePagingStyleReference;
            this.Model.SearchCriteria.Value.Description.Value = this._changePagingStyleDescription;
            this.Model.SearchCriteria.Value.MainCategory.Value = this._changePagingStyleMainCategory;
            // MainCategoryText is stored on the model, not in the search criteria, while the
            // category code itself goes to SearchCriteria.MainCategory.
            this.Model.MainCategoryText.Value = this._changePagingStyleMainCategoryText;
            this.Model.SearchCriteria.Value.CategorizationSystemCode.Value = this._changePagingStyleCategorizationSystemCode;
            this.Model.SearchCriteria.Value.Region.Value = this._changePagingStyleRegion;
            this.Model.SearchCriteria.Value.Regulation.Value = this._changePagingStyleRegulation;
            this.Model.SearchCriteria.Value.RequestStatus.Value = this._changePagingStyleRequestStatus;
            // The six date bounds are written as the nullable values parsed above, so an
            // unparseable input string becomes a null criterion.
            this.Model.SearchCriteria.Value.PublishDateFrom.Value=this._changePagingStylePublishDateFrom;
            this.Model.SearchCriteria.Value.PublishDateTo.Value=this._changePagingStylePublishDateTo;
            this.Model.SearchCriteria.Value.TendersDeadlineFrom.Value=this._changePagingStyleTendersDeadlineFrom;
            this.Model.SearchCriteria.Value.TendersDeadlineTo.Value=this._changePagingStyleTendersDeadlineTo;
            this.Model.SearchCriteria.Value.OpenDateFrom.Value=this._changePagingStyleOpenDateFrom;
            this.Model.SearchCriteria.Value.OpenDateTo.Value=this._changePagingStyleOpenDateTo;
        }

        #endregion

        #region ResultListGoToPage

        /// <summary>
        /// Same sequence as ChangePagingStyle, but with its own argument fields, its own
        /// model-binding method and its own credit and meta action names.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(ContractNoticeManagementPerspectiveEnum? perspective, string externalId, string logicalId,
            bool? fromMarketplace, string authorityVat, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle,
            bool? displayAdvancedParams, ContractNoticePublicSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference,
            string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string region, string regulation,
            Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract? requestStatus, string publishDateFrom, string publishDateTo,
            string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
        {
            // Overwrites the shared perspective field, the same one ChangePagingStyle sets.
            this._currentPerspective = perspective;
            // These fields are separate from the ChangePagingStyle ones, so state captured by one
            // action is never read by the other's binding step.
            this._resultListGoToPageExternalId=externalId;
            this._resultListGoToPageLogicalId=logicalId;
            this._resultListGoToPageFromMarketplace=fromMarketplace;
            this._resultListGoToPageAuthorityVat=authorityVat;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber=pageNumber;
            this._resultListGoToPageStartIdx=startIdx;
            this._resultListGoToPageEndIdx=endIdx;
            this._resultListGoToPageCurrentPagingStyle=currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams=displayAdvancedParams;
            this._resultListGoToPageOrderParam=orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageReference = reference;
            this._resultListGoToPageDescription = description;
            this._resultListGoToPageMainCategory = mainCategory;
            this._resultListGoToPageMainCategoryText = mainCategoryText;
            this._resultListGoToPageCategorizationSystemCode = categorizationSystemCode;
            this._resultListGoToPageRegion = region;
            this._resultListGoToPageRegulation = regulation;
            this._resultListGoToPageRequestStatus=requestStatus;
            // Each date string is parsed independently; a valid lower bound with an invalid upper
            // bound gives an open-ended range, and no check ensures from is before to.
            DateTime tmpPublishDateFrom;
            if (DateTime.TryParse(publishDateFrom, out tmpPublishDateFrom))
            {
                this._resultListGoToPagePublishDateFrom = tmpPublishDateFrom;
            }
            else
            {
                this._resultListGoToPagePublishDateFrom = null;
            }
            DateTime tmpPublishDateTo;
            if (DateTime.TryParse(publishDateTo, out tmpPublishDateTo))
            {
                this._resultListGoToPagePublishDateTo = tmpPublishDateTo;
            }
            else
            {
                this._resultListGoToPagePublishDateTo = null;
            }
            DateTime tmpTendersDeadlineFrom;
            if (DateTime.TryParse(tendersDeadlineFrom, out tmpTendersDeadlineFrom))
            {
                this._resultListGoToPageTendersDeadlineFrom = tmpTendersDeadlineFrom;
            }
            else
            {
                this._resultListGoToPageTendersDeadlineFrom = null;
            }
            DateTime tmpTendersDeadlineTo;
            if (DateTime.TryParse(tendersDeadlineTo, out tmpTendersDeadlineTo))
            {
                this._resultListGoToPageTendersDeadlineTo = tmpTendersDeadlineTo;
            }
            else
            {
                this._resultListGoToPageTendersDeadlineTo = null;
            }
            DateTime tmpOpenDateFrom;
            if (DateTime.TryParse(openDateFrom, out tmpOpenDateFrom))
            {
                this._resultListGoToPageOpenDateFrom = tmpOpenDateFrom;
            }
            else
            {
                this._resultListGoToPageOpenDateFrom = null;
            }
            DateTime tmpOpenDateTo;
            if (DateTime.TryParse(openDateTo, out tmpOpenDateTo))
            {
                this._resultListGoToPageOpenDateTo = tmpOpenDateTo;
            }
            else
            {
                // Resets the upper open date bound to null on a failed parse, matching the other
                // five dates.
                this._resultListGoToPageOpenDateTo = null;
            }
            // Binding into the model and the context URL update again happen before any credit or
            // meta action check.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Uses the credit key for this action; a shortage returns an empty result to Ajax
            // callers and re-renders the view otherwise.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.ResultListGoToPage"))
            {
                // call beforeExecute
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // execute the action
                    result = this.ResultListGoToPageInternal();
                    // Runs only after the before meta action passed and the internal action
                    // returned.
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        // Charges the view credit under ScreenCode plus this action's name, only
                        // on success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode+".ContractNoticeManagement.ResultListGoToPage", "ContractNoticeManagement", "Community");
                    }
                }
                else
                {
                    // Records the before meta action failure under this action's name, so the
                    // message names the paging action that was refused.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits stop the action before any meta action runs.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            // Returns the internal result, the re-rendered view, or the initial EmptyResult.
            return result;
        }

        /// <summary>
        /// Method wrote to help Telerik Navigation (because it requires an action without parameters)
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            // Like the ChangePagingStyle overload, this supplies the Default perspective and nulls
            // for all 26 other parameters. With model storage on, the bound search and paging
            // state is reset.
            return this.ResultListGoToPage(ContractNoticeManagementPerspectiveEnum.Default, null, null,
                null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null,
                null, null);
        }

        #endregion

        #endregion
    }
}
