/*
 * Takes the values ASP.NET MVC binds for the save, quick and advanced search Ajax actions of the
 * procedure reply bulk action screen and copies them onto the controller's Model and its search
 * criteria. Each action first stores its arguments in per-action fields, parsing the advanced
 * search date strings into nullable dates. It then applies those fields through its
 * Process...BoundArguments method: directly when model storage is enabled, or as a step handed to
 * InitializeModel when no model exists yet. Finally a shared sequence runs: credit check,
 * before-action meta action, the Internal worker, after-action meta action, and crediting on
 * success.
 */
#region using
using System;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.Common;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Interfaces;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Domain;
using Fenlalio.Translator.Services.Contracts.Generated;
using Fenlalio.BI.MvcLib;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Providers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Files;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.BI.MvcLib.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
    {
        /// <summary>
        /// Receives the arguments bound by ASP.NET MVC and copies them to the Model
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Copies the fields captured for the save search action. The SearchCriteria casts
            // below require Model.SearchCriteria.Value to be an instance of the cast type, or the
            // cast throws InvalidCastException.
            Model.DocUniqueIdentifier.Value = _saveSearchAjaxDocUniqueIdentifier;
            ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            // Paging and display flags live on the model itself, while StartIdx, EndIdx and the
            // filters below live on the search criteria object.
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.Value = _saveSearchAjaxStartIdx;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = _saveSearchAjaxOrderParam;
            // Each filter is copied whether or not it was supplied, so a null field clears any
            // value the criteria held before.
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier.Value = _saveSearchAjaxUniqueIdentifier;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplyReference.Value = _saveSearchAjaxReplyReference;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.Value = _saveSearchAjaxName;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestUniqueIdentifier.Value = _saveSearchAjaxRequestUniqueIdentifier;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestName.Value = _saveSearchAjaxRequestName;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OpportunityType.Value = _saveSearchAjaxOpportunityType;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplySubmissionDeadlineFrom.Value = _saveSearchAjaxReplySubmissionDeadlineFrom;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplySubmissionDeadlineTo.Value = _saveSearchAjaxReplySubmissionDeadlineTo;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplyType.Value = _saveSearchAjaxReplyType;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BuyerCompany.Value = _saveSearchAjaxBuyerCompany;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).SubmissionDateFrom.Value = _saveSearchAjaxSubmissionDateFrom;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).SubmissionDateTo.Value = _saveSearchAjaxSubmissionDateTo;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState.Value = _saveSearchAjaxBaseState;
        }

        /// <summary>
        /// Both GET and POST are accepted, so a quick search can come from a plain link or from a
        /// posted form.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(ProcedureReplyManagementBulkActionPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, bool? displayAdvancedParams)
        {
            
            
            // Stored before any model work so InitializeModel and the later steps see the
            // perspective of this request.
            _currentPerspective = perspective;

            // The bound arguments are kept in fields rather than applied at once, because the copy
            // into Model happens later inside ProcessQuickSearchAjaxBoundArguments, which takes no
            // parameters.
            _quickSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // With model storage enabled the model is expected to exist already, so the arguments
            // are applied to it directly and the context URL is refreshed to match.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
                
            }

            // The copy step runs here only when storage is disabled and no model exists; with
            // storage disabled and a model already present, neither branch applies the fields.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue) {
                     _currentPerspective = perspective;
                }
                // The copy method is passed as a delegate, so the bound values are applied as part
                // of building the new model.
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);

                // The page name comes from the screen label lookup for ScreenCode, with "Procedure
                // reply Bulk Action" as the sentence passed along with it.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure reply Bulk Action"))
                ;
                
                            }

            // Stays an EmptyResult for Ajax requests that fail the credit check or the
            // before-action meta action, so such callers get an empty body and only the queued
            // message.
            ActionResult result = new EmptyResult();

            // The credit key is the controller and action name, without the screen code that the
            // crediting call adds later.
            if (HasCreditsToPerformAction("ProcedureReplyManagementBulkAction.QuickSearchAjax"))
            {

                // A false return from the before-action meta action skips the worker and the
                // after-action step entirely.
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    // The after-action meta action runs before the success check, so it runs even
                    // when the worker's action did not succeed.
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after a successful action, under a key prefixed
                        // with the screen code, for example ScreenCode "S1" gives
                        // "S1.ProcedureReplyManagementBulkAction.QuickSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureReplyManagementBulkAction.QuickSearchAjax",
                                                                          "ProcedureReplyManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // A non-Ajax request needs a full page, so the elements are initialized and
                    // the screen view is rendered with the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result =  View(ViewName, Model);
                    }
                }

            }
            else
            {
                // When credits are short, none of the action's meta steps or worker run; only the
                // message is queued.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // Elements are initialized before View so the rendered page has what it needs.
                    InitializeElements();
                result = View(ViewName, Model);
                }
            }

            // The result is whatever the worker returned, an EmptyResult, or the full view on a
            // non-Ajax failure.
            return result;
        }

        /// <summary>
        /// Receives the arguments bound by ASP.NET MVC and copies them to the Model
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // A quick search sets only these three values; paging, ordering and every indexed
            // filter on the model keep their previous values.
            Model.DocUniqueIdentifier.Value = _quickSearchAjaxDocUniqueIdentifier;
            ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            // The nullable flag is copied as bound, so an absent parameter sets it to null.
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Dates arrive as strings rather than DateTime so a blank or malformed value can be turned
        /// into null here instead of failing model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(ProcedureReplyManagementBulkActionPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureReplyIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string replyReference, string name, string requestUniqueIdentifier, string createDateFrom, string createDateTo, string requestName, string opportunityType, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, ReplyTypeDataContract? replyType, string buyerCompany, string submissionDateFrom, string submissionDateTo, ReplyStateDataContract? baseState)
        {
            
            
             // Same capture, storage and initialization flow as QuickSearchAjax, with the full set
             // of paging, ordering and filter arguments.
             _currentPerspective = perspective;

            _advancedSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            // Paging arguments are nullable; a request without them stores null and the copy step
            // later writes null into the model.
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // The enum arguments use data contract types bound by MVC, and an absent value binds
            // as null.
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxReplyReference = replyReference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;
            // Each date string is parsed with DateTime.TryParse under the current culture; null,
            // empty or unparseable text such as "abc" gives false and the field becomes null
            // instead of raising an error.
            DateTime tmpCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out tmpCreateDateFrom))
            {
                _advancedSearchAjaxCreateDateFrom = tmpCreateDateFrom;
            }
            else
            {
                // Resetting to null matters because the field may still hold a value from an
                // earlier call on the same controller instance.
                _advancedSearchAjaxCreateDateFrom = null;
            }
            // Same parse-or-null rule as the create-date lower bound.
            DateTime tmpCreateDateTo;
            if (DateTime.TryParse(createDateTo, out tmpCreateDateTo))
            {
                _advancedSearchAjaxCreateDateTo = tmpCreateDateTo;
            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            _advancedSearchAjaxRequestName = requestName;
            _advancedSearchAjaxOpportunityType = opportunityType;
            // Deadline bounds follow the same parse-or-null rule, so the range can be open at
            // either end.
            DateTime tmpReplySubmissionDeadlineFrom;
            if (DateTime.TryParse(replySubmissionDeadlineFrom, out tmpReplySubmissionDeadlineFrom))
            {
                _advancedSearchAjaxReplySubmissionDeadlineFrom = tmpReplySubmissionDeadlineFrom;
            }
            else
            {
                _advancedSearchAjaxReplySubmissionDeadlineFrom = null;
            }
            DateTime tmpReplySubmissionDeadlineTo;
            // A malformed upper bound leaves the range open at the top, while a valid lower bound
            // is still applied.
            if (DateTime.TryParse(replySubmissionDeadlineTo, out tmpReplySubmissionDeadlineTo))
            {
                _advancedSearchAjaxReplySubmissionDeadlineTo = tmpReplySubmissionDeadlineTo;
            }
            else
            {
                _advancedSearchAjaxReplySubmissionDeadlineTo = null;
            }
            _advancedSearchAjaxReplyType = replyType;
            _advancedSearchAjaxBuyerCompany = buyerCompany;
            // Submission date bounds use the same parse-or-null rule as the other date ranges.
            DateTime tmpSubmissionDateFrom;
            if (DateTime.TryParse(submissionDateFrom, out tmpSubmissionDateFrom))
            {
                _advancedSearchAjaxSubmissionDateFrom = tmpSubmissionDateFrom;
            }
            else
            {
                _advancedSearchAjaxSubmissionDateFrom = null;
            }
            DateTime tmpSubmissionDateTo;
            if (DateTime.TryParse(submissionDateTo, out tmpSubmissionDateTo))
            {
                _advancedSearchAjaxSubmissionDateTo = tmpSubmissionDateTo;
            }
            else
            {
                _advancedSearchAjaxSubmissionDateTo = null;
            }
            // Reply state is bound as a nullable enum, so it needs no parsing.
            _advancedSearchAjaxBaseState = baseState;

            // With model storage enabled, all captured fields, including parsed dates, are written
            // to the existing model at once.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
                
            }

            // Without storage a missing model is built with the advanced search values applied by
            // the delegate.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue) {
                     _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);

                // Uses the same page-name lookup as the quick search action.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure reply Bulk Action"))
                ;
                
                            }

            // Same default as the quick search: Ajax failures return an empty result.
            ActionResult result = new EmptyResult();

            // This action has its own credit key, so quick and advanced searches are checked and
            // counted separately.
            if (HasCreditsToPerformAction("ProcedureReplyManagementBulkAction.AdvancedSearchAjax"))
            {

                // The meta action name matches the action name used for both the before and after
                // hooks.
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    // Crediting depends on IsActionSuccesful after the worker and after-action
                    // meta action have both run.
                    if (IsActionSuccesful())
                    {
                        // The view action is credited under the screen code, controller and
                        // action, with the business line category.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureReplyManagementBulkAction.AdvancedSearchAjax",
                                                                          "ProcedureReplyManagementBulkAction", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is queued in both the Ajax and non-Ajax cases; only
                    // non-Ajax requests get a rendered view.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result =  View(ViewName, Model);
                    }
                }

            }
            else
            {
                // Credit shortage behaves the same as in the quick search: a message, plus a view
                // only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                result = View(ViewName, Model);
                }
            }

            // Returns the worker's result when the action ran, otherwise the default or the view.
            return result;
        }

        /// <summary>
        /// Receives the arguments bound by ASP.NET MVC and copies them to the Model
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            // Writes every captured advanced search field, so unsent filters overwrite earlier
            // criteria with null.
            Model.DocUniqueIdentifier.Value = _advancedSearchAjaxDocUniqueIdentifier;
            ((Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase)Model.SearchCriteria.Value).AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            // Page number and paging style are set on the model, while the index window StartIdx
            // and EndIdx go to the criteria.
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.Value = _advancedSearchAjaxStartIdx;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            // Whether advanced parameters are shown is copied as bound, even when null.
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = _advancedSearchAjaxOrderParam;
            // SearchExecuted is copied as sent, so the caller decides whether the model is marked
            // as having run a search.
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier.Value = _advancedSearchAjaxUniqueIdentifier;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplyReference.Value = _advancedSearchAjaxReplyReference;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.Value = _advancedSearchAjaxName;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestUniqueIdentifier.Value = _advancedSearchAjaxRequestUniqueIdentifier;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestName.Value = _advancedSearchAjaxRequestName;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OpportunityType.Value = _advancedSearchAjaxOpportunityType;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplySubmissionDeadlineFrom.Value = _advancedSearchAjaxReplySubmissionDeadlineFrom;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplySubmissionDeadlineTo.Value = _advancedSearchAjaxReplySubmissionDeadlineTo;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).ReplyType.Value = _advancedSearchAjaxReplyType;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BuyerCompany.Value = _advancedSearchAjaxBuyerCompany;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).SubmissionDateFrom.Value = _advancedSearchAjaxSubmissionDateFrom;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).SubmissionDateTo.Value = _advancedSearchAjaxSubmissionDateTo;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState.Value = _advancedSearchAjaxBaseState;
        }
    }
}
