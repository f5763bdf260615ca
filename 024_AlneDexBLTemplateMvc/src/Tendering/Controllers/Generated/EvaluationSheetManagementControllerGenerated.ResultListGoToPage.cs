/*
 * Four POST actions for the evaluation-sheet management screen live here: going to a page of
 * results, resetting the search, saving the search and running a quick search. Each action first
 * copies its bound arguments into per-action fields and turns the two date strings into nullable
 * dates. It then either writes those fields into the existing Model right away (when model storage
 * is enabled) or builds a new Model and passes the matching Process…BoundArguments method as the
 * callback that applies them. After that, a credit check and a before-action meta action decide
 * whether the …Internal method runs; after it the after-action meta action runs, and a successful
 * action records a credit view. The parameterless overloads forward the Default perspective with
 * empty values.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Config;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// <p>Title: EvaluationSheetManagementControllerGenerated class.</p>
    /// <p>Description: Overrides the BusinessLineManagementControllerBase.</p>
    /// </summary>
    public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
    {
        /// <summary>
        /// An action method to be called
        /// </summary>
        /// <param name="perspective">Parameter to determine the flow of
        /// the action</param>
        /// <param name="docUniqueIdentifier">docUniqueIdentifier of bound argument</param>
        /// <param name="allWords2Search">allWords2Search of bound argument</param>
        /// <param name="pageNumber">pageNumber of bound argument</param>
        /// <param name="startIdx">startIdx of bound argument</param>
        /// <param name="endIdx">endIdx of bound argument</param>
        /// <param name="currentPagingStyle">currentPagingStyle of bound argument</param>
        /// <param name="displayAdvancedParams">displayAdvancedParams of bound argument</param>
        /// <param name="orderParam">orderParam of bound argument</param>
        /// <param name="searchExecuted">searchExecuted of bound argument</param>
        /// <param name="uniqueIdentifier">uniqueIdentifier of bound argument</param>
        /// <param name="name">name of bound argument</param>
        /// <param name="createDateFrom">createDateFrom of bound argument</param>
        /// <param name="createDateTo">createDateTo of bound argument</param>
        /// <returns>ActionResult</returns>
        [AcceptVerbs("POST")]
        public ActionResult ResultListGoToPage(EvaluationSheetManagementPerspectiveEnum? perspective,
            string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx,
            int? currentPagingStyle, bool? displayAdvancedParams, EvaluationSheetIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted,
            string uniqueIdentifier, string name, string createDateFrom, string createDateTo)
        {
            // The perspective goes into a shared controller field before anything else, so that
            // InitializeModel and the later steps can read it.
            _currentPerspective = perspective;
            // The arguments are held in fields, not written straight to the Model, because the
            // Model may not exist yet. ProcessResultListGoToPageBoundArguments reads these fields
            // later, whether it is called directly or as the InitializeModel callback.
            _resultListGoToPageDocUniqueIdentifier = docUniqueIdentifier;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageUniqueIdentifier = uniqueIdentifier;
            _resultListGoToPageName = name;
            DateTime _resultListGoToPageCreateDateFromtemp;
            // TryParse uses the current culture and never throws. Null, empty or unreadable text
            // such as "abc" sets the field to null, which then clears the lower date bound in the
            // search criteria. Text the culture can parse becomes that DateTime.
            if (DateTime.TryParse(createDateFrom, out _resultListGoToPageCreateDateFromtemp))
                _resultListGoToPageCreateDateFrom = _resultListGoToPageCreateDateFromtemp;
            else
                _resultListGoToPageCreateDateFrom = null;
            DateTime _resultListGoToPageCreateDateTotemp;
            // The upper bound is parsed on its own. One bound can therefore be null while the
            // other is set, and nothing here checks that From comes before To.
            if (DateTime.TryParse(createDateTo, out _resultListGoToPageCreateDateTotemp))
                _resultListGoToPageCreateDateTo = _resultListGoToPageCreateDateTotemp;
            else
                _resultListGoToPageCreateDateTo = null;

            // This branch dereferences Model with no null check, so it relies on a stored model
            // already being present. The bound values overwrite it before the context URL is
            // refreshed.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }

            // With storage off, a model is built only when none exists. If storage is off and a
            // Model already exists, neither branch runs and the bound fields are not applied to
            // it.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                // This is the only action in this file that sets AvoidCallingInitTransaction
                // before initializing; the other three actions leave it as it is.
                AvoidCallingInitTransaction = true;
                InitializeModel(false, ProcessResultListGoToPageBoundArguments);
                // The title is set after InitializeModel because it writes to the newly created
                // Model. The label is looked up for the current ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
            }

            // EmptyResult is the fallback. An Ajax request that fails the credit or before-action
            // check returns it, and only a message is added.
            ActionResult __actionMethodResult__ = new EmptyResult();

            // When the credit check fails, the internal action never runs. The check uses the key
            // without the ScreenCode prefix, unlike the key passed to CreditViewAction below.
            if (HasCreditsToPerformAction(@"EvaluationSheetManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The order matters: the internal action produces the result, the after-action
                    // meta action runs next, and only then is success checked. A credit view is
                    // therefore recorded only after both steps and only when IsActionSuccesful
                    // reports true.
                    __actionMethodResult__ = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (IsActionSuccesful())
                    {
                        // The recorded key is ScreenCode joined with
                        // ".EvaluationSheetManagement.ResultListGoToPage". For example, a
                        // ScreenCode of X gives "X.EvaluationSheetManagement.ResultListGoToPage".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetManagement.ResultListGoToPage", "EvaluationSheetManagement", "BusinessLine");
                    }
                }
                else
                {
                    // A before-action veto skips the internal action entirely but still reports a
                    // message to the user.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
                    {
                        // Full page requests re-render the screen with the current Model after the
                        // elements are re-initialized. Ajax requests keep the EmptyResult.
                        InitializeElements();
                        __actionMethodResult__ = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the veto path, but with the insufficient-credits message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    __actionMethodResult__ = View(ViewName, Model);
                }
            }

            return __actionMethodResult__;
        }

        /// <summary>
        /// An action method to be called
        /// </summary>
        /// <returns>ActionResult</returns>
        public ActionResult ResultListGoToPage()
        {
            // Every search argument is null here, including both date strings. Those fail TryParse
            // and become null, so binding clears every criterion in the model.
            return ResultListGoToPage(EvaluationSheetManagementPerspectiveEnum.Default, null, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(EvaluationSheetIndexedSearchOrderParamDataContract?), default(bool?), null, null, null, null);
        }

        /// <summary>
        /// Process Bound Arguments of action ResultListGoToPage
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Every target is overwritten, including with null, so an omitted argument clears the
            // model value instead of keeping it. Lines that go through SearchCriteria.Value
            // require that wrapper to hold a non-null criteria object.
            Model.DocUniqueIdentifier.Value =  _resultListGoToPageDocUniqueIdentifier;
            Model.SearchCriteria.Value.AllWords2Search.Value =  _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value =  _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value =  _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value =  _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value =  _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value =  _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value =  _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value =  _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value =  _resultListGoToPageUniqueIdentifier;
            Model.SearchCriteria.Value.Name.Value =  _resultListGoToPageName;
            Model.SearchCriteria.Value.CreateDateFrom.Value =  _resultListGoToPageCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value =  _resultListGoToPageCreateDateTo;
        }

        /// <summary>
        /// An action method to be called
        /// </summary>
        /// <param name="perspective">Parameter to determine the flow of
        /// the action</param>
        /// <param name="docUniqueIdentifier">docUniqueIdentifier of bound argument</param>
        /// <returns>ActionResult</returns>
        [AcceptVerbs("POST")]
        public ActionResult ResetSearchAjax(EvaluationSheetManagementPerspectiveEnum? perspective,
            string docUniqueIdentifier)
        {
            // Only the perspective and document identifier are bound; this action takes no search
            // arguments.
            _currentPerspective = perspective;
            _resetSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;

            // Same precondition as the other actions: with storage on, Model must already exist
            // before it is written.
            if (ModelStorageEnabled)
            {
                ProcessResetSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The newly built model receives only DocUniqueIdentifier through the callback. Any
            // change to the search state has to come from ResetSearchAjaxInternal.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                // Unlike ResultListGoToPage, AvoidCallingInitTransaction is not set before this
                // initialization.
                InitializeModel(false, ProcessResetSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
            }

            ActionResult __actionMethodResult__ = new EmptyResult();

            if (HasCreditsToPerformAction(@"EvaluationSheetManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // After-action and credit-view steps follow in the same order as in
                    // ResultListGoToPage.
                    __actionMethodResult__ = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The credit-view key has the same ScreenCode-prefixed form, ending in
                        // ".ResetSearchAjax".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetManagement.ResetSearchAjax", "EvaluationSheetManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        __actionMethodResult__ = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    __actionMethodResult__ = View(ViewName, Model);
                }
            }

            return __actionMethodResult__;
        }

        /// <summary>
        /// An action method to be called
        /// </summary>
        /// <returns>ActionResult</returns>
        public ActionResult ResetSearchAjax()
        {
            // Forwards the Default perspective and a null identifier, so binding sets
            // DocUniqueIdentifier to null.
            return ResetSearchAjax(EvaluationSheetManagementPerspectiveEnum.Default, null);
        }

        /// <summary>
        /// Process Bound Arguments of action ResetSearchAjax
        /// </summary>
        protected virtual void ProcessResetSearchAjaxBoundArguments()
        {
            // This is the only value the reset binding touches; search criteria, paging and flags
            // keep whatever the Model already holds.
            Model.DocUniqueIdentifier.Value =  _resetSearchAjaxDocUniqueIdentifier;
        }

        /// <summary>
        /// An action method to be called
        /// </summary>
        /// <param name="perspective">Parameter to determine the flow of
        /// the action</param>
        /// <param name="popupModelKey">popupModelKey of bound argument</param>
        /// <param name="docUniqueIdentifier">docUniqueIdentifier of bound argument</param>
        /// <param name="allWords2Search">allWords2Search of bound argument</param>
        /// <param name="pageNumber">pageNumber of bound argument</param>
        /// <param name="startIdx">startIdx of bound argument</param>
        /// <param name="endIdx">endIdx of bound argument</param>
        /// <param name="currentPagingStyle">currentPagingStyle of bound argument</param>
        /// <param name="displayAdvancedParams">displayAdvancedParams of bound argument</param>
        /// <param name="orderParam">orderParam of bound argument</param>
        /// <param name="searchExecuted">searchExecuted of bound argument</param>
        /// <param name="uniqueIdentifier">uniqueIdentifier of bound argument</param>
        /// <param name="name">name of bound argument</param>
        /// <param name="createDateFrom">createDateFrom of bound argument</param>
        /// <param name="createDateTo">createDateTo of bound argument</param>
        /// <returns>ActionResult</returns>
        [AcceptVerbs("POST")]
        public ActionResult SaveSearchAjax(EvaluationSheetManagementPerspectiveEnum? perspective, string popupModelKey,
            string docUniqueIdentifier, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx,
            int? currentPagingStyle, bool? displayAdvancedParams, EvaluationSheetIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted,
            string uniqueIdentifier, string name, string createDateFrom, string createDateTo)
        {
            _currentPerspective = perspective;
            // popupModelKey is kept only in its field. ProcessSaveSearchAjaxBoundArguments does
            // not copy it into the model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            // The other arguments match ResultListGoToPage one for one and end up in the same
            // Model properties.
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
            _saveSearchAjaxName = name;
            DateTime _saveSearchAjaxCreateDateFromtemp;
            // Same date rule as above: unreadable or missing text becomes null, so the saved
            // criteria then carry no lower date bound.
            if (DateTime.TryParse(createDateFrom, out _saveSearchAjaxCreateDateFromtemp))
                _saveSearchAjaxCreateDateFrom = _saveSearchAjaxCreateDateFromtemp;
            else
                _saveSearchAjaxCreateDateFrom = null;
            DateTime _saveSearchAjaxCreateDateTotemp;
            // The upper bound is parsed on its own, with the same null fallback.
            if (DateTime.TryParse(createDateTo, out _saveSearchAjaxCreateDateTotemp))
                _saveSearchAjaxCreateDateTo = _saveSearchAjaxCreateDateTotemp;
            else
                _saveSearchAjaxCreateDateTo = null;

            // With storage enabled, the full set of criteria overwrites the stored model before
            // SaveSearchAjaxInternal runs. That method therefore sees the values from this
            // request.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without storage, the same values reach a newly built model through the callback. An
            // existing unstored model is left as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
            }

            ActionResult __actionMethodResult__ = new EmptyResult();

            if (HasCreditsToPerformAction(@"EvaluationSheetManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The internal save runs only after both the credit check and the
                    // before-action check succeed.
                    __actionMethodResult__ = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // A credit view is recorded only when the after-action meta action has run
                        // and the action reports success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetManagement.SaveSearchAjax", "EvaluationSheetManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        // Only full page requests render the view on a veto. Ajax callers get an
                        // EmptyResult with the failure message.
                        __actionMethodResult__ = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    __actionMethodResult__ = View(ViewName, Model);
                }
            }

            return __actionMethodResult__;
        }

        /// <summary>
        /// An action method to be called
        /// </summary>
        /// <returns>ActionResult</returns>
        public ActionResult SaveSearchAjax()
        {
            // The popup key and all criteria are null. With storage on, binding would reset every
            // listed model value to null or empty.
            return SaveSearchAjax(EvaluationSheetManagementPerspectiveEnum.Default, null, null, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(EvaluationSheetIndexedSearchOrderParamDataContract?), default(bool?), null, null, null, null);
        }

        /// <summary>
        /// Process Bound Arguments of action SaveSearchAjax
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Assignments mirror ProcessResultListGoToPageBoundArguments field for field. Null
            // arguments clear the corresponding model values, and SearchCriteria.Value must be
            // non-null.
            Model.DocUniqueIdentifier.Value =  _saveSearchAjaxDocUniqueIdentifier;
            Model.SearchCriteria.Value.AllWords2Search.Value =  _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value =  _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value =  _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value =  _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value =  _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value =  _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value =  _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value =  _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value =  _saveSearchAjaxUniqueIdentifier;
            Model.SearchCriteria.Value.Name.Value =  _saveSearchAjaxName;
            Model.SearchCriteria.Value.CreateDateFrom.Value =  _saveSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value =  _saveSearchAjaxCreateDateTo;
        }

        /// <summary>
        /// An action method to be called
        /// </summary>
        /// <param name="perspective">Parameter to determine the flow of
        /// the action</param>
        /// <param name="docUniqueIdentifier">docUniqueIdentifier of bound argument</param>
        /// <param name="allWords2Search">allWords2Search of bound argument</param>
        /// <param name="displayAdvancedParams">displayAdvancedParams of bound argument</param>
        /// <returns>ActionResult</returns>
        [AcceptVerbs("POST")]
        public ActionResult QuickSearchAjax(EvaluationSheetManagementPerspectiveEnum? perspective,
            string docUniqueIdentifier, string allWords2Search, bool? displayAdvancedParams)
        {
            // Quick search binds only the identifier, the free-text words and the
            // advanced-parameters flag; paging and the other criteria are not bound by this
            // action.
            _currentPerspective = perspective;
            _quickSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // Same storage rule: the stored Model must exist before binding writes into it.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // A new model is built only when storage is off and no Model exists; the quick-search
            // binding method is passed as the callback.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Evaluation Management"));
            }

            ActionResult __actionMethodResult__ = new EmptyResult();

            if (HasCreditsToPerformAction(@"EvaluationSheetManagement.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal produces the result that is returned, unless a later
                    // step replaces it. Only the failure branches below can replace it.
                    __actionMethodResult__ = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The credit-view key ends in ".QuickSearchAjax" and is recorded only on
                        // success.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSheetManagement.QuickSearchAjax", "EvaluationSheetManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        __actionMethodResult__ = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip the search; only non-Ajax requests get the re-rendered
                // view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    __actionMethodResult__ = View(ViewName, Model);
                }
            }

            return __actionMethodResult__;
        }

        /// <summary>
        /// An action method to be called
        /// </summary>
        /// <returns>ActionResult</returns>
        public ActionResult QuickSearchAjax()
        {
            // Forwards the Default perspective with a null identifier, null search words and a
            // null advanced flag.
            return QuickSearchAjax(EvaluationSheetManagementPerspectiveEnum.Default, null, null, null);
        }
    }
}
