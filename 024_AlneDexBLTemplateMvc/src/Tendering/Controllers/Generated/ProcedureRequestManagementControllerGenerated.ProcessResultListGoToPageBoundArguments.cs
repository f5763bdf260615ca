/*
 * Handles the search part of a procedure request management screen: it applies bound request
 * arguments to the model and runs the ResetSearchAjax and SaveSearchAjax actions. Each action
 * first copies its parameters into private fields. The matching Process...BoundArguments method
 * then writes those fields onto the model, either directly when model storage is enabled or as a
 * callback to InitializeModel when no model exists yet. The internal action runs only after a
 * credit check and a successful before-action meta action, and
 * CreditManagementHelper.CreditViewAction is called only when IsActionSuccesful reports success
 * afterwards.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib;

using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;


using AlneDex.CommonBusiness.Mvc.Models;

using AlneDex.Mvc.Marketplace.Tendering.Models;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// ProcedureRequestManagement controller generated class.
    /// </summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        #region ResultListGoToPage

        /// <summary>
        /// Contains the generated code that performs the action invocation after the bound arguments are applied.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Reads only the _resultListGoToPage fields, so whatever fills them has to do so
            // before this runs, as SaveSearchAjax does for its own fields before calling its
            // bound-arguments method.
            Model.DocUniqueIdentifier.Value = _resultListGoToPageDocUniqueIdentifier;
            // Most assignments go through Model.SearchCriteria.Value, so both Model and that value
            // must be non-null here or a NullReferenceException is thrown partway through, leaving
            // earlier properties already overwritten.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _resultListGoToPageUniqueIdentifier;
            Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _resultListGoToPageBuyerDossierUniqueIdentifier;
            Model.SearchCriteria.Value.ProcedureType.Value = _resultListGoToPageProcedureType;
            Model.SearchCriteria.Value.ProcedureCountry.Value = _resultListGoToPageProcedureCountry;
            Model.SearchCriteria.Value.BusinessOperation.Value = _resultListGoToPageBusinessOperation;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo;
            Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom.Value = _resultListGoToPageDueDateForReceivingRepliesFrom;
            Model.SearchCriteria.Value.DueDateForReceivingRepliesTo.Value = _resultListGoToPageDueDateForReceivingRepliesTo;
            Model.SearchCriteria.Value.BaseState.Value = _resultListGoToPageBaseState;
        }

        #endregion

        /// <summary>
        /// Contains the generated action code for ResetSearchAjax (published action).
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(Nullable<ProcedureRequestManagementPerspectiveEnum> perspective, String docUniqueIdentifier)
        {
            // The perspective is kept in a field so later steps of the same request read the
            // stored value rather than the parameter.
            _currentPerspective = perspective;
            _resetSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;

            // This branch reaches Model through ProcessResetSearchAjaxBoundArguments without a
            // null check, so with storage enabled the model must already be present; the context
            // URL is refreshed only after the arguments are applied.
            if (ModelStorageEnabled)
            {
                ProcessResetSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            // With storage disabled the model is built only when none exists, and the
            // bound-arguments method is passed as a callback instead of being called here; if a
            // model already exists in this case, the arguments are not applied.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessResetSearchAjaxBoundArguments, null, null);
                // The page name is looked up through GetScreenLabelSentenceValue using the current
                // ScreenCode and this English sentence, and it is set only when the model was just
                // initialised.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Requests Management"));
            }

            // EmptyResult is what an Ajax request gets back when the credit check or the
            // before-action step fails, because only non-Ajax requests are given a rendered view.
            ActionResult result = new EmptyResult();
            // The credit check key has no ScreenCode prefix, unlike the key passed to
            // CreditViewAction below; with ScreenCode "S" that key becomes
            // "S.ProcedureRequestManagement.ResetSearchAjax".
            if (HasCreditsToPerformAction("ProcedureRequestManagement.ResetSearchAjax"))
            {
                // The internal action and the after-action meta action both run only when the
                // before-action step returns true, and success is checked only after the
                // after-action step has finished.
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestManagement.ResetSearchAjax", "ProcedureRequestManagement", "BusinessLine");
                    }
                }
                else
                {
                    // A failed before-action step adds a message, and for a full-page request it
                    // calls InitializeElements before the view is rendered with the current model.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits are handled the same way as a failed before-action step: a
                // message is added, and only non-Ajax requests get the view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Contains the generated action code for ResetSearchAjax (published action).
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            // Forwards with the Default perspective and a null document identifier, so the model's
            // DocUniqueIdentifier is set to null.
            return this.ResetSearchAjax(ProcedureRequestManagementPerspectiveEnum.Default, default(String));
        }

        #region ResetSearchAjax

        /// <summary>
        /// Contains the generated code that performs the action invocation after the bound arguments are applied.
        /// </summary>
        protected virtual void ProcessResetSearchAjaxBoundArguments()
        {
            // Model must be non-null when this runs, since it is either called directly after
            // storage restore or passed to InitializeModel as a callback.
            Model.DocUniqueIdentifier.Value = _resetSearchAjaxDocUniqueIdentifier;
        }

        #endregion

        /// <summary>
        /// Contains the generated action code for SaveSearchAjax (published action).
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Nullable<ProcedureRequestManagementPerspectiveEnum> perspective, String popupModelKey, String docUniqueIdentifier, String allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<ProcedureRequestSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, String reference, String name, String uniqueIdentifier, String buyerDossierUniqueIdentifier, String procedureType, String procedureCountry, String businessOperation, String createDateFrom, String createDateTo, String dueDateForReceivingRepliesFrom, String dueDateForReceivingRepliesTo, Nullable<ProcedureRequestStateDataContract> baseState)
        {
            // Every parameter is copied into its field before any model work, because
            // ProcessSaveSearchAjaxBoundArguments reads only those fields.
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
            _saveSearchAjaxReference = reference;
            _saveSearchAjaxName = name;
            _saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _saveSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _saveSearchAjaxProcedureType = procedureType;
            // Only the country string is normalised, so an empty country is stored as null; other
            // strings, such as an empty reference, are kept as empty strings.
            _saveSearchAjaxProcedureCountry = String.IsNullOrEmpty(procedureCountry) ? null : procedureCountry;
            _saveSearchAjaxBusinessOperation = businessOperation;
            DateTime saveSearchAjaxCreateDateFrom;
            // Dates arrive as strings and are parsed with DateTime.TryParse under the current
            // culture; a null, empty or unparsable string yields null instead of an error.
            if (DateTime.TryParse(createDateFrom, out saveSearchAjaxCreateDateFrom))
            {
                _saveSearchAjaxCreateDateFrom = saveSearchAjaxCreateDateFrom;
            }
            else
            {
                _saveSearchAjaxCreateDateFrom = null;
            }
            // Each of the four date bounds is parsed on its own, so one bad value clears only its
            // own field and leaves the others intact.
            DateTime saveSearchAjaxCreateDateTo;
            if (DateTime.TryParse(createDateTo, out saveSearchAjaxCreateDateTo))
            {
                _saveSearchAjaxCreateDateTo = saveSearchAjaxCreateDateTo;
            }
            else
            {
                _saveSearchAjaxCreateDateTo = null;
            }
            DateTime saveSearchAjaxDueDateForReceivingRepliesFrom;
            if (DateTime.TryParse(dueDateForReceivingRepliesFrom, out saveSearchAjaxDueDateForReceivingRepliesFrom))
            {
                _saveSearchAjaxDueDateForReceivingRepliesFrom = saveSearchAjaxDueDateForReceivingRepliesFrom;
            }
            else
            {
                _saveSearchAjaxDueDateForReceivingRepliesFrom = null;
            }
            DateTime saveSearchAjaxDueDateForReceivingRepliesTo;
            if (DateTime.TryParse(dueDateForReceivingRepliesTo, out saveSearchAjaxDueDateForReceivingRepliesTo))
            {
                _saveSearchAjaxDueDateForReceivingRepliesTo = saveSearchAjaxDueDateForReceivingRepliesTo;
            }
            else
            {
                _saveSearchAjaxDueDateForReceivingRepliesTo = null;
            }
            // Unlike the dates, the state enum comes already bound as a nullable value and needs
            // no parsing.
            _saveSearchAjaxBaseState = baseState;

            if (ModelStorageEnabled)
            {
                // As in ResetSearchAjax, with storage enabled the fields are applied straight onto
                // an existing model, and this method goes through Model.SearchCriteria.Value for
                // most of its properties.
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The bound-arguments method is passed in so the freshly built model receives the
                // parsed search criteria.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Requests Management"));
            }

            ActionResult result = new EmptyResult();
            // The credit key names SaveSearchAjax, so credits for saving and resetting a search
            // are checked under separate keys.
            if (HasCreditsToPerformAction("ProcedureRequestManagement.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // CreditViewAction receives a key prefixed with ScreenCode, together with
                        // the controller name and the "BusinessLine" category.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ProcedureRequestManagement.SaveSearchAjax", "ProcedureRequestManagement", "BusinessLine");
                    }
                }
                else
                {
                    // On a failed before-action step SaveSearchAjaxInternal is not called, and for
                    // a non-Ajax request the page is rendered again with the model that already
                    // holds the new criteria.
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits the submitted criteria may already be on the model, but
                // the save action itself does not run.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Contains the generated action code for SaveSearchAjax (published action).
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            // Passes the Default perspective and default values for every other argument, so the
            // search criteria are set to null; the date fields become null because TryParse fails
            // on a null string.
            return this.SaveSearchAjax(ProcedureRequestManagementPerspectiveEnum.Default, default(String), default(String), default(String), default(Int32?), default(Int64?), default(Int64?), default(Int32?), default(Boolean?), default(ProcedureRequestSearchOrderParamDataContract?), default(Boolean?), default(String), default(String), default(String), default(String), default(String), default(String), default(String), default(String), default(String), default(String), default(String), default(ProcedureRequestStateDataContract?));
        }
    }
}
