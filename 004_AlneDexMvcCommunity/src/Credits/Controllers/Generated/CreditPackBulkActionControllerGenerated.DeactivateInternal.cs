/*
 * Renders the page for the deactivate action, copies its bound arguments into the model's search
 * filters, and builds a relative link that carries the current perspective and the set filters as
 * a query string. The rendering method initialises the model and stops early with an empty result
 * when a redirect is already under way. The argument-copying method and the link builder go
 * through the same fifteen search filters in the same order. One writes each filter's value from a
 * field kept on the controller; the other reads each filter back into a query parameter.
 */
using AlneDex.Mvc.Community.Credits.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditPackBulkActionControllerGenerated
         : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionModel>
    {

        /// <summary>
        /// Builds the response from controller state rather than from parameters, so any bound
        /// arguments must already be stored on the controller before this runs.
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            // The model is set up first because the redirect check, element setup and the view all
            // read state that this call prepares.
            InitModel();

            // If something during model setup has already issued a redirect, an empty result is
            // returned, so no view is rendered over it.
            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // Elements and view actions are set up only when this flag is false; when it is true,
            // the view receives the model as initialisation left it.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            // The view is chosen by ViewName rather than by the action name, so a derived class
            // can point it at another view.
            return View(ViewName, Model);
        }

        /// <summary>
        /// Copies each stored deactivate argument into the matching filter of the model's search
        /// criteria, one assignment per filter. It reads SearchCriteria.Value directly, so the
        /// criteria object must exist before this is called.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
          // The four free-text filters come first, followed by the pack fields, the lower and
          // upper bounds, the type and status, and finally the two dates.
          Model.SearchCriteria.Value.AllWords2Search.Value = this._deactivateAllWords2Search;
          Model.SearchCriteria.Value.ExactPhrase2Search.Value = this._deactivateExactPhrase2Search;
          Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = this._deactivateOneOrMoreWords2Search;
          Model.SearchCriteria.Value.WordsToExclude2Search.Value = this._deactivateWordsToExclude2Search;
          Model.SearchCriteria.Value.PackName.Value = this._deactivatePackName;
          Model.SearchCriteria.Value.Description.Value = this._deactivateDescription;
          Model.SearchCriteria.Value.NrCreditsLower.Value = this._deactivateNrCreditsLower;
          Model.SearchCriteria.Value.NrCreditsUpper.Value = this._deactivateNrCreditsUpper;
          Model.SearchCriteria.Value.PackPrice.Value = this._deactivatePackPrice;
          Model.SearchCriteria.Value.NrDaysLower.Value = this._deactivateNrDaysLower;
          Model.SearchCriteria.Value.NrDaysUpper.Value = this._deactivateNrDaysUpper;
          Model.SearchCriteria.Value.CreditsType.Value = this._deactivateCreditsType;
          Model.SearchCriteria.Value.Status.Value = this._deactivateStatus;
          Model.SearchCriteria.Value.StartDate.Value = this._deactivateStartDate;
          Model.SearchCriteria.Value.EndDate.Value = this._deactivateEndDate;
          
        }
        /// <summary>
        /// Returns a relative URL for the deactivate action, with no leading slash. Each filter is
        /// appended only when the criteria and that filter both report a value. With only PackName
        /// set and text "Gold pack", the result is
        /// Credits/CreditPackBulkAction/Deactivate?Perspective=&lt;perspective&gt;&amp;PackName=Gold%20pack.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            const string ACTION_URL = "Credits/CreditPackBulkAction/Deactivate";
            System.Text.StringBuilder hyperlink = new System.Text.StringBuilder();
            hyperlink.Append(ACTION_URL);

            // The perspective always opens the query string with '?', and its value is written
            // without escaping.
            hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // This flag is never set to true, so every filter below is prefixed with '&'. That
            // joins each one correctly onto the query string already opened by the perspective.
            bool startedArguments = false;

            // The criteria check is repeated in every block, so when no criteria exist the link
            // holds only the action path and the perspective.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    // The filter wrapper itself is formatted here, not its Value, so the text in
                    // the link is whatever that wrapper's ToString returns, escaped for the URL.
                    hyperlink.AppendFormat("AllWords2Search={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ExactPhrase2Search.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("ExactPhrase2Search={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.ExactPhrase2Search)));
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("OneOrMoreWords2Search={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.OneOrMoreWords2Search)));
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.WordsToExclude2Search.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("WordsToExclude2Search={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.WordsToExclude2Search)));
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PackName.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("PackName={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.PackName)));
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("Description={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.Description)));
                    startedArguments = false;
            }
            // The numeric, type and status filters are passed to AppendFormat as they are, without
            // URL escaping, so their text is whatever the wrapper's ToString produces.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsLower.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("NrCreditsLower={0}", Model.SearchCriteria.Value.NrCreditsLower);
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsUpper.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("NrCreditsUpper={0}", Model.SearchCriteria.Value.NrCreditsUpper);
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PackPrice.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("PackPrice={0}", Model.SearchCriteria.Value.PackPrice);
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrDaysLower.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("NrDaysLower={0}", Model.SearchCriteria.Value.NrDaysLower);
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrDaysUpper.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("NrDaysUpper={0}", Model.SearchCriteria.Value.NrDaysUpper);
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreditsType.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("CreditsType={0}", Model.SearchCriteria.Value.CreditsType);
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Status.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("Status={0}", Model.SearchCriteria.Value.Status);
                    startedArguments = false;
            }
            // Dates are converted to text and escaped like the text filters, so characters in the
            // formatted date such as spaces, slashes or colons arrive as percent-encoded
            // sequences.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartDate.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("StartDate={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.StartDate)));
                    startedArguments = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDate.HasValue)
            {
                    hyperlink.Append(startedArguments ? '?' : '&');
                    hyperlink.AppendFormat("EndDate={0}", System.Uri.EscapeDataString(System.Convert.ToString(Model.SearchCriteria.Value.EndDate)));
                    startedArguments = false;
            }


            // When no filter has a value, this returns just the action path followed by the
            // perspective parameter.
            return hyperlink.ToString();
        }
    }
}
