/*
 * Contract notice management actions that take request arguments, copy them into the screen model
 * and then run the action behind a credit check and before- and after-action hooks. Each public
 * action first stores its arguments in action-specific fields. When model storage is enabled, the
 * matching Process…BoundArguments method copies those fields into the model and the context URL is
 * updated, so the fields must be set before that call. The action then runs only if credits allow
 * it and the before-action hook succeeds. A credit is recorded only after a successful run, and on
 * failure non-Ajax requests get the full view while Ajax requests get an empty result.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Reporting;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Mvc.Controllers.Generated;
    using Fenlalio.ReferenceData.Mvc.Helpers;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.ReferenceData.Mvc.Client.Controllers;
    using AlneDex.Services.Community.Contracts.Tendering;
    
    
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
    {
        // <summary>
        // Задава се стойностите на променените аргументи на заявката
        // </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Copies every stored go-to-page value into the model, overwriting what it held,
            // including with null. Identity values, paging style and flags go on the model itself,
            // while filter and range values go on the nested search criteria, so the lines through
            // SearchCriteria.Value expect that criteria object to exist already.
            this.Model.ExternalId.Value = this._resultListGoToPageExternalId;
            this.Model.LogicalId.Value = this._resultListGoToPageLogicalId;
            this.Model.FromMarketplace.Value = this._resultListGoToPageFromMarketplace;
            this.Model.AuthorityVatNumbers.Value = this._resultListGoToPageAuthorityVat;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            // The page number lives on the model, while the start and end indexes it pairs with
            // are written into the search criteria on the next two lines.
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = this._resultListGoToPageReference;
            this.Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
            this.Model.SearchCriteria.Value.MainCategory.Value = this._resultListGoToPageMainCategory;
            // The main category code goes into the criteria, but its display text is kept on the
            // model and is not part of the search criteria.
            this.Model.MainCategoryText.Value = this._resultListGoToPageMainCategoryText;
            this.Model.SearchCriteria.Value.CategorizationSystemCode.Value = this._resultListGoToPageCategorizationSystemCode;
            this.Model.SearchCriteria.Value.Region.Value = this._resultListGoToPageRegion;
            this.Model.SearchCriteria.Value.Regulation.Value = this._resultListGoToPageRegulation;
            this.Model.SearchCriteria.Value.RequestStatus.Value = this._resultListGoToPageRequestStatus;
            this.Model.SearchCriteria.Value.PublishDateFrom.Value = this._resultListGoToPagePublishDateFrom;
            this.Model.SearchCriteria.Value.PublishDateTo.Value = this._resultListGoToPagePublishDateTo;
            this.Model.SearchCriteria.Value.TendersDeadlineFrom.Value = this._resultListGoToPageTendersDeadlineFrom;
            this.Model.SearchCriteria.Value.TendersDeadlineTo.Value = this._resultListGoToPageTendersDeadlineTo;
            this.Model.SearchCriteria.Value.OpenDateFrom.Value = this._resultListGoToPageOpenDateFrom;
            this.Model.SearchCriteria.Value.OpenDateTo.Value = this._resultListGoToPageOpenDateTo;
        }
        
        // <summary>
        // Изчисти аяксово
        // </summary>
        // <returns>
        // Резултатът от действието
        // </returns>
        [AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<ContractNoticeManagementPerspectiveEnum> perspective, string externalId, string logicalId, System.Nullable<bool> fromMarketplace, string authorityVat)
        {
            // Перспектива на заявката
            this._currentPerspective = perspective;

            // Аргументи от заявката
            this._resetSearchAjaxExternalId = externalId;
            // These fields are the only way the arguments reach
            // ProcessResetSearchAjaxBoundArguments, which reads them without parameters.
            this._resetSearchAjaxLogicalId = logicalId;
            this._resetSearchAjaxFromMarketplace = fromMarketplace;
            this._resetSearchAjaxAuthorityVat = authorityVat;

            // Задават се променените аргументи
            if (this.ModelStorageEnabled)
            {
                // Runs only when model storage is enabled; otherwise the arguments stay in the
                // fields and the model keeps its previous values.
                this.ProcessResetSearchAjaxBoundArguments();

                // Called after the bound arguments are in the model, inside the same
                // storage-enabled branch.
                this.UpdateCurrentContextUrl();
            }

            // Извиква се действие
            ActionResult actionResult = new EmptyResult();

            // The credit check uses the key without the screen prefix, while the credit recorded
            // below adds the ScreenCode prefix.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.ResetSearchAjax"))
            {
                // Изпълняват се предварителните действия
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // Reached only when both the credit check and the before-action hook pass; its
                    // result replaces the default EmptyResult.
                    actionResult = this.ResetSearchAjaxInternal();

                    // The after-action hook runs whenever the internal action ran, before and
                    // regardless of the success check below.
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");

                    // A credit is charged only for a successful action; for a ScreenCode of "S"
                    // the recorded key becomes "S.ContractNoticeManagement.ResetSearchAjax".
                    if (this.IsActionSuccesful())
                    {
                        //Записва кредита
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeManagement.ResetSearchAjax", "ContractNoticeManagement", "Community");
                    }
                }
                else
                {
                    // Предварителните действия не са успешни
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    // For Ajax requests nothing else is done here, so the caller receives the
                    // initial EmptyResult with only the failure message added.
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        // Elements are initialized before the view is built so the full page can
                        // be rendered from the current model.
                        this.InitializeElements();

                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // When credits are insufficient, neither hook nor the internal action runs.
                this.AddCreditsInsufficientMessage();

                // As in the hook failure branch, Ajax callers get the EmptyResult and non-Ajax
                // callers get the full view.
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();

                    actionResult = this.View(this.ViewName, this.Model);
                }
            }

            return actionResult;
        }

        //<summary>
        //Изчисти аяксово
        //</summary>
        // <returns>
        //Резултатът от действието
        //</returns>
        public ActionResult ResetSearchAjax()
        {
            // Uses the Default perspective and null for all four arguments, so with model storage
            // enabled the model's identity values and marketplace flag are set to null.
            return this.ResetSearchAjax(ContractNoticeManagementPerspectiveEnum.Default, null, null, null, null);
        }
        
        // <summary>
        // Задава се стойностите на променените аргументи на заявката
        // </summary>
        protected virtual void ProcessResetSearchAjaxBoundArguments()
        {
            // Only the four identity values are copied; the search criteria already in the model
            // are left unchanged by this method.
            this.Model.ExternalId.Value = this._resetSearchAjaxExternalId;
            this.Model.LogicalId.Value = this._resetSearchAjaxLogicalId;
            this.Model.FromMarketplace.Value = this._resetSearchAjaxFromMarketplace;
            this.Model.AuthorityVatNumbers.Value = this._resetSearchAjaxAuthorityVat;
        }
        
        // <summary>
        // Запиши аяксово
        // </summary>
        // <param name="publishDateFrom">Дата на публикуване от</param>
        // <param name="publishDateTo">Дата на публикуване до</param>
        // <param name="tendersDeadlineFrom">Дата на получаване на оферти до от</param>
        // <param name="tendersDeadlineTo">Дата на получаване на оферти до до</param>
        // <returns>
        // Резултатът от действието
        // </returns>
        [AcceptVerbsAttribute(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(System.Nullable<ContractNoticeManagementPerspectiveEnum> perspective, string popupModelKey, string externalId, string logicalId, System.Nullable<bool> fromMarketplace, string authorityVat, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<ContractNoticePublicSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string reference, string description, string mainCategory, string mainCategoryText, string categorizationSystemCode, string region, string regulation, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.ContractNoticeStateDataContract> requestStatus, string publishDateFrom, string publishDateTo, string tendersDeadlineFrom, string tendersDeadlineTo, string openDateFrom, string openDateTo)
        {
            // Перспектива на заявката
            this._currentPerspective = perspective;

            // Аргументи от заявката
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            // Each argument is kept in its own field so ProcessSaveSearchAjaxBoundArguments can
            // read it after parsing is done.
            this._saveSearchAjaxExternalId = externalId;
            this._saveSearchAjaxLogicalId = logicalId;
            this._saveSearchAjaxFromMarketplace = fromMarketplace;
            this._saveSearchAjaxAuthorityVat = authorityVat;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxReference = reference;
            this._saveSearchAjaxDescription = description;
            this._saveSearchAjaxMainCategory = mainCategory;
            this._saveSearchAjaxMainCategoryText = mainCategoryText;
            this._saveSearchAjaxCategorizationSystemCode = categorizationSystemCode;
            this._saveSearchAjaxRegion = region;
            this._saveSearchAjaxRegulation = regulation;
            this._saveSearchAjaxRequestStatus = requestStatus;
            // The date arguments arrive as strings and are parsed with DateTime.TryParse, which
            // uses the current culture; a string that does not parse, such as "abc", empty or
            // null, leaves the field null instead of throwing.
            System.DateTime publishDateFromSystemDateTime;
            if (System.DateTime.TryParse(publishDateFrom, out publishDateFromSystemDateTime))
            {
                this._saveSearchAjaxPublishDateFrom = publishDateFromSystemDateTime;
            }
            else
            {
                // Resetting to null on failure means a bad value from this request never leaves an
                // earlier parsed date in the field.
                this._saveSearchAjaxPublishDateFrom = null;
            }
            System.DateTime publishDateToSystemDateTime;
            if (System.DateTime.TryParse(publishDateTo, out publishDateToSystemDateTime))
            {
                this._saveSearchAjaxPublishDateTo = publishDateToSystemDateTime;
            }
            else
            {
                // Same rule for the upper publish date bound: an unparsable value yields null, not
                // an exception.
                this._saveSearchAjaxPublishDateTo = null;
            }
            System.DateTime tendersDeadlineFromSystemDateTime;
            if (System.DateTime.TryParse(tendersDeadlineFrom, out tendersDeadlineFromSystemDateTime))
            {
                this._saveSearchAjaxTendersDeadlineFrom = tendersDeadlineFromSystemDateTime;
            }
            else
            {
                // Tender deadline lower bound falls back to null when parsing fails.
                this._saveSearchAjaxTendersDeadlineFrom = null;
            }
            System.DateTime tendersDeadlineToSystemDateTime;
            if (System.DateTime.TryParse(tendersDeadlineTo, out tendersDeadlineToSystemDateTime))
            {
                this._saveSearchAjaxTendersDeadlineTo = tendersDeadlineToSystemDateTime;
            }
            else
            {
                // Tender deadline upper bound falls back to null when parsing fails.
                this._saveSearchAjaxTendersDeadlineTo = null;
            }
            System.DateTime openDateFromSystemDateTime;
            if (System.DateTime.TryParse(openDateFrom, out openDateFromSystemDateTime))
            {
                this._saveSearchAjaxOpenDateFrom = openDateFromSystemDateTime;
            }
            else
            {
                // Opening date lower bound falls back to null when parsing fails.
                this._saveSearchAjaxOpenDateFrom = null;
            }
            System.DateTime openDateToSystemDateTime;
            if (System.DateTime.TryParse(openDateTo, out openDateToSystemDateTime))
            {
                this._saveSearchAjaxOpenDateTo = openDateToSystemDateTime;
            }
            else
            {
                // Opening date upper bound falls back to null when parsing fails; all six date
                // fields are now set before the model is updated.
                this._saveSearchAjaxOpenDateTo = null;
            }

            // Задават се променените аргументи
            if (this.ModelStorageEnabled)
            {
                // Runs after every field, including the parsed dates, has been set, because the
                // bound-arguments step reads those fields.
                this.ProcessSaveSearchAjaxBoundArguments();

                // The context URL is updated only in the storage-enabled branch, after the model
                // has received the saved search values.
                this.UpdateCurrentContextUrl();
            }

            // Извиква се действие
            ActionResult actionResult = new EmptyResult();

            // Same credit gate as ResetSearchAjax, with the SaveSearchAjax key.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.SaveSearchAjax"))
            {
                // Изпълняват се предварителните действия
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The internal save runs only when credits are sufficient and the
                    // before-action hook returns true.
                    actionResult = this.SaveSearchAjaxInternal();

                    // Runs after the internal save and before deciding whether to charge the
                    // credit.
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");

                    // Only a successful save records the credit, under the ScreenCode-prefixed
                    // SaveSearchAjax key.
                    if (this.IsActionSuccesful())
                    {
                        //Записва кредита
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeManagement.SaveSearchAjax", "ContractNoticeManagement", "Community");
                    }
                }
                else
                {
                    // Предварителните действия не са успешни
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    // Ajax callers receive the EmptyResult when the before-action hook fails.
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();

                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, the save and both hooks are skipped and only the
                // message is added.
                this.AddCreditsInsufficientMessage();

                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();

                    // Non-Ajax callers get the full view rebuilt from the current model.
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }

            return actionResult;
        }

        //<summary>
        //Запиши аяксово
        //</summary>
        // <returns>
        //Резултатът от действието
        //</returns>
        public ActionResult SaveSearchAjax()
        {
            // Uses the Default perspective with every other argument null; the null date strings
            // fail TryParse, so all six date fields also end up null.
            return this.SaveSearchAjax(ContractNoticeManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
