/*
 * Implements two search actions for the procedure reply management screen, and both follow the
 * same path. Each action first copies its request arguments into controller fields, turning date
 * strings into nullable dates. It then writes those fields onto the model, either directly when
 * model storage is enabled or through a delegate handed to InitializeModel when no model exists
 * yet. After that it checks credits, runs the before-action meta action, the Internal method and
 * the after-action meta action, and charges credits only on success. The fields are the only link
 * between an action and its Process...BoundArguments method, so they must be assigned before that
 * method runs.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.MVC;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Proxies;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.General;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts.Messages;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Configuration;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for the ProcedureReplyManagement controller Contains all methods for action results that are auto generated
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {

        /// <summary>
        /// Action result for SaveSearchAjax.
        /// </summary>
        /// <returns>Either AjaxResult with CacheResult representing the model for SaveSearchAjaxController or view of the current controller.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum? perspective, string popupModelKey, string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string replyReference, string name, string requestUniqueIdentifier, string createDateFrom, string createDateTo, string requestName, string opportunityType, string replySubmissionDeadlineFrom, string replySubmissionDeadlineTo, AlneDex.Services.Marketplace.Contracts.Tendering.ReplyTypeDataContract? replyType, string buyerCompany, string submissionDateFrom, string submissionDateTo, AlneDex.Services.Marketplace.Contracts.Tendering.ReplyStateDataContract? baseState) 
        { 
            // The argument is stored even when it is null; the parameterless overload is what
            // supplies Default.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _saveSearchAjaxReplyReference = replyReference;
            _saveSearchAjaxName = name;
            _saveSearchAjaxRequestUniqueIdentifier = requestUniqueIdentifier;
            
            // Each date criterion arrives as text and goes through DateTime.TryParse, which reads
            // it in the current culture. Null, empty or unreadable text such as "abc" becomes a
            // null criterion instead of a model binding error.
            DateTime createDateFromParsed;
            if (DateTime.TryParse(createDateFrom, out createDateFromParsed))
            {
                _saveSearchAjaxCreateDateFrom = createDateFromParsed;
            }
            else
            {
                _saveSearchAjaxCreateDateFrom = null;
            }
            
            DateTime createDateToParsed;
            if (DateTime.TryParse(createDateTo, out createDateToParsed))
            {
                _saveSearchAjaxCreateDateTo = createDateToParsed;
            }
            else
            {
                _saveSearchAjaxCreateDateTo = null;
            }
            _saveSearchAjaxRequestName = requestName;
            _saveSearchAjaxOpportunityType = opportunityType;
            
            DateTime replySubmissionDeadlineFromParsed;
            if (DateTime.TryParse(replySubmissionDeadlineFrom, out replySubmissionDeadlineFromParsed))
            {
                _saveSearchAjaxReplySubmissionDeadlineFrom = replySubmissionDeadlineFromParsed;
            }
            else
            {
                _saveSearchAjaxReplySubmissionDeadlineFrom = null;
            }
            
            DateTime replySubmissionDeadlineToParsed;
            if (DateTime.TryParse(replySubmissionDeadlineTo, out replySubmissionDeadlineToParsed))
            {
                _saveSearchAjaxReplySubmissionDeadlineTo = replySubmissionDeadlineToParsed;
            }
            else
            {
                _saveSearchAjaxReplySubmissionDeadlineTo = null;
            }
            _saveSearchAjaxReplyType = replyType;
            _saveSearchAjaxBuyerCompany = buyerCompany;
            
            DateTime submissionDateFromParsed;
            if (DateTime.TryParse(submissionDateFrom, out submissionDateFromParsed))
            {
                _saveSearchAjaxSubmissionDateFrom = submissionDateFromParsed;
            }
            else
            {
                _saveSearchAjaxSubmissionDateFrom = null;
            }
            
            DateTime submissionDateToParsed;
            if (DateTime.TryParse(submissionDateTo, out submissionDateToParsed))
            {
                _saveSearchAjaxSubmissionDateTo = submissionDateToParsed;
            }
            else
            {
                _saveSearchAjaxSubmissionDateTo = null;
            }
            _saveSearchAjaxBaseState = baseState;
            
            // With model storage enabled, the model is expected to exist already. The bound
            // arguments are applied to it right away and the context URL is refreshed so it
            // reflects the new search state.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // Without model storage, the model is built only when none exists yet. The
            // argument-applying method is passed as a delegate rather than called here, because
            // this.Model is still null at this point.
            if (!this.ModelStorageEnabled)
            {
                if (Model == null) 
                {
                    if (!_currentPerspective.HasValue)
                    {
                        _currentPerspective = perspective;
                    }
                    InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                    // The page title is looked up as a screen label for ScreenCode, with the
                    // English text as its key. It is set only when the model is created on this
                    // path.
                    this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Replies Management"));
                }
            }
            
            // An Ajax request that fails either check below returns this empty result. The
            // user-facing message is then carried only by what the base class records.
            ActionResult result = new EmptyResult();
            // This only checks the balance; the actual charge happens later, and only after the
            // action has succeeded.
            if (HasCreditsToPerformAction("ProcedureReplyManagement.SaveSearchAjax"))
            {
                // A false result from the before-action meta action skips SaveSearchAjaxInternal
                // and the after-action meta action entirely.
                if (base.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    base.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    // Credits are charged only when the base class reports success, so a failed
                    // search costs nothing. The charge key is prefixed with ScreenCode: for a
                    // ScreenCode of "X" it becomes "X.ProcedureReplyManagement.SaveSearchAjax",
                    // while the check above used the key without the prefix.
                    if (base.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagement.SaveSearchAjax", "ProcedureReplyManagement", "BusinessLine");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // A full-page request still gets the screen back, with its elements
                    // initialized first so the view can render the added message. An Ajax request
                    // gets the empty result instead.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Action result for SaveSearchAjax.
        /// </summary>
        /// <returns>Either AjaxResult with CacheResult representing the model for SaveSearchAjaxController or view of the current controller.</returns>
        public ActionResult SaveSearchAjax() 
        {
            // Calls the full overload with the Default perspective and null for every other
            // argument. Every date therefore fails to parse to null, and every search criterion
            // written by ProcessSaveSearchAjaxBoundArguments is cleared.
            return SaveSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Processes bound arguments for SaveSearchAjax.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Overwrites every search field with the stored value, including nulls, so an argument
            // missing from the request clears the earlier criterion rather than keeping it. This
            // requires Model and SearchCriteria.Value to be non-null. The method is virtual, so a
            // derived controller can change how arguments reach the model.
            this.Model.DocUniqueIdentifier.Value = _saveSearchAjaxDocUniqueIdentifier;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            // The page number lives on the model itself, while the start and end indexes belong to
            // SearchCriteria and travel with the criteria object.
            this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = _saveSearchAjaxUniqueIdentifier;
            this.Model.SearchCriteria.Value.ReplyReference.Value = _saveSearchAjaxReplyReference;
            this.Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            this.Model.SearchCriteria.Value.RequestUniqueIdentifier.Value = _saveSearchAjaxRequestUniqueIdentifier;
            // These fields already hold the parsed dates, or null when parsing failed, so the
            // model never receives raw date text.
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
            this.Model.SearchCriteria.Value.RequestName.Value = _saveSearchAjaxRequestName;
            this.Model.SearchCriteria.Value.OpportunityType.Value = _saveSearchAjaxOpportunityType;
            this.Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.Value = _saveSearchAjaxReplySubmissionDeadlineFrom;
            this.Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.Value = _saveSearchAjaxReplySubmissionDeadlineTo;
            this.Model.SearchCriteria.Value.ReplyType.Value = _saveSearchAjaxReplyType;
            this.Model.SearchCriteria.Value.BuyerCompany.Value = _saveSearchAjaxBuyerCompany;
            this.Model.SearchCriteria.Value.SubmissionDateFrom.Value = _saveSearchAjaxSubmissionDateFrom;
            this.Model.SearchCriteria.Value.SubmissionDateTo.Value = _saveSearchAjaxSubmissionDateTo;
            // The reply state filter is the last criterion applied. Any model field not assigned
            // here keeps the value it already had.
            this.Model.SearchCriteria.Value.BaseState.Value = _saveSearchAjaxBaseState;
        }

        /// <summary>
        /// Action result for QuickSearchAjax.
        /// </summary>
        /// <returns>Either AjaxResult with CacheResult representing the model for QuickSearchAjaxController or view of the current controller.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum? perspective, string docUniqueIdentifier, string allWords2Search, bool? displayAdvancedParams) 
        { 
            // The quick search keeps only the perspective, document identifier, free-text words
            // and the advanced-parameters flag; it takes no other search criteria.
            _currentPerspective = perspective;
            _quickSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            
            // Same rule as the full search: with storage enabled, the existing model is updated
            // immediately and the context URL is refreshed.
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            if (!this.ModelStorageEnabled)
            {
                // The model is created only when absent, with ProcessQuickSearchAjaxBoundArguments
                // passed as the delegate that applies the three quick-search values.
                if (Model == null) 
                {
                    if (!_currentPerspective.HasValue)
                    {
                        _currentPerspective = perspective;
                    }
                    InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                    this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Replies Management"));
                }
            }
            
            ActionResult result = new EmptyResult();
            // Quick search has its own credit key, so it is checked and charged separately from
            // the full saved search.
            if (HasCreditsToPerformAction("ProcedureReplyManagement.QuickSearchAjax"))
            {
                if (base.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal runs between the two meta actions, exactly as in the
                    // full search.
                    result = QuickSearchAjaxInternal();
                    base.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    // The ScreenCode-prefixed key is charged only when the base class reports that
                    // the action succeeded.
                    if (base.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureReplyManagement.QuickSearchAjax", "ProcedureReplyManagement", "BusinessLine");
                    }
                }
                else
                {
                    base.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    // On failure, only full-page requests re-render the view; Ajax requests get
                    // the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                base.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Action result for QuickSearchAjax.
        /// </summary>
        /// <returns>Either AjaxResult with CacheResult representing the model for QuickSearchAjaxController or view of the current controller.</returns>
        public ActionResult QuickSearchAjax() 
        {
            // Calls the full overload with the Default perspective and null for the other three
            // arguments. This clears the document identifier, the search words and the
            // advanced-parameters flag.
            return QuickSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementPerspectiveEnum.Default, null, null, null);
        }

        /// <summary>
        /// Processes bound arguments for QuickSearchAjax.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Only three model fields are written here. Every other criterion, such as dates,
            // reply type or paging, keeps whatever the model already held, unlike
            // ProcessSaveSearchAjaxBoundArguments, which overwrites them all.
            this.Model.DocUniqueIdentifier.Value = _quickSearchAjaxDocUniqueIdentifier;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
    }
}
