/*
 * Supports the activate and deactivate bulk actions for credit transaction rules by carrying one
 * set of search criteria between request arguments, controller fields and the model. Deactivate
 * stores its thirteen query arguments in _deactivate fields, builds a fresh model when model
 * storage is enabled, and then passes a credit check and a before-action hook before
 * DeactivateInternal renders the view. ProcessActivateBoundArguments copies the matching _activate
 * fields into Model.SearchCriteria. GetActivateHyperLink goes the other way, turning the criteria
 * the model currently holds into a relative Activate link. The fields must be filled before
 * binding runs, so the order of calls inside Deactivate matters.
 */
using System;
using System.Linq;
using System.Web;
using System.Text;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Collections.Generic;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.Credits;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.MetaData;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    /// <summary>
    /// Bulk action for activating and deactivating credit transactions rules.
    /// </summary>
    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleBulkActionModel>
    {
        /// <summary>
        /// Binds the search criteria for Activate action.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
      // Each _activate field is written into the criterion of the same name, one to one. The
      // criteria are reached through SearchCriteria.Value without checking HasValue, so Model and
      // its SearchCriteria must already exist when this runs.
      Model.SearchCriteria.Value.AllWords2Search.Value=_activateAllWords2Search;
      Model.SearchCriteria.Value.ExactPhrase2Search.Value=_activateExactPhrase2Search;
      Model.SearchCriteria.Value.OneOrMoreWords2Search.Value=_activateOneOrMoreWords2Search;
      Model.SearchCriteria.Value.WordsToExclude2Search.Value=_activateWordsToExclude2Search;
      Model.SearchCriteria.Value.CreditTransactionRuleEvent.Value=_activateCreditTransactionRuleEvent;
      Model.SearchCriteria.Value.CreditsType.Value=_activateCreditsType;
      Model.SearchCriteria.Value.NrCreditsLower.Value=_activateNrCreditsLower;
      Model.SearchCriteria.Value.NrCreditsUpper.Value=_activateNrCreditsUpper;
      Model.SearchCriteria.Value.LastModifiedFrom.Value=_activateLastModifiedFrom;
      Model.SearchCriteria.Value.LastModifiedTo.Value=_activateLastModifiedTo;
      Model.SearchCriteria.Value.State.Value=_activateState;
      Model.SearchCriteria.Value.TransactionType.Value=_activateTransactionType;
      Model.SearchCriteria.Value.NoCharge.Value=_activateNoCharge;
        }

        /// <summary>
        /// Creates a hyperlink for the button with action name Activate.
        /// </summary>
        /// <returns>A hyperlink to the action method for the button with action name Activate.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1055:UriReturnValuesShouldNotBeStrings")]
        protected virtual String GetActivateHyperLink()
        {
            // The link is relative, with no leading slash, and always starts with the Perspective
            // parameter, so it is never bare.
            StringBuilder builder = new StringBuilder();
            builder.Append("Credits/CreditsTransactionsRuleBulkAction/Activate");
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and is only ever set to false, so every criterion is joined
            // with '&'. That fits the query string, because Perspective has already opened it with
            // '?'. For example, with only AllWords2Search and State set, the link ends
            // "Activate?Perspective=…&AllWords2Search=…&State=…".
            Boolean isFirstCriteria = false;
            { if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.AllWords2Search.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    // The value goes into the link URL-encoded, so the receiving action binds exactly this
                    // text.
                    builder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.ExactPhrase2Search.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    builder.AppendFormat("ExactPhrase2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.ExactPhrase2Search)));
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    builder.AppendFormat("OneOrMoreWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.OneOrMoreWords2Search)));
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.WordsToExclude2Search.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    builder.AppendFormat("WordsToExclude2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.WordsToExclude2Search)));
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.CreditTransactionRuleEvent.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    builder.AppendFormat("CreditTransactionRuleEvent={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.CreditTransactionRuleEvent)));
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.CreditsType.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    // From here on the criteria hold enums, numbers, dates and booleans. They are
                    // written through AppendFormat's default formatting of the criterion object,
                    // without EscapeDataString.
                    builder.AppendFormat("CreditsType={0}", Model.SearchCriteria.Value.CreditsType);
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.NrCreditsLower.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    builder.AppendFormat("NrCreditsLower={0}", Model.SearchCriteria.Value.NrCreditsLower);
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.NrCreditsUpper.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    builder.AppendFormat("NrCreditsUpper={0}", Model.SearchCriteria.Value.NrCreditsUpper);
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.LastModifiedFrom.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    // Both date bounds are formatted the same way as the other non-text criteria.
                    // Each bound is added on its own, so a link can carry only a lower or only an
                    // upper date.
                    builder.AppendFormat("LastModifiedFrom={0}", Model.SearchCriteria.Value.LastModifiedFrom);
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.LastModifiedTo.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    builder.AppendFormat("LastModifiedTo={0}", Model.SearchCriteria.Value.LastModifiedTo);
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.State.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    builder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.TransactionType.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    builder.AppendFormat("TransactionType={0}", Model.SearchCriteria.Value.TransactionType);
                    isFirstCriteria = false;
                }
                };{ if( Model.SearchCriteria.HasValue  &&  Model.SearchCriteria.Value.NoCharge.HasValue){
                    builder.Append(isFirstCriteria ? '?' : '&');
                    builder.AppendFormat("NoCharge={0}", Model.SearchCriteria.Value.NoCharge);
                    isFirstCriteria = false;
                }
                };            
            // When no criterion has a value, the result is just the action path plus the
            // Perspective parameter.
            return builder.ToString();
        }

        /// <summary>
        /// Satisfy a request for the Deactivate action.
        /// </summary>
        /// <param name="allWords2Search">A search criteria for bulk action </param>
        /// <param name="exactPhrase2Search">A search criteria for bulk action </param>
        /// <param name="oneOrMoreWords2Search">A search criteria for bulk action </param>
        /// <param name="wordsToExclude2Search">A search criteria for bulk action </param>
        /// <param name="creditTransactionRuleEvent">A search criteria for bulk action </param>
        /// <param name="creditsType">A search criteria for bulk action </param>
        /// <param name="nrCreditsLower">A search criteria for bulk action </param>
        /// <param name="nrCreditsUpper">A search criteria for bulk action </param>
        /// <param name="lastModifiedFrom">A search criteria for bulk action </param>
        /// <param name="lastModifiedTo">A search criteria for bulk action </param>
        /// <param name="state">A search criteria for bulk action </param>
        /// <param name="transactionType">A search criteria for bulk action </param>
        /// <param name="noCharge">A search criteria for bulk action </param>
        /// <returns>The action result.</returns>
        [AcceptVerbs("GET")]
        public ActionResult Deactivate(String allWords2Search, String exactPhrase2Search, String oneOrMoreWords2Search, String wordsToExclude2Search, String creditTransactionRuleEvent, CreditPackTypeDataContract? creditsType, Int32? nrCreditsLower, Int32? nrCreditsUpper, String lastModifiedFrom, String lastModifiedTo, BaseStateDataContract? state, CreditsTransactionsRuleTransactionTypeDataContract? transactionType, Boolean? noCharge)
        {
            // The raw arguments are kept in fields so that ProcessDeactivateBoundArguments can
            // read them later in this request, after the model has been created.
            _deactivateAllWords2Search = allWords2Search;
            _deactivateExactPhrase2Search = exactPhrase2Search;
            _deactivateOneOrMoreWords2Search = oneOrMoreWords2Search;
            _deactivateWordsToExclude2Search = wordsToExclude2Search;
            _deactivateCreditTransactionRuleEvent = creditTransactionRuleEvent;
            _deactivateCreditsType = creditsType;
            _deactivateNrCreditsLower = nrCreditsLower;
            _deactivateNrCreditsUpper = nrCreditsUpper;
            DateTime lastModifiedFromResult;
            // The date bounds arrive as strings and are parsed here. A null, empty or unparseable
            // value fails TryParse and becomes null, so a malformed date drops that bound instead
            // of raising an error.
            if (DateTime.TryParse(lastModifiedFrom, out lastModifiedFromResult)) {
                _deactivateLastModifiedFrom = lastModifiedFromResult;
            } else {
                _deactivateLastModifiedFrom = null;
            }
            DateTime lastModifiedToResult;
            if (DateTime.TryParse(lastModifiedTo, out lastModifiedToResult)) {
                _deactivateLastModifiedTo = lastModifiedToResult;
            } else {
                _deactivateLastModifiedTo = null;
            }
            _deactivateState = state;
            _deactivateTransactionType = transactionType;
            _deactivateNoCharge = noCharge;
            // The model is rebuilt and bound only when model storage is enabled. The steps run in
            // a fixed order: instantiate the model, initialize its attributes, bind the stored
            // arguments, then apply defaults. Because defaults come after binding,
            // SetModelDefaultValues sees the bound criteria.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // When no perspective was given, the Default perspective is used.
                this.Model = new CreditsTransactionsRuleBulkActionModel(CreditsTransactionsRuleBulkActionInitActionEnum.Deactivate, _currentPerspective.HasValue ? (CreditsTransactionsRuleBulkActionPerspectiveEnum)_currentPerspective.Value : CreditsTransactionsRuleBulkActionPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                ProcessDeactivateBoundArguments();
                SetModelDefaultValues();
                // This runs last in the setup, after the model holds the bound criteria.
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback. An Ajax request that fails the credit check or the
            // before-action hook gets no view back, only the message added to the controller.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "CreditsTransactionsRuleBulkAction.Deactivate" and
            // gates everything else. With insufficient credits, neither the hooks nor
            // DeactivateInternal run.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleBulkAction.Deactivate"))
            {
                // If ExecuteBeforeActionMetaAction returns false, DeactivateInternal and the
                // after-action hook are both skipped.
                if (ExecuteBeforeActionMetaAction("Deactivate"))
                {
                    result = DeactivateInternal();
                    // The after-action hook runs whenever DeactivateInternal returns, whether or
                    // not the action then counts as successful.
                    ExecuteAfterActionMetaAction("Deactivate");
                    if (IsActionSuccesful())
                    {
                        // CreditViewAction is called only after a successful action. Its key is
                        // the ScreenCode prefix plus
                        // ".CreditsTransactionsRuleBulkAction.Deactivate", which is longer than
                        // the key used for the earlier credit check.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleBulkAction.Deactivate", "CreditsTransactionsRuleBulkAction", @"Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Deactivate");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before the view is returned, so a full-page
                        // response can render the failure message.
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
        /// Satisfy a request for the Deactivate action.
        /// </summary>
        /// <returns>The action result.</returns>
        protected virtual ActionResult DeactivateInternal()
        {
            // InitModel runs first, and it can start a redirect.
            InitModel();
            // When a redirect is under way, returning EmptyResult leaves the redirect response in
            // place and skips element setup and view rendering.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Setting AvoidInitializingElements skips both element and view-action setup. The view
            // is then rendered with whatever those already hold.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(this.ViewName, this.Model);
        }
    }
}
