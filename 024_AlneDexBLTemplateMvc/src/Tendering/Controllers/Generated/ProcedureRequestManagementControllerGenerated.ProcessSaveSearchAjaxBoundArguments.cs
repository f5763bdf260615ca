/*
 * Fills the ProcedureRequestManagementModel from request arguments for the SaveSearchAjax,
 * QuickSearchAjax and AdvancedSearchAjax actions. Each action method first stores its arguments in
 * per-action fields, and a matching Process…BoundArguments method later copies those fields into
 * the model. That copy runs right away when model storage is enabled. Otherwise it is passed to
 * InitializeModel as a callback when a new model has to be built. After the model is ready, each
 * action runs the same gated pipeline: a credit check, a before-action meta action, the internal
 * action, an after-action meta action, and finally crediting the view if the action succeeded.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.ReferenceData.Mvc.Client;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>Class defining the controller to be used for the BusinessLine</summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel>
    {
        /// <summary>
        /// Method ofr processing the <see cref="Models.ProcedureRequestManagementModel"/> components
        /// that are submitted to the SaveSearchAjax server call.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Reads the _saveSearchAjax fields as they currently stand, so they must be assigned
            // before this runs. Model must be non-null here, since every line dereferences it.
            Model.DocUniqueIdentifier.Value = _saveSearchAjaxDocUniqueIdentifier;
            // Search values go into the nested SearchCriteria.Value object. SearchCriteria.Value
            // must therefore already exist on the model, or these assignments throw a
            // NullReferenceException.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.UniqueIdentifier.Value = _saveSearchAjaxUniqueIdentifier;
            Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _saveSearchAjaxBuyerDossierUniqueIdentifier;
            Model.SearchCriteria.Value.ProcedureType.Value = _saveSearchAjaxProcedureType;
            Model.SearchCriteria.Value.ProcedureCountry.Value = _saveSearchAjaxProcedureCountry;
            Model.SearchCriteria.Value.BusinessOperation.Value = _saveSearchAjaxBusinessOperation;
            // The model's date criteria receive values that are already typed, not the raw request
            // strings.
            Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
            Model.SearchCriteria.Value.DueDateForReceivingRepliesFrom.Value = _saveSearchAjaxDueDateForReceivingRepliesFrom;
            Model.SearchCriteria.Value.DueDateForReceivingRepliesTo.Value = _saveSearchAjaxDueDateForReceivingRepliesTo;
            Model.SearchCriteria.Value.BaseState.Value = _saveSearchAjaxBaseState;


        }

        /// <summary>
        /// Server call that handles the request for action QuickSearchAjax
        /// </summary>
        ///<param name="perspective">A perspective parameter associated with the controller.</param> 
        ///<param name="docUniqueIdentifier">Document unique identifier</param> 
        ///<param name="allWords2Search">Sentences to search in : </param> 
        ///<param name="displayAdvancedParams">Advanced parameters : </param> 
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(Nullable<ProcedureRequestManagementPerspectiveEnum> perspective, String docUniqueIdentifier, String allWords2Search, Nullable<Boolean> displayAdvancedParams)
        {
            // The arguments are kept in fields rather than applied directly, because
            // ProcessQuickSearchAjaxBoundArguments takes no parameters and may run later as a
            // callback from InitializeModel.
            _currentPerspective = perspective;
            _quickSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // With model storage enabled, the model is expected to be loaded already, so the
            // arguments overwrite its values immediately and the current context URL is refreshed.
            if (ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // Without model storage, the arguments are applied only when a model must be created.
            // If Model is already set on this path, the incoming arguments are not copied into it.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                {
                    // If model was not automatically loaded create a new one
                    if (!_currentPerspective.HasValue)
                    {
                        _currentPerspective = perspective;
                    }
                    // Passing the processing method as a callback lets InitializeModel apply the
                    // stored arguments as part of building the new model.
                    InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                    // The page title comes from the screen label lookup for ScreenCode, with the
                    // English title text supplied to that lookup.
                    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
                }
            }

            // EmptyResult is what an Ajax caller receives when the credit check or the
            // before-action check fails. Only non-Ajax requests are re-rendered as a full view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, whereas crediting after
            // success below adds that prefix.
            if (HasCreditsToPerformAction("ProcedureRequestManagement.QuickSearchAjax"))
            {
                // A false result from the before-action meta action vetoes the action. In that
                // case the internal action, the after-action meta action and the crediting are all
                // skipped.
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    //----------------------------------
                    // INTERNAL Method for Action QuickSearchAjax
                    result = QuickSearchAjaxInternal();
                    //----------------------------------

                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    // Credits are recorded only when the action reports success. For a ScreenCode
                    // of X the key becomes "X.ProcedureRequestManagement.QuickSearchAjax".
                    if (IsActionSuccesful())
                    {
                        // Besides the prefixed action key, the call passes the controller and
                        // business line names.
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureRequestManagement.QuickSearchAjax"), "ProcedureRequestManagement", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is queued in every case, but it is shown through a view
                    // only for non-Ajax requests.
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering so the full view has what it
                        // needs to display the model and the queued message.
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same handling as the before-action failure above, but with the
                // insufficient-credits message.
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
        /// Server call that handles the request for action QuickSearchAjax
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            // The parameterless overload uses the Default perspective and null for each argument,
            // so the model's document identifier, search words and advanced-parameters flag are
            // set to null.
            return QuickSearchAjax(ProcedureRequestManagementPerspectiveEnum.Default, null, null, null);
        }
        
        /// <summary>
        /// Method ofr processing the <see cref="Models.ProcedureRequestManagementModel"/> components
        /// that are submitted to the QuickSearchAjax server call.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            // Only these three values are copied. All other search criteria, paging and ordering
            // values on the model keep their earlier contents.
            Model.DocUniqueIdentifier.Value = _quickSearchAjaxDocUniqueIdentifier;
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;


        }

        /// <summary>
        /// Server call that handles the request for action AdvancedSearchAjax
        /// </summary>
        ///<param name="perspective">A perspective parameter associated with the controller.</param> 
        ///<param name="docUniqueIdentifier">Document unique identifier</param> 
        ///<param name="allWords2Search">Words to search in : </param> 
        ///<param name="pageNumber">Page number of the search : </param> 
        ///<param name="startIdx">Paging start index : </param> 
        ///<param name="endIdx">Paging end index : </param> 
        ///<param name="currentPagingStyle">Paging style : </param> 
        ///<param name="displayAdvancedParams">Advanced parameters : </param> 
        ///<param name="orderParam">Order parameter : </param> 
        ///<param name="searchExecuted">Flag specifying whether the search has been already executed or not : </param> 
        ///<param name="reference">Reference : </param> 
        ///<param name="name">Name : </param> 
        ///<param name="uniqueIdentifier">UniqueIdentifier : </param> 
        ///<param name="buyerDossierUniqueIdentifier">BuyerDossierUniqueIdentifier : </param> 
        ///<param name="procedureType">ProcedureType : </param> 
        ///<param name="procedureCountry">ProcedureCountry : </param> 
        ///<param name="businessOperation">BusinessOperation : </param> 
        ///<param name="createDateFrom">CreateDateFrom : </param> 
        ///<param name="createDateTo">CreateDateTo : </param> 
        ///<param name="dueDateForReceivingRepliesFrom">DueDateForReceivingRepliesFrom : </param> 
        ///<param name="dueDateForReceivingRepliesTo">DueDateForReceivingRepliesTo : </param> 
        ///<param name="baseState">Base state of the object</param> 
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(Nullable<ProcedureRequestManagementPerspectiveEnum> perspective, String docUniqueIdentifier, String allWords2Search, Nullable<Int32> pageNumber, Nullable<Int64> startIdx, Nullable<Int64> endIdx, Nullable<Int32> currentPagingStyle, Nullable<Boolean> displayAdvancedParams, Nullable<ProcedureRequestSearchOrderParamDataContract> orderParam, Nullable<Boolean> searchExecuted, String reference, String name, String uniqueIdentifier, String buyerDossierUniqueIdentifier, String procedureType, String procedureCountry, String businessOperation, String createDateFrom, String createDateTo, String dueDateForReceivingRepliesFrom, String dueDateForReceivingRepliesTo, Nullable<ProcedureRequestStateDataContract> baseState)
        {
            // Follows the same pattern as QuickSearchAjax, with the full set of search, paging and
            // ordering arguments.
            _currentPerspective = perspective;
            _advancedSearchAjaxDocUniqueIdentifier = docUniqueIdentifier;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxReference = reference;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
            _advancedSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _advancedSearchAjaxProcedureType = procedureType;
            // Only procedureCountry normalizes an empty string to null. For example,
            // procedureCountry "" is stored as null, while procedureType "" is stored as "".
            _advancedSearchAjaxProcedureCountry = string.IsNullOrEmpty(procedureCountry)?null:procedureCountry;
            _advancedSearchAjaxBusinessOperation = businessOperation;
            DateTime dateTempCreateDateFrom;
            // TryParse uses the current culture's formats. A null, empty or unparsable value such
            // as "abc" yields null, so a bad date drops that filter without raising an error.
            if (DateTime.TryParse(createDateFrom, out dateTempCreateDateFrom))
            {
                _advancedSearchAjaxCreateDateFrom = dateTempCreateDateFrom;

            }
            else
            {
                _advancedSearchAjaxCreateDateFrom = null;
            }
            DateTime dateTempCreateDateTo;
            // The same rule applies here: an unparsable or missing end date becomes null.
            if (DateTime.TryParse(createDateTo, out dateTempCreateDateTo))
            {
                _advancedSearchAjaxCreateDateTo = dateTempCreateDateTo;

            }
            else
            {
                _advancedSearchAjaxCreateDateTo = null;
            }
            DateTime dateTempDueDateForReceivingRepliesFrom;
            // The same parse-or-null rule applies to the lower bound of the replies due date.
            if (DateTime.TryParse(dueDateForReceivingRepliesFrom, out dateTempDueDateForReceivingRepliesFrom))
            {
                _advancedSearchAjaxDueDateForReceivingRepliesFrom = dateTempDueDateForReceivingRepliesFrom;

            }
            else
            {
                _advancedSearchAjaxDueDateForReceivingRepliesFrom = null;
            }
            DateTime dateTempDueDateForReceivingRepliesTo;
            // The same parse-or-null rule applies to the upper bound of the replies due date.
            if (DateTime.TryParse(dueDateForReceivingRepliesTo, out dateTempDueDateForReceivingRepliesTo))
            {
                _advancedSearchAjaxDueDateForReceivingRepliesTo = dateTempDueDateForReceivingRepliesTo;

            }
            else
            {
                _advancedSearchAjaxDueDateForReceivingRepliesTo = null;
            }
            // baseState already arrives as a nullable enum from model binding, so it is stored
            // without conversion.
            _advancedSearchAjaxBaseState = baseState;

            // Applies the stored advanced-search fields to an already loaded model, as in
            // QuickSearchAjax.
            if (ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // An existing Model on this path is left untouched by the arguments. They reach the
            // model only through InitializeModel when Model is null.
            if (!ModelStorageEnabled)
            {
                if (Model == null)
                {
                    // If model was not automatically loaded create a new one
                    if (!_currentPerspective.HasValue)
                    {
                        _currentPerspective = perspective;
                    }
                    // The processing method runs as InitializeModel's callback, so all the parsed
                    // and normalized fields above must be set before this call.
                    InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                    Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procedure Requests Management"));
                }
            }

            // This stays empty for Ajax requests that fail either gate.
            ActionResult result = new EmptyResult();
            // The credit check is keyed to this action's own name, separate from QuickSearchAjax.
            if (HasCreditsToPerformAction("ProcedureRequestManagement.AdvancedSearchAjax"))
            {
                // A veto here skips AdvancedSearchAjaxInternal and the after-action step.
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    //----------------------------------
                    // INTERNAL Method for Action AdvancedSearchAjax
                    result = AdvancedSearchAjaxInternal();
                    //----------------------------------

                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    // Crediting requires success reported after the after-action meta action has
                    // run.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ProcedureRequestManagement.AdvancedSearchAjax"), "ProcedureRequestManagement", "BusinessLine");
                    }
                }
                else
                {
                    // Non-Ajax requests get the full view re-rendered with the current model, so
                    // the message can be displayed.
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, nothing of the action runs. Only the message is added
                // and, for non-Ajax requests, the view is rendered.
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
        /// Server call that handles the request for action AdvancedSearchAjax
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            // Every argument after the Default perspective is null. The null date strings fail
            // TryParse and become null, and the null procedureCountry stays null, so all criteria
            // the action sets end up empty.
            return AdvancedSearchAjax(ProcedureRequestManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
   }
}
