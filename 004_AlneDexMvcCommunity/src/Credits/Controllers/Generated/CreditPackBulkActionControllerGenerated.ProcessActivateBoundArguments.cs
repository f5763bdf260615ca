/*
 * Handles the Deactivate and Activate requests of the credit pack bulk action screen, where
 * fifteen search criteria filter the packs: pack name and description texts, credit, price and day
 * ranges, type, status and start and end dates. Deactivate stores its query-string arguments in
 * _deactivate fields, turning the two date texts into nullable DateTime values, and, when model
 * storage is on, rebuilds Model and copies those fields into its search criteria. It then checks
 * credits and a before-action hook, runs DeactivateInternal, and charges credits after success.
 * For Activate, ProcessActivateBoundArguments copies the _activate fields into the criteria, and
 * GetActivateHyperLink turns whatever criteria are set back into an Activate URL.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.ModelBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Constants;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Mvc.HtmlHelpers;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using AlneDex.ReferenceData.Mvc.Client.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Mvc.Community.Credits.Controllers;
using AlneDex.Mvc.Community.Credits.Models;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    /// <summary>
    /// Contains generated action methods of the credit pack bulk action screen.
    /// </summary>
    public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<CreditPackBulkActionModel>
    {
        /// <summary>
        /// Processes the bound arguments.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            // Copies all fifteen _activate fields one for one into the matching criteria of
            // Model.SearchCriteria, so Model and its SearchCriteria value must already exist when
            // this runs; a null field is written as null, which clears that criterion.
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
            Model.SearchCriteria.Value.ExactPhrase2Search.Value = _activateExactPhrase2Search;
            Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = _activateOneOrMoreWords2Search;
            Model.SearchCriteria.Value.WordsToExclude2Search.Value = _activateWordsToExclude2Search;
            Model.SearchCriteria.Value.PackName.Value = _activatePackName;
            Model.SearchCriteria.Value.Description.Value = _activateDescription;
            Model.SearchCriteria.Value.NrCreditsLower.Value = _activateNrCreditsLower;
            Model.SearchCriteria.Value.NrCreditsUpper.Value = _activateNrCreditsUpper;
            Model.SearchCriteria.Value.PackPrice.Value = _activatePackPrice;
            Model.SearchCriteria.Value.NrDaysLower.Value = _activateNrDaysLower;
            Model.SearchCriteria.Value.NrDaysUpper.Value = _activateNrDaysUpper;
            Model.SearchCriteria.Value.CreditsType.Value = _activateCreditsType;
            Model.SearchCriteria.Value.Status.Value = _activateStatus;
            Model.SearchCriteria.Value.StartDate.Value = _activateStartDate;
            Model.SearchCriteria.Value.EndDate.Value = _activateEndDate;
        }

        /// <summary>
        /// Gets the server-side url that corresponds to the current request.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            // The URL is relative and has no leading slash, so it resolves against whatever base
            // the caller joins it to.
            var result = new StringBuilder();
            result.Append("Credits/CreditPackBulkAction/Activate");
            // The Perspective pair is always written first and opens the query string with '?', so
            // every criterion after it must be joined with '&'.
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // addQuestion starts false and each block sets it false again, so the conditional
            // append always writes '&'.
            var addQuestion = false;
            // Each block checks that SearchCriteria holds a value before reading from it and skips
            // criteria that are unset, so only set criteria appear, always in this fixed order.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                // Text criteria go through Uri.EscapeDataString, so a space becomes %20 and '&'
                // becomes %26 and a value cannot split the query. Convert.ToString gets the
                // criterion wrapper itself, not its Value, so the text comes from that wrapper's
                // string form.
                result.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ExactPhrase2Search.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("ExactPhrase2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.ExactPhrase2Search)));
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OneOrMoreWords2Search.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("OneOrMoreWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.OneOrMoreWords2Search)));
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.WordsToExclude2Search.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("WordsToExclude2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.WordsToExclude2Search)));
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PackName.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("PackName={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.PackName)));
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("Description={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Description)));
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsLower.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                // The numeric criteria are written through AppendFormat without escaping; if the
                // string form of NrCreditsLower is 10, this adds "&NrCreditsLower=10".
                result.AppendFormat("NrCreditsLower={0}", Model.SearchCriteria.Value.NrCreditsLower);
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrCreditsUpper.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("NrCreditsUpper={0}", Model.SearchCriteria.Value.NrCreditsUpper);
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PackPrice.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("PackPrice={0}", Model.SearchCriteria.Value.PackPrice);
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrDaysLower.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("NrDaysLower={0}", Model.SearchCriteria.Value.NrDaysLower);
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.NrDaysUpper.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("NrDaysUpper={0}", Model.SearchCriteria.Value.NrDaysUpper);
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreditsType.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                // CreditsType and Status are also written unescaped, as their string form.
                result.AppendFormat("CreditsType={0}", Model.SearchCriteria.Value.CreditsType);
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Status.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("Status={0}", Model.SearchCriteria.Value.Status);
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartDate.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                // Dates are escaped because their string form can hold spaces, '/' and ':', which
                // would otherwise break the query.
                result.AppendFormat("StartDate={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.StartDate)));
                addQuestion = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDate.HasValue)
            {
                result.Append(addQuestion ? '?' : '&');
                result.AppendFormat("EndDate={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.EndDate)));
                addQuestion = false;
            }
            // For example, with perspective Default and only PackName set, to a criterion whose
            // string form is "Gold pack", the result is
            // "Credits/CreditPackBulkAction/Activate?Perspective=Default&PackName=Gold%20pack".
            return result.ToString();
        }
        #region ActionMethods
        /// <summary>
        /// Performs the Deactivate action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Deactivate(string allWords2Search, string exactPhrase2Search, string oneOrMoreWords2Search, string wordsToExclude2Search, string packName, string description, int? nrCreditsLower, int? nrCreditsUpper, int? packPrice, int? nrDaysLower, int? nrDaysUpper, CreditPackTypeDataContract? creditsType, BaseStateDataContract? status, string startDate, string endDate)
        {
            // Each argument is kept in its _deactivate field so ProcessDeactivateBoundArguments
            // can copy it into the search criteria once the model is built.
            _deactivateAllWords2Search = allWords2Search;
            _deactivateExactPhrase2Search = exactPhrase2Search;
            _deactivateOneOrMoreWords2Search = oneOrMoreWords2Search;
            _deactivateWordsToExclude2Search = wordsToExclude2Search;
            _deactivatePackName = packName;
            _deactivateDescription = description;
            _deactivateNrCreditsLower = nrCreditsLower;
            _deactivateNrCreditsUpper = nrCreditsUpper;
            _deactivatePackPrice = packPrice;
            _deactivateNrDaysLower = nrDaysLower;
            _deactivateNrDaysUpper = nrDaysUpper;
            _deactivateCreditsType = creditsType;
            _deactivateStatus = status;
            DateTime tmpDateTime;

            // DateTime.TryParse reads the text in the current culture; a null, empty or unreadable
            // text such as "abc" leaves the field null instead of failing the request.
            if (DateTime.TryParse(startDate, out tmpDateTime))
            {
                _deactivateStartDate = tmpDateTime;
            }
            else
            {
                _deactivateStartDate = null;
            }

            // tmpDateTime is reused; whatever the first parse wrote there is overwritten by this
            // call, so the two dates never mix.
            if (DateTime.TryParse(endDate, out tmpDateTime))
            {
                _deactivateEndDate = tmpDateTime;
            }
            else
            {
                _deactivateEndDate = null;
            }
            // When model storage is off, Model is not rebuilt here and the captured arguments are
            // not copied into the criteria within this method.
            if (ModelStorageEnabled)
            {
                // Prepare the model.
                BeforeModelInstanciation();
                // When no perspective was set, the screen falls back to Default.
                Model = new CreditPackBulkActionModel(CreditPackBulkActionInitActionEnum.Deactivate, (CreditPackBulkActionPerspectiveEnum)(_currentPerspective.HasValue ? _currentPerspective : CreditPackBulkActionPerspectiveEnum.Default));
                AfterModelInstanciation();
                
                
                // Model attributes are set up first, the request's arguments are copied over them
                // next, defaults follow, and the context URL is updated last, once the criteria
                // are in place.
                InitializeModelAttributes();
                ProcessDeactivateBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // EmptyResult stays the answer for an Ajax request that fails the credit check or the
            // before-action hook, so such calls get no view back.
            ActionResult result = new EmptyResult();
            // The credit check comes first, so without enough credits neither the hook nor
            // DeactivateInternal runs.
            if (HasCreditsToPerformAction("CreditPackBulkAction.Deactivate"))
            {
                if (ExecuteBeforeActionMetaAction("Deactivate"))
                {
						// The result of DeactivateInternal replaces the empty default, and the
						// after-action hook runs whether or not the action succeeded.
						result = DeactivateInternal();
                    ExecuteAfterActionMetaAction("Deactivate");
                    // Credits are charged only when IsActionSuccesful reports success, under a
                    // code built from ScreenCode plus ".CreditPackBulkAction.Deactivate".
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CreditPackBulkAction.Deactivate", "CreditPackBulkAction", "Community");
                    }
                }
                else
                {
                    // For a normal request the same screen is shown again with the current Model,
                    // and the grid models are initialized first so the view can draw them.
                    AddExecuteBeforeActionFailedMessage("Deactivate");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements(); // Invokes methods of the models that manage the data grids that are defined on the current screen as part of initialization of their UI representation.
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Handled like a failed hook: the message is added, and only a non-Ajax request
                // gets the screen drawn again.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements(); // Invokes methods of the models that manage the data grids that are defined on the current screen as part of initialization of their UI representation.
                    result = View(ViewName, Model);
                }
            }
            // The result is one of the action's own result, the redrawn view or the empty result.
            return result;
        }

        #endregion
    }
}
