/*
 * Handles three Ajax search actions on the receipt management screen: saving a search, a quick
 * text search and an advanced search. Each action copies its request arguments into its own
 * controller fields. It then applies them to the model through a matching Process…BoundArguments
 * method. That method runs right away when model storage is enabled, or as the callback passed to
 * InitializeModel when no model exists yet. After that, every action runs the same gated sequence:
 * a credit check, a before meta-action, the …Internal worker, an after meta-action, and credit
 * booking on success. The fields are the only channel between an action and its process method, so
 * they must be assigned before that method can run.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Settings;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Names;
    using Fenlalio.CommonLibrary.MvcLib.Forms;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Messages;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using System.Xml.Serialization;
    
    
    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
    {

        /// <summary>
        /// Takes the full set of search, paging and ordering values. Unparsable date strings do not
        /// fail binding here because they arrive as plain strings.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(Nullable<ReceiptManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<ReceiptIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string uniqueIdentifier, Nullable<DocumentTypeDataContract> documentType, string documentReference, string documentDescription, Nullable<ReceiptEventDataContract> eventType, string dateFrom, string dateTo, string pPI, Nullable<MessageOriginSideDataContract> receiptSide)
        {
            // The perspective is stored before any model work, so the later initialization steps
            // in this method see the requested value.
            this._currentPerspective = perspective;
            // popupModelKey is kept in a field, but ProcessSaveSearchAjaxBoundArguments below does
            // not copy it into the model.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._saveSearchAjaxDocumentType = documentType;
            this._saveSearchAjaxDocumentReference = documentReference;
            this._saveSearchAjaxDocumentDescription = documentDescription;
            this._saveSearchAjaxEventType = eventType;
            // DateTime.TryParse uses the current culture and returns false for null, empty or
            // malformed text. Such input becomes a null filter rather than an error, so a bad date
            // string clears the date criterion instead of rejecting the request.
            DateTime dateFromParsed;
            if (DateTime.TryParse(dateFrom, out dateFromParsed))
            {
                this._saveSearchAjaxDateFrom = dateFromParsed;
            }
            else
            {
                this._saveSearchAjaxDateFrom = null;
            }
            DateTime dateToParsed;
            if (DateTime.TryParse(dateTo, out dateToParsed))
            {
                this._saveSearchAjaxDateTo = dateToParsed;
            }
            else
            {
                this._saveSearchAjaxDateTo = null;
            }
            this._saveSearchAjaxPPI = pPI;
            this._saveSearchAjaxReceiptSide = receiptSide;
            // With model storage on, the model is expected to exist already. The arguments are
            // applied to it directly and the context URL is refreshed afterwards, so the URL
            // reflects the updated criteria.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without storage and without a model, the model is built from scratch. The process
            // method is passed as a callback so the arguments are applied during initialization.
            // If storage is off but a model already exists, neither branch runs and the arguments
            // are not applied by this method.
            if ((!(this.ModelStorageEnabled) && (this.Model == null)))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                this.InitializeModel(false, new Action(this.ProcessSaveSearchAjaxBoundArguments));
                // The page name is set only after InitializeModel has created the model, because
                // it is assigned on this.Model.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Receipt Management"));
            }
            // EmptyResult is what an Ajax caller receives when the credit check or the before
            // meta-action fails, since only non-Ajax requests return a view on those paths.
            ActionResult result = new EmptyResult();
            // The credit check is keyed by the string "ReceiptManagement.SaveSearchAjax". If it
            // fails, no meta-action or worker runs at all.
            if (this.HasCreditsToPerformAction("ReceiptManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The after meta-action runs only once the worker has returned. Credits are
                    // booked only when IsActionSuccesful reports success, under the key ScreenCode
                    // + ".ReceiptManagement.SaveSearchAjax".
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReceiptManagement.SaveSearchAjax"), "ReceiptManagement", "BusinessLine");
                    }
                }
                else
                {
                    // A normal page request gets the full view re-rendered with the failure
                    // message. InitializeElements is called first so the view has its elements
                    // prepared.
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // The same fallback as the before-action failure, but with the
                // insufficient-credits message instead.
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Parameterless overload that delegates with the Default perspective and null for every
        /// other argument. The null date strings fail TryParse and become null, so every criterion
        /// is cleared.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return SaveSearchAjax(ReceiptManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Needs this.Model and Model.SearchCriteria.Value to be non-null. It runs either directly
        /// or as the InitializeModel callback. Every field is written unconditionally, so an
        /// argument left out of the request overwrites any earlier model value with null.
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
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._saveSearchAjaxUniqueIdentifier;
            this.Model.SearchCriteria.Value.DocumentType.Value = this._saveSearchAjaxDocumentType;
            this.Model.SearchCriteria.Value.DocumentReference.Value = this._saveSearchAjaxDocumentReference;
            this.Model.SearchCriteria.Value.DocumentDescription.Value = this._saveSearchAjaxDocumentDescription;
            this.Model.SearchCriteria.Value.EventType.Value = this._saveSearchAjaxEventType;
            this.Model.SearchCriteria.Value.DateFrom.Value = this._saveSearchAjaxDateFrom;
            this.Model.SearchCriteria.Value.DateTo.Value = this._saveSearchAjaxDateTo;
            this.Model.SearchCriteria.Value.PPI.Value = this._saveSearchAjaxPPI;
            this.Model.SearchCriteria.Value.ReceiptSide.Value = this._saveSearchAjaxReceiptSide;
        }
        
        /// <summary>
        /// Carries only the free text and the advanced-parameters flag. Otherwise it follows the
        /// same storage, initialization and credit sequence as SaveSearchAjax, with its own action
        /// key "ReceiptManagement.QuickSearchAjax".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(Nullable<ReceiptManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<bool> displayAdvancedParams)
        {
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // The fields are set before this branch, which the process method relies on.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((!(this.ModelStorageEnabled) && (this.Model == null)))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                // The callback is ProcessQuickSearchAjaxBoundArguments, so only the two
                // quick-search values are applied during initialization.
                this.InitializeModel(false, new Action(this.ProcessQuickSearchAjaxBoundArguments));
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Receipt Management"));
            }
            ActionResult result = new EmptyResult();
            // Has its own credit key, so credits for this action are counted separately from the
            // save and advanced searches.
            if (this.HasCreditsToPerformAction("ReceiptManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // On success, credits are booked under ScreenCode +
                    // ".ReceiptManagement.QuickSearchAjax".
                    result = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReceiptManagement.QuickSearchAjax"), "ReceiptManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Ajax callers receive the EmptyResult from above, while page requests get the
                // re-rendered view.
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Delegates with the Default perspective and null text and flag. Applying these nulls
        /// clears the model's free-text criterion and advanced-parameters flag.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return QuickSearchAjax(ReceiptManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Only these two model values are touched. Paging, ordering and the other search criteria
        /// keep whatever the model already held.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
        
        /// <summary>
        /// Takes the same arguments as SaveSearchAjax except popupModelKey. It stores them in its
        /// own _advancedSearchAjax… fields, so values from one action do not leak into the other's
        /// process method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(Nullable<ReceiptManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<ReceiptIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string uniqueIdentifier, Nullable<DocumentTypeDataContract> documentType, string documentReference, string documentDescription, Nullable<ReceiptEventDataContract> eventType, string dateFrom, string dateTo, string pPI, Nullable<MessageOriginSideDataContract> receiptSide)
        {
            this._currentPerspective = perspective;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            this._advancedSearchAjaxDocumentType = documentType;
            this._advancedSearchAjaxDocumentReference = documentReference;
            this._advancedSearchAjaxDocumentDescription = documentDescription;
            this._advancedSearchAjaxEventType = eventType;
            // The same culture-dependent parse as in SaveSearchAjax: null, empty or malformed text
            // becomes a null date filter.
            DateTime dateFromParsed;
            if (DateTime.TryParse(dateFrom, out dateFromParsed))
            {
                this._advancedSearchAjaxDateFrom = dateFromParsed;
            }
            else
            {
                this._advancedSearchAjaxDateFrom = null;
            }
            DateTime dateToParsed;
            if (DateTime.TryParse(dateTo, out dateToParsed))
            {
                this._advancedSearchAjaxDateTo = dateToParsed;
            }
            else
            {
                this._advancedSearchAjaxDateTo = null;
            }
            this._advancedSearchAjaxPPI = pPI;
            this._advancedSearchAjaxReceiptSide = receiptSide;
            // The values are applied through ProcessAdvancedSearchAjaxBoundArguments, the virtual
            // hook for this action.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if ((!(this.ModelStorageEnabled) && (this.Model == null)))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                // The callback matches the one used in the storage branch, so both paths apply the
                // same arguments to the model.
                this.InitializeModel(false, new Action(this.ProcessAdvancedSearchAjaxBoundArguments));
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Receipt Management"));
            }
            ActionResult result = new EmptyResult();
            // The credit key is "ReceiptManagement.AdvancedSearchAjax". On failure, page requests
            // re-render the view and Ajax requests receive EmptyResult.
            if (this.HasCreditsToPerformAction("ReceiptManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // Credits are booked only after the worker and the after meta-action have
                        // run and IsActionSuccesful is true.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReceiptManagement.AdvancedSearchAjax"), "ReceiptManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!(this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        return this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!(this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Delegates with the Default perspective and nulls, so both dates resolve to null.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return AdvancedSearchAjax(ReceiptManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
