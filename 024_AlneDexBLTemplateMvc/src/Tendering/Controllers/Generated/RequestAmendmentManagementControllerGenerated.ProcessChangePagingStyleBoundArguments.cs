/*
 * Each controller action here takes its request arguments, stores them in per-action fields, and
 * then copies them onto the model. The copy happens at once when model storage is enabled, or
 * through a callback passed to InitializeModel when no model exists yet. After binding, every
 * action runs the same pipeline: a credit check, the before-action meta action, the matching
 * Internal method, the after-action meta action, and a credited view when the action succeeded.
 * When the credit check or the before-action check fails, a message is added; full-page requests
 * re-render the view, while Ajax requests get an empty result.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentManagementControllerGenerated : BusinessLineManagementControllerBase<RequestAmendmentManagementModel>
    {
        #region ChangePagingStyle

        

        /// <summary>
        /// Copies the ChangePagingStyle fields onto the model. Every assignment is unconditional,
        /// so a null field overwrites whatever value the model already held. It needs Model and
        /// Model.SearchCriteria.Value to be non-null; otherwise the first dereference throws.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            Model.DocUniqueIdentifier.Value = _changePagingStyleDocUniqueIdentifier;
            // Search filters and the StartIdx/EndIdx window sit inside the nested SearchCriteria
            // wrapper, while paging and display flags such as PageNumber sit on the model itself.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _changePagingStyleUniqueIdentifier;
            Model.SearchCriteria.Value.ProcedureRequestRef.Value = _changePagingStyleProcedureRequestRef;
            Model.SearchCriteria.Value.RequestTitle.Value = _changePagingStyleRequestTitle;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _changePagingStyleCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _changePagingStyleCreateDateTo;
            Model.SearchCriteria.Value.BaseState.Value = _changePagingStyleBaseState;
        }

        #endregion

        
        #region ResultListGoToPage

        

        /// <summary>
        /// The action accepts both GET and POST. The string filters go through TrimModelBinder. The
        /// two creation dates arrive as raw strings and are parsed below, so text that is not a
        /// date clears the filter instead of failing model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(RequestAmendmentManagementPerspectiveEnum? perspective, [ModelBinder(typeof(TrimModelBinder))]string docUniqueIdentifier, [ModelBinder(typeof(TrimModelBinder))]string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RequestAmendmentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, [ModelBinder(typeof(TrimModelBinder))]string uniqueIdentifier, [ModelBinder(typeof(TrimModelBinder))]string procedureRequestRef, [ModelBinder(typeof(TrimModelBinder))]string requestTitle, string createDateFrom, string createDateTo, RequestAmendmentStateDataContract? baseState)
        {
            // The perspective is stored before anything else, so InitializeModel and the Internal
            // method below can read it.
            _currentPerspective = perspective;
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
            _resultListGoToPageProcedureRequestRef = procedureRequestRef;
            _resultListGoToPageRequestTitle = requestTitle;
            DateTime createDateFromTmp;
            // DateTime.TryParse uses the current culture. A null, empty or non-date string such as
            // "abc" returns false and leaves the filter null, meaning no lower bound.
            if (DateTime.TryParse(createDateFrom, out createDateFromTmp))
            {
                _resultListGoToPageCreateDateFrom = createDateFromTmp;
            }
            else
            {
                _resultListGoToPageCreateDateFrom = null;
            }
            DateTime createDateToTmp;
            // Same parsing rule for the upper bound. Each bound is parsed on its own, so one may
            // be set while the other stays null.
            if (DateTime.TryParse(createDateTo, out createDateToTmp))
            {
                _resultListGoToPageCreateDateTo = createDateToTmp;
            }
            else
            {
                _resultListGoToPageCreateDateTo = null;
            }
            _resultListGoToPageBaseState = baseState;

            // With model storage enabled, the bound arguments are applied straight onto Model
            // before any credit check, and the current context URL is refreshed. This path assumes
            // Model is already available here.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without storage, initialization runs only when Model is null, and the Process method
            // is passed in so the arguments land during initialization. If storage is off and a
            // model already exists, neither branch applies the arguments in this method.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // Of the three actions, only ResultListGoToPage sets AvoidCallingInitTransaction
                // before initializing the model.
                AvoidCallingInitTransaction = true;
                InitializeModel(false, ProcessResultListGoToPageBoundArguments);
                // The page name is looked up for ScreenCode using the given sentence and is
                // wrapped in a StringValueWrapper on the new model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }

            // EmptyResult stays the result for Ajax requests when the credit or before-action
            // check fails. In that case only the added message reaches the caller.
            ActionResult actionResult = new EmptyResult();
            // Credits are checked with the key without the ScreenCode prefix. The before-action
            // meta action runs only when this check passes.
            if (HasCreditsToPerformAction("RequestAmendmentManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The after-action meta action runs whatever the Internal method returned.
                    // Credit is then recorded only when IsActionSuccesful reports success.
                    actionResult = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");

                    if (IsActionSuccesful())
                    {
                        // The credited key is prefixed with ScreenCode; for a ScreenCode of "S" it
                        // becomes "S.RequestAmendmentManagement.ResultListGoToPage".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAmendmentManagement.ResultListGoToPage", "RequestAmendmentManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                    // For full-page requests, InitializeElements runs before the view is built, so
                    // the re-rendered page shows the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits path skips both meta actions and the Internal method,
                // so nothing runs and nothing is credited.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// This overload passes the Default perspective and a default for every other argument.
        /// Both date strings are null, so TryParse fails and both date bounds become null.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return ResultListGoToPage(RequestAmendmentManagementPerspectiveEnum.Default, default(string), default(string), default(Int32? ), default(Int64? ), default(Int64? ), default(Int32? ), default(Boolean? ), default(RequestAmendmentIndexedSearchOrderParamDataContract? ), default(Boolean? ), default(string), default(string), default(string), default(string), default(string), default(RequestAmendmentStateDataContract? ));
        }

        /// <summary>
        /// Copies the ResultListGoToPage fields onto the model, following the same unconditional,
        /// overwrite-with-null rule as the ChangePagingStyle variant. It is the callback given to
        /// InitializeModel above.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.DocUniqueIdentifier.Value = _resultListGoToPageDocUniqueIdentifier;
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _resultListGoToPageUniqueIdentifier;
            Model.SearchCriteria.Value.ProcedureRequestRef.Value = _resultListGoToPageProcedureRequestRef;
            Model.SearchCriteria.Value.RequestTitle.Value = _resultListGoToPageRequestTitle;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
            Model.SearchCriteria.Value.BaseState.Value = _resultListGoToPageBaseState;
        }

        #endregion

        
        #region ResetSearchAjax

        

        /// <summary>
        /// Binds only the perspective and the document identifier. The search criteria, paging
        /// values and flags on the model are left for ResetSearchAjaxInternal to handle.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(RequestAmendmentManagementPerspectiveEnum? perspective, [ModelBinder(typeof(TrimModelBinder))]string docUniqueIdentifier)
        {
            _currentPerspective = perspective;
            _resetSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;

            // The storage/initialization steps match ResultListGoToPage, but here
            // AvoidCallingInitTransaction is not set before InitializeModel.
            if (ModelStorageEnabled)
            {
                ProcessResetSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // The callback sets only DocUniqueIdentifier during initialization; every other
                // model value comes from InitializeModel itself.
                InitializeModel(false, ProcessResetSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }

            ActionResult actionResult = new EmptyResult();
            // The credit key and the meta-action names all use "ResetSearchAjax", so each action
            // is gated and credited separately.
            if (HasCreditsToPerformAction("RequestAmendmentManagement.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    actionResult = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");

                    // Credit is recorded only after the after-action meta action has run and the
                    // action was reported successful.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAmendmentManagement.ResetSearchAjax", "RequestAmendmentManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

                    // An Ajax caller gets the EmptyResult when the before-action check fails; only
                    // full-page requests rebuild the view.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Parameterless form: the Default perspective and a null document identifier.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(RequestAmendmentManagementPerspectiveEnum.Default, default(string));
        }

        /// <summary>
        /// Sets only the document identifier, so a reset does not overwrite the search fields
        /// through binding.
        /// </summary>
        protected virtual void ProcessResetSearchAjaxBoundArguments()
        {
            Model.DocUniqueIdentifier.Value = _resetSearchAjaxDocUniqueIdentifier;
        }

        #endregion

        
        #region SaveSearchAjax

        

        /// <summary>
        /// Takes the same search arguments as ResultListGoToPage plus popupModelKey. The string
        /// filters are trimmed and the creation dates arrive as strings to be parsed below.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(RequestAmendmentManagementPerspectiveEnum? perspective, string popupModelKey, [ModelBinder(typeof(TrimModelBinder))]string docUniqueIdentifier, [ModelBinder(typeof(TrimModelBinder))]string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RequestAmendmentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, [ModelBinder(typeof(TrimModelBinder))]string uniqueIdentifier, [ModelBinder(typeof(TrimModelBinder))]string procedureRequestRef, [ModelBinder(typeof(TrimModelBinder))]string requestTitle, string createDateFrom, string createDateTo, RequestAmendmentStateDataContract? baseState)
        {
            _currentPerspective = perspective;
            // The popup model key is stored alongside the search fields, unchanged and without
            // trimming.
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
            _saveSearchAjaxProcedureRequestRef = procedureRequestRef;
            _saveSearchAjaxRequestTitle = requestTitle;
            DateTime createDateFromTmp;
            // A date that fails to parse becomes null rather than an error, so a bad bound simply
            // drops out of the saved criteria.
            if (DateTime.TryParse(createDateFrom, out createDateFromTmp))
            {
                _saveSearchAjaxCreateDateFrom = createDateFromTmp;
            }
            else
            {
                _saveSearchAjaxCreateDateFrom = null;
            }
            DateTime createDateToTmp;
            if (DateTime.TryParse(createDateTo, out createDateToTmp))
            {
                _saveSearchAjaxCreateDateTo = createDateToTmp;
            }
            else
            {
                _saveSearchAjaxCreateDateTo = null;
            }
            _saveSearchAjaxBaseState = baseState;

            // With storage on, ProcessSaveSearchAjaxBoundArguments writes the bound fields onto
            // the stored model before the credit check runs, even if that check later fails.
            if (ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without storage and with no model yet, the model is built fresh with the same
            // callback, so the saved search reflects the request arguments.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
            }

            ActionResult actionResult = new EmptyResult();
            // The credit key and the meta-action names use "SaveSearchAjax", keeping this action's
            // credits apart from the other actions.
            if (HasCreditsToPerformAction("RequestAmendmentManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    actionResult = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // Only a successful save is credited, under the ScreenCode-prefixed key.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RequestAmendmentManagement.SaveSearchAjax", "RequestAmendmentManagement", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // A full-page request whose credits ran out re-renders the view with the message;
                // an Ajax request receives the EmptyResult.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            // The result is the Internal method's result when all checks pass, a rebuilt view for
            // full-page failures, or the EmptyResult otherwise.
            return actionResult;
        }

        #endregion
    }
}
