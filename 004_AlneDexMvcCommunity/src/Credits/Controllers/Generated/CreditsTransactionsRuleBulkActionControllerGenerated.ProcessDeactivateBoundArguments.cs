/*
 * Covers the Deactivate and Delete actions of a bulk-action controller for credit transaction
 * rules. Delete takes search criteria from a GET query and keeps them in _delete fields, turning
 * the two date strings into dates. It can then rebuild the model and bind those fields into it.
 * The action runs only when the user has enough credits and the before-action hook passes, and
 * credits are debited after a successful run. The Deactivate part copies the stored _deactivate
 * fields into the model's search criteria and builds a relative link back to Deactivate that
 * carries the perspective and every criterion that has a value.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Archive = AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Report;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using RDTO = Fenlalio.ReferenceData.Services.Contracts;
using Rps = Fenlalio.ReferenceData.Mvc;
using Eps = AlneDex.Mvc.Community;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditsTransactionsRuleBulkActionModel>
    {
        
        
        
        
        
        
        #region Deactivate
        
        /// <summary>
        /// Copies each stored _deactivate field into Model.SearchCriteria.Value, which must already
        /// be non-null. Each criterion is overwritten unconditionally, so a null field clears that
        /// criterion rather than keeping its earlier value.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            // Bind all search criteria parameters
            Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            Model.SearchCriteria.Value.ExactPhrase2Search.Value = _deactivateExactPhrase2Search;
            Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = _deactivateOneOrMoreWords2Search;
            Model.SearchCriteria.Value.WordsToExclude2Search.Value = _deactivateWordsToExclude2Search;
            Model.SearchCriteria.Value.CreditTransactionRuleEvent.Value = _deactivateCreditTransactionRuleEvent;
            Model.SearchCriteria.Value.CreditsType.Value = _deactivateCreditsType;
            Model.SearchCriteria.Value.NrCreditsLower.Value = _deactivateNrCreditsLower;
            Model.SearchCriteria.Value.NrCreditsUpper.Value = _deactivateNrCreditsUpper;
            Model.SearchCriteria.Value.LastModifiedFrom.Value = _deactivateLastModifiedFrom;
            Model.SearchCriteria.Value.LastModifiedTo.Value = _deactivateLastModifiedTo;
            Model.SearchCriteria.Value.State.Value = _deactivateState;
            Model.SearchCriteria.Value.TransactionType.Value = _deactivateTransactionType;
            Model.SearchCriteria.Value.NoCharge.Value = _deactivateNoCharge;
        }
        
        /// <summary>
        /// Builds a relative link to the Deactivate action from the current model state rather than
        /// from the _deactivate fields.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            var urlBuilder = new System.Text.StringBuilder();

            urlBuilder.Append("Credits/CreditsTransactionsRuleBulkAction/Deactivate");

            // Perspective is always written first and opens the query string with '?', so every
            // criterion below follows it.
            urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // This flag is never set to true, so each criterion below is joined with '&'.
            var isFirstParameterSet = false;

            // A criterion is added only when the criteria wrapper and that field both have values,
            // so empty criteria leave no parameter at all.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                // Text criteria pass through Convert.ToString and Uri.EscapeDataString, so spaces,
                // '&' and '=' in the search words are percent-encoded and cannot split the query.
                urlBuilder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ExactPhrase2Search.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                urlBuilder.AppendFormat("ExactPhrase2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.ExactPhrase2Search)));
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                urlBuilder.AppendFormat("OneOrMoreWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.OneOrMoreWords2Search)));
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.WordsToExclude2Search.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                urlBuilder.AppendFormat("WordsToExclude2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.WordsToExclude2Search)));
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreditTransactionRuleEvent.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                urlBuilder.AppendFormat("CreditTransactionRuleEvent={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.CreditTransactionRuleEvent)));
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreditsType.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                // Enum, number and boolean criteria go through AppendFormat without escaping. For
                // example, NrCreditsLower holding 5 adds "&NrCreditsLower=5".
                urlBuilder.AppendFormat("CreditsType={0}", Model.SearchCriteria.Value.CreditsType);
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsLower.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                urlBuilder.AppendFormat("NrCreditsLower={0}", Model.SearchCriteria.Value.NrCreditsLower);
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsUpper.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                urlBuilder.AppendFormat("NrCreditsUpper={0}", Model.SearchCriteria.Value.NrCreditsUpper);
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LastModifiedFrom.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                // Date criteria are also escaped, because their string form can hold characters
                // such as ':' or '/'.
                urlBuilder.AppendFormat("LastModifiedFrom={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.LastModifiedFrom)));
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LastModifiedTo.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                urlBuilder.AppendFormat("LastModifiedTo={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.LastModifiedTo)));
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                urlBuilder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TransactionType.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                urlBuilder.AppendFormat("TransactionType={0}", Model.SearchCriteria.Value.TransactionType);
                isFirstParameterSet = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NoCharge.HasValue)
            {
                urlBuilder.Append(isFirstParameterSet ? '?' : '&');
                urlBuilder.AppendFormat("NoCharge={0}", Model.SearchCriteria.Value.NoCharge);
                isFirstParameterSet = false;
            }

            // With only NrCreditsLower set to 5, the result is
            // "Credits/CreditsTransactionsRuleBulkAction/Deactivate?Perspective=" plus the
            // perspective, followed by "&NrCreditsLower=5".
            return urlBuilder.ToString();
        }
        
        #endregion // Deactivate
        
        #region Delete
        
        /// <summary>
        /// GET-only entry point for Delete. Every query parameter is optional, and each one that is
        /// missing binds as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(
            string allWords2Search,
            string exactPhrase2Search,
            string oneOrMoreWords2Search,
            string wordsToExclude2Search,
            string creditTransactionRuleEvent,
            Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract? creditsType,
            int? nrCreditsLower,
            int? nrCreditsUpper,
            string lastModifiedFrom,
            string lastModifiedTo,
            Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state,
            Fenlalio.CommonLibrary.Services.Contracts.Common.CreditsTransactionsRuleTransactionTypeDataContract? transactionType,
            bool? noCharge)
        {
            // Stores the raw arguments in _delete fields so that ProcessDeleteBoundArguments can
            // copy them into the model later.
            _deleteAllWords2Search = allWords2Search;
            _deleteExactPhrase2Search = exactPhrase2Search;
            _deleteOneOrMoreWords2Search = oneOrMoreWords2Search;
            _deleteWordsToExclude2Search = wordsToExclude2Search;
            _deleteCreditTransactionRuleEvent = creditTransactionRuleEvent;
            _deleteCreditsType = creditsType;
            _deleteNrCreditsLower = nrCreditsLower;
            _deleteNrCreditsUpper = nrCreditsUpper;
            
            DateTime _tempDateTime;
            // Dates arrive as strings and are parsed with DateTime.TryParse under the current
            // culture. A null, empty or unparsable value such as "abc" leaves the criterion null,
            // so no error is raised.
            if (DateTime.TryParse(lastModifiedFrom, out _tempDateTime))
            {
                _deleteLastModifiedFrom = _tempDateTime;
            }
            else
            {
                _deleteLastModifiedFrom = null;
            }
            
            if (DateTime.TryParse(lastModifiedTo, out _tempDateTime))
            {
                _deleteLastModifiedTo = _tempDateTime;
            }
            else
            {
                _deleteLastModifiedTo = null;
            }
            
            _deleteState = state;
            _deleteTransactionType = transactionType;
            _deleteNoCharge = noCharge;
            
            // When model storage is disabled, this block is skipped, and the stored _delete fields
            // are not bound into any model here.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                
                // The model is built for the Delete init action. The perspective falls back to 3
                // when _currentPerspective has no value.
                Model = new CreditsTransactionsRuleBulkActionModel(
                    CreditsTransactionsRuleBulkActionInitActionEnum.Delete,
                    (CreditsTransactionsRuleBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? (int) _currentPerspective.Value : 3));
                
                AfterModelInstanciation();
                
                InitializeModelAttributes();
                
                // Binding has to follow construction and attribute initialisation, because it
                // writes into the new model's search criteria.
                ProcessDeleteBoundArguments();
                
                SetModelDefaultValues();
                
                // Runs last so the recorded context URL reflects the bound criteria and the
                // default values.
                UpdateCurrentContextUrl();
            }

            // Stays an EmptyResult on the Ajax failure paths, so Ajax callers get no view back.
            var result = (ActionResult)new EmptyResult();
            // Checks credits first. The before-action hook, the action itself and the debit below
            // all run only when enough credits are available.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleBulkAction.Delete"))
            {
            if (ExecuteBeforeActionMetaAction("Delete"))
            {
                // The after-action hook runs whether or not the action succeeded.
                result = DeleteInternal();
                
                ExecuteAfterActionMetaAction("Delete");

                // Credits are debited only after a successful action, under a key made from
                // ScreenCode plus the action name.
                if (IsActionSuccesful())
                {
                    //Debit Credits
                    CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditsTransactionsRuleBulkAction.Delete", "CreditsTransactionsRuleBulkAction", "Community");
                }
            }
            else
            {
                // When the before-action hook rejects the request, a message is added and the
                // action does not run.
                AddExecuteBeforeActionFailedMessage("Delete");

                // A normal request gets the view re-rendered with its elements initialised so the
                // message can be shown. An Ajax request receives the EmptyResult.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            }
            else
            {
                // Reached when credits are insufficient. The same Ajax and non-Ajax split as above
                // applies.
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
        /// Core of Delete, overridable by subclasses. It initialises the model and renders the
        /// view.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {      
            InitModel();
            // When InitModel has started a redirect, rendering stops here so no view is written
            // over it.
            if (IsRequestBeingRedirected) return new EmptyResult();
        
            // Subclasses can set AvoidInitializingElements to skip building elements and view
            // actions before rendering.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }
        
        #endregion // Delete
    }
}
