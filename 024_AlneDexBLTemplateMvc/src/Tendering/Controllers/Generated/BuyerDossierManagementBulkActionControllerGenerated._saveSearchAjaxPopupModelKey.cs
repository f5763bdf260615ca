/*
 * Serves three Ajax search actions on the buyer dossier bulk action screen: saving a search, a
 * quick search and an advanced search. Each action first copies its bound request arguments into
 * its own private fields, turning the two date strings into nullable dates. When model storage is
 * enabled, a matching Process method copies those fields into the Model and the context URL is
 * refreshed. The action then checks credits, runs the before meta action, calls its Internal
 * method, runs the after meta action, and charges credits only if the action succeeded. A failed
 * check adds a message and re-renders the full view for non-Ajax requests, while Ajax requests get
 * an empty result.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.Common;
using System.Linq.Expressions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Organizations;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        /// <summary>
        /// Values bound by SaveSearchAjax, kept here so ProcessSaveSearchAjaxBoundArguments can
        /// read them; every call to the action overwrites all of them, with null for any argument
        /// the request left out.
        /// </summary>
        private string _saveSearchAjaxPopupModelKey = default(string);
        private string _saveSearchAjaxAllWords2Search = default(string);
        private int? _saveSearchAjaxPageNumber = default(int?);
        private long? _saveSearchAjaxStartIdx = default(long?);
        private long? _saveSearchAjaxEndIdx = default(long?);
        private int? _saveSearchAjaxCurrentPagingStyle = default(int?);
        private bool? _saveSearchAjaxDisplayAdvancedParams = default(bool?);
        private BuyerDossierSearchOrderParamDataContract? _saveSearchAjaxOrderParam = default(BuyerDossierSearchOrderParamDataContract?);
        private bool? _saveSearchAjaxSearchExecuted = default(bool?);
        private string _saveSearchAjaxReference = default(string);
        private string _saveSearchAjaxUniqueIdentifier = default(string);
        private string _saveSearchAjaxName = default(string);
        private string _saveSearchAjaxDescription = default(string);
        private long? _saveSearchAjaxBusinessOperationId = default(long?);
        private string _saveSearchAjaxBusinessOperationIdText = default(string);
        private string _saveSearchAjaxProcedureProfileType = default(string);
        private int? _saveSearchAjaxTotalReplies = default(int?);
        /// <summary>
        /// Held as nullable dates although the action receives strings, because a missing or
        /// unparsable string is stored as null.
        /// </summary>
        private DateTime? _saveSearchAjaxCreateDateFrom = default(DateTime?);
        private DateTime? _saveSearchAjaxCreateDateTo = default(DateTime?);
        private BuyerDossierStateDataContract? _saveSearchAjaxBaseState = default(BuyerDossierStateDataContract?);

        /// <summary>
        /// The quick search carries only the keyword text and the advanced-parameters flag, so it
        /// has just these two fields.
        /// </summary>
        private string _quickSearchAjaxAllWords2Search = default(string);
        private bool? _quickSearchAjaxDisplayAdvancedParams = default(bool?);

        /// <summary>
        /// Fields for AdvancedSearchAjax, the same set as the save-search fields but without a
        /// popup model key.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search = default(string);
        private int? _advancedSearchAjaxPageNumber = default(int?);
        private long? _advancedSearchAjaxStartIdx = default(long?);
        private long? _advancedSearchAjaxEndIdx = default(long?);
        private int? _advancedSearchAjaxCurrentPagingStyle = default(int?);
        private bool? _advancedSearchAjaxDisplayAdvancedParams = default(bool?);
        private BuyerDossierSearchOrderParamDataContract? _advancedSearchAjaxOrderParam = default(BuyerDossierSearchOrderParamDataContract?);
        private bool? _advancedSearchAjaxSearchExecuted = default(bool?);
        private string _advancedSearchAjaxReference = default(string);
        private string _advancedSearchAjaxUniqueIdentifier = default(string);
        private string _advancedSearchAjaxName = default(string);
        private string _advancedSearchAjaxDescription = default(string);
        private long? _advancedSearchAjaxBusinessOperationId = default(long?);
        private string _advancedSearchAjaxBusinessOperationIdText = default(string);
        private string _advancedSearchAjaxProcedureProfileType = default(string);
        private int? _advancedSearchAjaxTotalReplies = default(int?);
        private DateTime? _advancedSearchAjaxCreateDateFrom = default(DateTime?);
        private DateTime? _advancedSearchAjaxCreateDateTo = default(DateTime?);
        private BuyerDossierStateDataContract? _advancedSearchAjaxBaseState = default(BuyerDossierStateDataContract?);

        /// <summary>
        /// The full-page view rendered when a non-Ajax request fails the credit check or the before
        /// meta action.
        /// </summary>
        public override string ViewName { get { return "BuyerDossierManagementBulkAction"; } }

        /// <summary>
        /// Accepts GET and POST. Every value parameter is nullable, so an omitted query or form
        /// value binds as null instead of failing model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(BuyerDossierManagementBulkActionPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string uniqueIdentifier, string name, string description, long? businessOperationId, string businessOperationIdText, string procedureProfileType, int? totalReplies, string createDateFrom, string createDateTo, BuyerDossierStateDataContract? baseState)
        {
            // Stores the requested perspective in the shared _currentPerspective field before any
            // check runs, so it is set even when the action is later refused.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxReference = reference;
            _saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _saveSearchAjaxName = name;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxBusinessOperationId = businessOperationId;
            _saveSearchAjaxBusinessOperationIdText = businessOperationIdText;
            _saveSearchAjaxProcedureProfileType = procedureProfileType;
            _saveSearchAjaxTotalReplies = totalReplies;
            // DateTime.TryParse uses the current culture, and a null, empty or unparsable string
            // returns false, so a value such as "abc" becomes null rather than throwing.
            DateTime createDateFromOut = default(DateTime);
            _saveSearchAjaxCreateDateFrom = DateTime.TryParse(createDateFrom, out createDateFromOut) ? createDateFromOut : (DateTime?)null;
            DateTime createDateToOut = default(DateTime);
            _saveSearchAjaxCreateDateTo = DateTime.TryParse(createDateTo, out createDateToOut) ? createDateToOut : (DateTime?)null;
            _saveSearchAjaxBaseState = baseState;

            // The bound values reach the Model only when model storage is enabled; otherwise they
            // stay in the fields. The context URL is updated after the Model holds the new
            // criteria.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            

            // Default response. On the Ajax failure paths nothing replaces it, so the client gets
            // an empty body, and any message added below is the only trace of the failure.
            ActionResult result = new EmptyResult();

            // The credit check uses the key without the ScreenCode prefix, while the charge below
            // adds that prefix.
            if (HasCreditsToPerformAction("BuyerDossierManagementBulkAction.SaveSearchAjax"))
            {

                // A false result skips SaveSearchAjaxInternal, the after meta action and the
                // credit charge.
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    
					// Whatever the Internal method returns becomes the response, replacing the
					// EmptyResult.
					result = SaveSearchAjaxInternal();
                    
                    // Runs whenever the before meta action passed, before success is checked, so
                    // it also runs after a failed action.
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after a successful action, under the
                        // ScreenCode-prefixed key with the view and business line names.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierManagementBulkAction.SaveSearchAjax", "BuyerDossierManagementBulkAction", "BusinessLine");
                    }

                }
                else
                {
                    // InitializeElements runs before View so the re-rendered page has its elements
                    // prepared from the current Model.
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
                // Same recovery as a failed before meta action, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }            
            
            return result;
        }

        /// <summary>
        /// Copies every save-search field except the popup model key into the Model. Most values go
        /// into SearchCriteria, but PageNumber, CurrentPagingStyle, DisplayAdvancedParams,
        /// SearchExecuted and BusinessOperationIdText are set on the Model itself. A null field
        /// overwrites the stored value, so an omitted argument clears that criterion. It is
        /// virtual, so a derived controller can change what is stored.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
            this.Model.SearchCriteria.Value.UniqueIdentifier.Value = _saveSearchAjaxUniqueIdentifier;
            this.Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            this.Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            this.Model.SearchCriteria.Value.BusinessOperationId.Value = _saveSearchAjaxBusinessOperationId;
            this.Model.BusinessOperationIdText.Value = _saveSearchAjaxBusinessOperationIdText;
            this.Model.SearchCriteria.Value.ProcedureProfileType.Value = _saveSearchAjaxProcedureProfileType;
            this.Model.SearchCriteria.Value.TotalReplies.Value = _saveSearchAjaxTotalReplies;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
            this.Model.SearchCriteria.Value.BaseState.Value = _saveSearchAjaxBaseState;
        }
        

        /// <summary>
        /// Same credit and meta-action pipeline as SaveSearchAjax, but it binds only the keyword
        /// text and the advanced-parameters flag.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(BuyerDossierManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // Set before the checks, as in the other actions, so a refused request still changes
            // the current perspective.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // Only the two quick-search values are pushed into the Model here, and only when model
            // storage is enabled.
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            

            ActionResult result = new EmptyResult();

            // The credit key names QuickSearchAjax, so this action is counted separately from the
            // other two searches.
            if (HasCreditsToPerformAction("BuyerDossierManagementBulkAction.QuickSearchAjax"))
            {

                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    
					// The response comes from QuickSearchAjaxInternal, which runs only after both
					// the credit check and the before meta action pass.
					result = QuickSearchAjaxInternal();
                    
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierManagementBulkAction.QuickSearchAjax", "BuyerDossierManagementBulkAction", "BusinessLine");
                    }

                }
                else
                {
                    // On the failure paths an Ajax caller receives the empty result, and only a
                    // full-page request gets the re-rendered view.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }            
            
            return result;
        }

        /// <summary>
        /// Only these two values are overwritten. The other search criteria, paging and order keep
        /// whatever the Model already held, so a quick search changes the keyword without clearing
        /// the advanced filters.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        

        /// <summary>
        /// Binds the same arguments as SaveSearchAjax except the popup model key, and follows the
        /// same credit and meta-action pipeline.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(BuyerDossierManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string uniqueIdentifier, string name, string description, long? businessOperationId, string businessOperationIdText, string procedureProfileType, int? totalReplies, string createDateFrom, string createDateTo, BuyerDossierStateDataContract? baseState)
        {
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxBusinessOperationId = businessOperationId;
            _advancedSearchAjaxBusinessOperationIdText = businessOperationIdText;
            _advancedSearchAjaxProcedureProfileType = procedureProfileType;
            _advancedSearchAjaxTotalReplies = totalReplies;
            // The same culture-dependent parsing as in SaveSearchAjax: a missing or unparsable
            // date string becomes null.
            DateTime createDateFromOut = default(DateTime);
            _advancedSearchAjaxCreateDateFrom = DateTime.TryParse(createDateFrom, out createDateFromOut) ? createDateFromOut : (DateTime?)null;
            DateTime createDateToOut = default(DateTime);
            _advancedSearchAjaxCreateDateTo = DateTime.TryParse(createDateTo, out createDateToOut) ? createDateToOut : (DateTime?)null;
            _advancedSearchAjaxBaseState = baseState;

            // When storage is enabled the full advanced criteria replace the Model's values,
            // including nulls for omitted arguments.
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            

            ActionResult result = new EmptyResult();

            // Checked under the AdvancedSearchAjax key, without the ScreenCode prefix that the
            // charge below adds.
            if (HasCreditsToPerformAction("BuyerDossierManagementBulkAction.AdvancedSearchAjax"))
            {

                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    
					// Reached only when credits are available and the before meta action allowed
					// the call.
					result = AdvancedSearchAjaxInternal();
                    
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // Charged only when IsActionSuccesful reports success after the after meta
                        // action has run.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierManagementBulkAction.AdvancedSearchAjax", "BuyerDossierManagementBulkAction", "BusinessLine");
                    }

                }
                else
                {
                    // A refused before meta action leaves the result empty for Ajax callers and
                    // re-renders the full view otherwise.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same pattern, with a message but no call to the
                // Internal method.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }            
            
            // The Internal result on success, the full view for a failed non-Ajax request, or an
            // EmptyResult for a failed Ajax request.
            return result;
        }
    }
}
