/*
 * Binds the contract-notice search arguments for two AJAX actions on the management controller, a
 * full save-search and a quick search, and runs each through the same gated pipeline. Each public
 * action first copies its raw arguments into per-action fields. When model storage is enabled, a
 * virtual Process…BoundArguments method moves those fields onto the stored search model, and the
 * context URL is refreshed. A credit check and a before-action meta-action then decide whether the
 * Internal method runs. On success the action is credited; on refusal a message is added, and
 * non-AJAX requests get the full view re-rendered.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Extensions.Mvc.EntityHistory;
using AlneDex.Extensions.WorkflowAndWorkflowStep;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Interfaces;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.CustomMvcModels;
using Fenlalio.CommonLibrary.MvcLib.Models.CustomMvcModels.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Models.CustomMvcModels.Partners;
using Fenlalio.CommonLibrary.MvcLib.Models.CustomMvcModels.Taxonomy;
using Fenlalio.CommonLibrary.MvcLib.Models.CustomMvcModels.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.Models.Elements.Attachment;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models.CustomMvcModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Contexts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
    {
        /// <summary>
        /// Accepts both GET and POST so the same search state can arrive as query-string or form
        /// values. Every argument is optional. Plain values are stored as given, while the ten date
        /// bounds arrive as strings and are parsed here before anything reaches the model.
        /// </summary>
        [AcceptVerbs(global::System.Web.Mvc.HttpVerbs.Get | global::System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum? perspective = ContractNoticeManagementPerspectiveEnum.Default,
                                           System.String popupModelKey = null,
                                           System.String allWords2Search = null,
                                           System.Int32? pageNumber = null,
                                           System.Int64? startIdx = null,
                                           System.Int64? endIdx = null,
                                           System.Int32? currentPagingStyle = null,
                                           System.Boolean? displayAdvancedParams = null,
                                           global::AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract? orderParam = null,
                                           System.Boolean? searchExecuted = null,
                                           System.String requestReference = null,
                                           System.String requestName = null,
                                           System.String requestDescription = null,
                                           System.String mainCategory = null,
                                           System.String mainCategoryText = null,
                                           System.String region = null,
                                           System.Int32? requestStatus = null,
                                           System.String market = null,
                                           System.String publishDateFrom = null,
                                           System.String publishDateTo = null,
                                           System.String repliesDeadlineFrom = null,
                                           System.String repliesDeadlineTo = null,
                                           System.String publishDateDrFrom = null,
                                           System.String publishDateDrTo = null,
                                           System.String publishDateJoueFrom = null,
                                           System.String publishDateJoueTo = null,
                                           System.String estimatedOpeningDateFrom = null,
                                           System.String estimatedOpeningDateTo = null)
        {
            // The arguments are captured in fields before the storage check, so they are held even
            // when model storage is off. ProcessSaveSearchAjaxBoundArguments reads them later from
            // these fields, not from the parameters.
            this._currentPerspective = perspective;
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxRequestReference = requestReference;
            this._saveSearchAjaxRequestName = requestName;
            this._saveSearchAjaxRequestDescription = requestDescription;
            this._saveSearchAjaxMainCategory = mainCategory;
            this._saveSearchAjaxMainCategoryText = mainCategoryText;
            this._saveSearchAjaxRegion = region;
            this._saveSearchAjaxRequestStatus = requestStatus;
            this._saveSearchAjaxMarket = market;
            // Each date bound is parsed with DateTime.TryParse, which uses the current culture. A
            // null, empty or unparsable string gives a null bound rather than an error. For
            // example, publishDateFrom = null makes TryParse return false, so the field becomes
            // null.
            System.DateTime parsedpublishDateFromValue;
            if (System.DateTime.TryParse(publishDateFrom, out parsedpublishDateFromValue))
            {
                this._saveSearchAjaxPublishDateFrom = parsedpublishDateFromValue;
            }
            else
            {
                this._saveSearchAjaxPublishDateFrom = default(System.DateTime?);
            }

            // Same parse-or-null rule as the bound above. The From and To values are parsed
            // independently, so nothing checks that From is earlier than To.
            System.DateTime parsedpublishDateToValue;
            if (System.DateTime.TryParse(publishDateTo, out parsedpublishDateToValue))
            {
                this._saveSearchAjaxPublishDateTo = parsedpublishDateToValue;
            }
            else
            {
                this._saveSearchAjaxPublishDateTo = default(System.DateTime?);
            }

            // The replies-deadline range follows the same pattern. A string that fails to parse
            // silently clears that bound instead of keeping any earlier value.
            System.DateTime parsedrepliesDeadlineFromValue;
            if (System.DateTime.TryParse(repliesDeadlineFrom, out parsedrepliesDeadlineFromValue))
            {
                this._saveSearchAjaxRepliesDeadlineFrom = parsedrepliesDeadlineFromValue;
            }
            else
            {
                this._saveSearchAjaxRepliesDeadlineFrom = default(System.DateTime?);
            }

            System.DateTime parsedrepliesDeadlineToValue;
            if (System.DateTime.TryParse(repliesDeadlineTo, out parsedrepliesDeadlineToValue))
            {
                this._saveSearchAjaxRepliesDeadlineTo = parsedrepliesDeadlineToValue;
            }
            else
            {
                this._saveSearchAjaxRepliesDeadlineTo = default(System.DateTime?);
            }

            // The Dr and Joue publish-date pairs are handled exactly like the main publish-date
            // pair, each bound becoming null on a failed parse.
            System.DateTime parsedpublishDateDrFromValue;
            if (System.DateTime.TryParse(publishDateDrFrom, out parsedpublishDateDrFromValue))
            {
                this._saveSearchAjaxPublishDateDrFrom = parsedpublishDateDrFromValue;
            }
            else
            {
                this._saveSearchAjaxPublishDateDrFrom = default(System.DateTime?);
            }

            System.DateTime parsedpublishDateDrToValue;
            if (System.DateTime.TryParse(publishDateDrTo, out parsedpublishDateDrToValue))
            {
                this._saveSearchAjaxPublishDateDrTo = parsedpublishDateDrToValue;
            }
            else
            {
                this._saveSearchAjaxPublishDateDrTo = default(System.DateTime?);
            }

            System.DateTime parsedpublishDateJoueFromValue;
            if (System.DateTime.TryParse(publishDateJoueFrom, out parsedpublishDateJoueFromValue))
            {
                this._saveSearchAjaxPublishDateJoueFrom = parsedpublishDateJoueFromValue;
            }
            else
            {
                this._saveSearchAjaxPublishDateJoueFrom = default(System.DateTime?);
            }

            System.DateTime parsedpublishDateJoueToValue;
            if (System.DateTime.TryParse(publishDateJoueTo, out parsedpublishDateJoueToValue))
            {
                this._saveSearchAjaxPublishDateJoueTo = parsedpublishDateJoueToValue;
            }
            else
            {
                this._saveSearchAjaxPublishDateJoueTo = default(System.DateTime?);
            }

            // The estimated-opening-date range is the last pair parsed. All ten date fields are
            // set on every call, either to the parsed value or to null.
            System.DateTime parsedestimatedOpeningDateFromValue;
            if (System.DateTime.TryParse(estimatedOpeningDateFrom, out parsedestimatedOpeningDateFromValue))
            {
                this._saveSearchAjaxEstimatedOpeningDateFrom = parsedestimatedOpeningDateFromValue;
            }
            else
            {
                this._saveSearchAjaxEstimatedOpeningDateFrom = default(System.DateTime?);
            }

            System.DateTime parsedestimatedOpeningDateToValue;
            if (System.DateTime.TryParse(estimatedOpeningDateTo, out parsedestimatedOpeningDateToValue))
            {
                this._saveSearchAjaxEstimatedOpeningDateTo = parsedestimatedOpeningDateToValue;
            }
            else
            {
                this._saveSearchAjaxEstimatedOpeningDateTo = default(System.DateTime?);
            }

            // Binding must come before UpdateCurrentContextUrl so that the stored URL reflects the
            // newly bound criteria. When storage is disabled, the model is left untouched and only
            // the fields hold the values.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is what an AJAX caller receives whenever the credit or before-action
            // check refuses the request. Only the non-AJAX branches replace it with a view.
            ActionResult ar = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix. The prefixed key is
            // used only when crediting after success.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The Internal method produces the real result. The after-action meta-action
                    // then runs whether or not the action succeeded, and crediting depends only on
                    // IsActionSuccesful.
                    ar = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.SaveSearchAjax", "ContractNoticeManagement", "BusinessLine");
                    }
                }
                else
                {
                    // A refused before-action adds a message rather than throwing. A non-AJAX
                    // request rebuilds the page elements and renders ViewName with the current
                    // Model, so the message can be shown.
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        ar = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With too few credits, the pipeline is skipped entirely: no before or after
                // meta-action runs and nothing is credited. The response then follows the same
                // AJAX versus non-AJAX split as a refused before-action.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    ar = View(ViewName, Model);
                }
            }

            return ar;
        }

        /// <summary>
        /// This overload forwards to the full action with the Default perspective and null for all
        /// 27 remaining arguments. Because of that, a stored model loses every bound search
        /// criterion when this path runs with storage enabled.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return this.SaveSearchAjax(ContractNoticeManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Copies each captured field onto the model, including nulls, so an omitted argument
        /// clears the matching criterion rather than keeping its old value. Most values go under
        /// SearchCriteria, while PageNumber, CurrentPagingStyle, DisplayAdvancedParams,
        /// SearchExecuted and MainCategoryText sit on the model itself. Overrides that need extra
        /// binding should still set these values.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.RequestReference.Value = this._saveSearchAjaxRequestReference;
            this.Model.SearchCriteria.Value.RequestName.Value = this._saveSearchAjaxRequestName;
            this.Model.SearchCriteria.Value.RequestDescription.Value = this._saveSearchAjaxRequestDescription;
            this.Model.SearchCriteria.Value.MainCategory.Value = this._saveSearchAjaxMainCategory;
            this.Model.MainCategoryText.Value = this._saveSearchAjaxMainCategoryText;
            this.Model.SearchCriteria.Value.Region.Value = this._saveSearchAjaxRegion;
            this.Model.SearchCriteria.Value.RequestStatus.Value = this._saveSearchAjaxRequestStatus;
            this.Model.SearchCriteria.Value.Market.Value = this._saveSearchAjaxMarket;
            // The date fields were already reduced to DateTime? during parsing, so an unparsable
            // input reaches the model as a null bound.
            this.Model.SearchCriteria.Value.PublishDateFrom.Value = this._saveSearchAjaxPublishDateFrom;
            this.Model.SearchCriteria.Value.PublishDateTo.Value = this._saveSearchAjaxPublishDateTo;
            this.Model.SearchCriteria.Value.RepliesDeadlineFrom.Value = this._saveSearchAjaxRepliesDeadlineFrom;
            this.Model.SearchCriteria.Value.RepliesDeadlineTo.Value = this._saveSearchAjaxRepliesDeadlineTo;
            this.Model.SearchCriteria.Value.PublishDateDrFrom.Value = this._saveSearchAjaxPublishDateDrFrom;
            this.Model.SearchCriteria.Value.PublishDateDrTo.Value = this._saveSearchAjaxPublishDateDrTo;
            this.Model.SearchCriteria.Value.PublishDateJoueFrom.Value = this._saveSearchAjaxPublishDateJoueFrom;
            this.Model.SearchCriteria.Value.PublishDateJoueTo.Value = this._saveSearchAjaxPublishDateJoueTo;
            this.Model.SearchCriteria.Value.EstimatedOpeningDateFrom.Value = this._saveSearchAjaxEstimatedOpeningDateFrom;
            this.Model.SearchCriteria.Value.EstimatedOpeningDateTo.Value = this._saveSearchAjaxEstimatedOpeningDateTo;
        }

        /// <summary>
        /// Runs the same credit, meta-action and view pipeline as SaveSearchAjax, under its own
        /// action name and credit keys, but takes only the free-text words and the
        /// advanced-parameters flag.
        /// </summary>
        [AcceptVerbs(global::System.Web.Mvc.HttpVerbs.Get | global::System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(global::AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementPerspectiveEnum? perspective = ContractNoticeManagementPerspectiveEnum.Default,
                                            System.String allWords2Search = null,
                                            System.Boolean? displayAdvancedParams = null)
        {
            // The perspective is shared with the other actions through _currentPerspective, while
            // the two quick-search values are kept in their own fields. The same field names can
            // therefore be reused per action without collisions.
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult ar = new EmptyResult();
            // Gating mirrors SaveSearchAjax. The credit check happens first, the before-action
            // meta-action decides whether QuickSearchAjaxInternal runs, and crediting happens only
            // after a successful action.
            if (this.HasCreditsToPerformAction("ContractNoticeManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    ar = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ContractNoticeManagement.QuickSearchAjax", "ContractNoticeManagement", "BusinessLine");
                    }
                }
                else
                {
                    // On refusal, the message is added and non-AJAX requests re-render the full
                    // view, while AJAX callers get the initial EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        ar = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    ar = View(ViewName, Model);
                }
            }

            return ar;
        }

        /// <summary>
        /// Forwards with the Default perspective and null for both values, so with storage enabled
        /// the free-text words and the advanced flag are cleared.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return this.QuickSearchAjax(ContractNoticeManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Unlike the save-search binding, only these two model values are overwritten. Paging,
        /// ordering, dates and the other criteria already in the stored model stay as they were.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
    }
}
