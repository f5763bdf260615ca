/*
 * Supplies the Delete, hyperlink, page-identity and quick-search pieces of a generated bulk-action
 * controller for credit transaction rules. Bound-argument methods copy values held in fields into
 * Model.SearchCriteria, and GetDeleteHyperLink rebuilds a Delete URL from those criteria.
 * GetHyperLink chooses a link builder by Model.InitAction, while GetPageId and GetPackageId map
 * Model.CurrentPerspective to fixed identifiers. QuickSearch is a GET action that records its
 * argument, optionally pushes it into the model, then runs a credit check, before/after meta
 * actions and the view render.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Credits;
using AlneDex.Mvc.Community.Credits.Controllers;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleBulkActionModel>
    {
        /// <summary>
        /// Overwrites all thirteen search criteria with the matching _delete fields, so criteria
        /// already in the model are replaced even when a field holds no value. It reads
        /// SearchCriteria.Value directly, so the model must already carry a search-criteria object.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            Model.SearchCriteria.Value.ExactPhrase2Search.Value = _deleteExactPhrase2Search;
            Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = _deleteOneOrMoreWords2Search;
            Model.SearchCriteria.Value.WordsToExclude2Search.Value = _deleteWordsToExclude2Search;
            Model.SearchCriteria.Value.CreditTransactionRuleEvent.Value = _deleteCreditTransactionRuleEvent;
            Model.SearchCriteria.Value.CreditsType.Value = _deleteCreditsType;
            Model.SearchCriteria.Value.NrCreditsLower.Value = _deleteNrCreditsLower;
            Model.SearchCriteria.Value.NrCreditsUpper.Value = _deleteNrCreditsUpper;
            Model.SearchCriteria.Value.LastModifiedFrom.Value = _deleteLastModifiedFrom;
            Model.SearchCriteria.Value.LastModifiedTo.Value = _deleteLastModifiedTo;
            Model.SearchCriteria.Value.State.Value = _deleteState;
            Model.SearchCriteria.Value.TransactionType.Value = _deleteTransactionType;
            Model.SearchCriteria.Value.NoCharge.Value = _deleteNoCharge;
        }



        /// <summary>
        /// Builds a relative Delete URL that carries the current perspective and every search
        /// criterion whose HasValue is true. This lets the same filtered selection be reproduced
        /// from the link. Criteria without a value are left out, and nothing past the perspective
        /// is added when SearchCriteria itself has no value.
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            var sb = new StringBuilder();
            // The route is relative, with no leading slash, in the form area/controller/action.
            sb.Append(String.Format("{0}/{1}/{2}", "Credits", "CreditsTransactionsRuleBulkAction", "Delete"));
            // The Perspective parameter always opens the query string with '?'. Each criterion
            // added below is therefore joined with '&', for example
            // Credits/CreditsTransactionsRuleBulkAction/Delete?Perspective=Delete&CreditsType=X&NoCharge=True.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool hasQueryStringParams = false;
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                // Free-text criteria are converted to a string and escaped, so spaces, '&' or '='
                // typed by the user cannot split or corrupt the query string.
                sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ExactPhrase2Search.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                sb.AppendFormat("ExactPhrase2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.ExactPhrase2Search)));
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                sb.AppendFormat("OneOrMoreWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.OneOrMoreWords2Search)));
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.WordsToExclude2Search.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                sb.AppendFormat("WordsToExclude2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.WordsToExclude2Search)));
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreditTransactionRuleEvent.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                sb.AppendFormat("CreditTransactionRuleEvent={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.CreditTransactionRuleEvent)));
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreditsType.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                // CreditsType, NrCreditsLower/Upper, State, TransactionType and NoCharge are
                // written through AppendFormat's default formatting without escaping. Only their
                // plain string form reaches the URL.
                sb.AppendFormat("CreditsType={0}", Model.SearchCriteria.Value.CreditsType);
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsLower.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                sb.AppendFormat("NrCreditsLower={0}", Model.SearchCriteria.Value.NrCreditsLower);
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsUpper.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                sb.AppendFormat("NrCreditsUpper={0}", Model.SearchCriteria.Value.NrCreditsUpper);
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LastModifiedFrom.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                // Date bounds are escaped like the text fields, so any reserved characters in
                // their string form stay inside the parameter value.
                sb.AppendFormat("LastModifiedFrom={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.LastModifiedFrom)));
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.LastModifiedTo.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                sb.AppendFormat("LastModifiedTo={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.LastModifiedTo)));
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TransactionType.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                sb.AppendFormat("TransactionType={0}", Model.SearchCriteria.Value.TransactionType);
                hasQueryStringParams = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NoCharge.HasValue)
            {
                sb.Append(hasQueryStringParams ? '?' : '&');
                sb.AppendFormat("NoCharge={0}", Model.SearchCriteria.Value.NoCharge);
                hasQueryStringParams = false;
            }

            // With no criteria set, the result is only the route and perspective, e.g.
            // Credits/CreditsTransactionsRuleBulkAction/Delete?Perspective=Default.
            return sb.ToString();
        }



        /// <summary>
        /// Picks the link builder that matches the action the page was opened for. It returns null
        /// when Model is null or when InitAction matches none of Activate, Deactivate or Delete.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            if (Model != null)
            {
                if (Model.InitAction == CreditsTransactionsRuleBulkActionInitActionEnum.Activate)
                {
                    hyperLink = GetActivateHyperLink();
                }

                else if (Model.InitAction == CreditsTransactionsRuleBulkActionInitActionEnum.Deactivate)
                {
                    hyperLink = GetDeactivateHyperLink();
                }

                else if (Model.InitAction == CreditsTransactionsRuleBulkActionInitActionEnum.Delete)
                {
                    hyperLink = GetDeleteHyperLink();
                }
            }

            return hyperLink;
        }

        /// <summary>
        /// Maps each of the four perspectives to a fixed page identifier. A perspective outside
        /// those four leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Default)
                {
                    pageId = "12002621";
                }

                else if (Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Activate)
                {
                    pageId = "12002630";
                }

                else if (Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Deactivate)
                {
                    pageId = "12002649";
                }

                else if (Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Delete)
                {
                    pageId = "12002658";
                }
            }

            else
            {
                // Without a model, the Default perspective's identifier is used, so a page id is
                // still reported before any model exists.
                pageId = "12002621";
            }

            return pageId;
        }

        /// <summary>
        /// Returns the same identifiers as GetPageId with a "credits." prefix, for example
        /// "credits.12002630" for the Activate perspective. Unlike GetPageId it has no fallback, so
        /// a null Model gives null.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Default)
                {
                    packageId = "credits.12002621";
                }

                else if (Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Activate)
                {
                    packageId = "credits.12002630";
                }

                else if (Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Deactivate)
                {
                    packageId = "credits.12002649";
                }

                else if (Model.CurrentPerspective == CreditsTransactionsRuleBulkActionPerspectiveEnum.Delete)
                {
                    packageId = "credits.12002658";
                }
            }

            // Null whenever Model is null or the perspective is not one of the four handled
            // values.
            return packageId;
        }

        /// <summary>
        /// Only GET requests reach this action. The raw argument is always stored in a field, but
        /// it is copied into the model and the current context URL is refreshed only when model
        /// storage is enabled.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult QuickSearch(string allWords2Search)
        {
            _quickSearchAllWords2Search = allWords2Search;

            // The criteria are updated before UpdateCurrentContextUrl runs, so the URL refresh
            // happens after the model already holds the new search text.
            if (ModelStorageEnabled)
                ProcessQuickSearchBoundArguments();

            if (ModelStorageEnabled)
                UpdateCurrentContextUrl();

            // EmptyResult is the default. An AJAX request that fails the credit check or the
            // before-action step gets an empty response instead of a rendered view.
            ActionResult result = new EmptyResult();

            // The action key "CreditsTransactionsRuleBulkAction.QuickSearch" decides whether the
            // caller may run the search. When the check fails, nothing below it runs, including
            // the meta actions.
            if (HasCreditsToPerformAction("CreditsTransactionsRuleBulkAction.QuickSearch"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearch"))
                {
                    result = QuickSearchInternal();

                    // The after-action meta step runs even when QuickSearchInternal's outcome is
                    // later judged unsuccessful.
                    ExecuteAfterActionMetaAction("QuickSearch");

                    // The credit view is recorded only after a successful action. It uses a key
                    // built from ScreenCode plus the action name, so failed searches do not
                    // register a view.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditsTransactionsRuleBulkAction.QuickSearch", "CreditsTransactionsRuleBulkAction", "Community");
                    }
                }

                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearch");

                    // A full-page request gets the page re-rendered with the failure message,
                    // after InitializeElements so the view has its elements. AJAX callers keep the
                    // empty result.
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
        /// Overridable body of the quick search. It initializes elements, then view actions, then
        /// renders ViewName with the current model.
        /// </summary>
        protected virtual ActionResult QuickSearchInternal()
        {
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }



        /// <summary>
        /// Copies only the stored quick-search text into AllWords2Search and leaves every other
        /// criterion untouched. Like the Delete variant, it needs SearchCriteria to hold a value.
        /// </summary>
        protected virtual void ProcessQuickSearchBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAllWords2Search;
        }
    }
}
