/*
 * Serves the bulk credit-pack screen, letting a user search packs and then activate or deactivate
 * a chosen set. Each public action follows the same path: it first stores its query arguments and
 * copies them into the Model when model storage is on, then checks credits, then runs the
 * before-action hook. Only when both pass does it call the virtual Internal method and the
 * after-action hook. The credit view is recorded only when the action then reports success. The
 * page, package and hyperlink helpers choose their result from the Model's current perspective or
 * init action, so they depend on Model being set before they run.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.Services.Contracts.Common;



using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Mvc.Community.Credits.Controllers;

namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    /// <summary>
    /// Base Controller class that represents the CreditPackBulkAction controller
    /// <para>
    /// CreditPackBulkAction Controller.
    /// </para>
    /// </summary>
    public abstract partial class CreditPackBulkActionControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionModel>
    {
        /// <summary>
        /// Method responsible for getting the specific hyperlink from our perspective
        /// </summary>
        protected override string GetHyperLink()
        {
            // Starts as null so that a missing Model, or an init action other than the three
            // handled ones, returns null without any hyperlink getter being called.
            string hLink = null; 
            if (Model != null)
            {
                // Exactly one getter runs per call; for example an InitAction of Deactivate skips
                // the Activate test and returns only what GetDeactivateHyperLink produces.
                if (Model.InitAction == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionInitActionEnum.Activate)
                {
                    hLink = GetActivateHyperLink();
                } 
                else if (Model.InitAction == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionInitActionEnum.Deactivate)
                {
                    hLink = GetDeactivateHyperLink();
                } 
                else if (Model.InitAction == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionInitActionEnum.Delete)
                {
                    hLink = GetDeleteHyperLink();
                } 
             }

            // The caller must accept null here, because nothing in this method falls back to a
            // default link.
            return hLink;
        } 

        /// <summary>
        /// Method responsible for getting the screenCode for creditsManagement
        /// </summary>
        protected override string GetPageId()
        {
            // A Model whose perspective matches none of the four branches leaves this null, unlike
            // the missing-Model case below.
            string screenCodeResult = null;
            if (Model != null)
            {
                // The four perspectives each map to their own fixed code, and the Default code is
                // reused as the fallback when there is no Model.
                if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionPerspectiveEnum.Default)
                {
                    screenCodeResult = "12002676";
                } 
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionPerspectiveEnum.Activate)
                {
                    screenCodeResult = "12002685";
                } 
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionPerspectiveEnum.Deactivate)
                {
                    screenCodeResult = "12002694";
                } 
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionPerspectiveEnum.Delete)
                {
                    screenCodeResult = "12002700";
                } 
 
            }
            else
            {
                // With no Model the Default perspective's code is returned, so page lookups still
                // resolve before a Model exists.
                screenCodeResult = "12002676";
            }

            return screenCodeResult; 
        } 

        /// <summary>
        /// Method responsible for getting the screencode for creditsManagement
        /// </summary>
        protected override string GetPackageId()
        { 
            // Mirrors GetPageId's codes with a "credits." prefix, but has no else branch, so a
            // null Model yields null here while GetPageId yields the Default code.
            string screenCodeResult = null;
            if (Model != null) 
            { 
 
                if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionPerspectiveEnum.Default) 
                { 
                    // The value is the matching GetPageId code with "credits." in front, so the
                    // two methods must be edited together to stay in step.
                    screenCodeResult = "credits.12002676";
                } 
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionPerspectiveEnum.Activate) 
                { 
                    screenCodeResult = "credits.12002685";
                } 
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionPerspectiveEnum.Deactivate) 
                { 
                    screenCodeResult = "credits.12002694";
                } 
                else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Credits.Models.CreditPackBulkActionPerspectiveEnum.Delete) 
                { 
                    screenCodeResult = "credits.12002700";
                } 
 
            }

            // Null is possible both for a missing Model and for a perspective outside the four
            // listed.
            return screenCodeResult; 
        } 

        #region ChangePagingStyle 
 
        /// <summary>
        /// Controller action signature 
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ChangePagingStyle() 
         { 
       
            // EmptyResult is what an AJAX request receives when the credit or before-action check
            // fails, because only non-AJAX requests get the view re-rendered below.
            var result = (ActionResult)(new EmptyResult()); 
            // The credit check comes first, so a user short of credits never reaches the
            // before-action hook or the Internal method.
            if (HasCreditsToPerformAction("CreditPackBulkAction.ChangePagingStyle"))
            { 
                // A false return from the hook skips both the Internal method and the after-action
                // hook.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    // The after-action hook runs once the Internal method has returned, and the
                    // success check below is made only after the hook has run.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    
                    // Credits are recorded only when the action reports success, so a failed
                    // action is not recorded even though its view was built.
                    if (IsActionSuccesful())
                    {
                        // The recorded key joins ScreenCode with the controller and action names;
                        // for a ScreenCode of "S" it would be
                        // "S.CreditPackBulkAction.ChangePagingStyle".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackBulkAction.ChangePagingStyle", "CreditPackBulkAction", "Community");
                    }
                }
                else
                {
                    // The failure message is added for both AJAX and full requests, while only a
                    // full request gets the view rendered again.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // Elements are initialized before View so the re-rendered page has its
                    // controls, but InitializeViewActions is not called on this path, unlike in
                    // the Internal method.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }                
            } 
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result; 
        } 

        /// <summary>
        /// The actual internal internal Controller action 
        /// </summary>
        protected virtual ActionResult ChangePagingStyleInternal() 
        { 
            // Elements are set up before the view actions, and both run before View so the
            // rendered page reflects the current Model.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model); 
        } 

        #endregion 

        #region QuickSearch

        /// <summary>
        /// Controller action signature 
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult QuickSearch( string allWords2Search) 
         { 
            // The argument is kept in a field first so that ProcessQuickSearchBoundArguments,
            // which takes no parameters, can read it, and so an override can too.
            _quickSearchAllWords2Search = allWords2Search; 
            // When model storage is off the search text is stored in the field only and never
            // copied into Model by this method, and the context URL is not updated.
            if (ModelStorageEnabled) 
            { 
                // Binding happens before the credit check, so the Model's search text changes even
                // when the action is later refused for lack of credits.
                ProcessQuickSearchBoundArguments();
                this.UpdateCurrentContextUrl();
            } 
 
            // As in every action here, this empty result survives only for refused AJAX requests.
            var result = (ActionResult)(new EmptyResult()); 
            // The permission key is the controller and action name without the ScreenCode prefix
            // used when credits are recorded.
            if (HasCreditsToPerformAction("CreditPackBulkAction.QuickSearch"))
            { 
                if (ExecuteBeforeActionMetaAction("QuickSearch"))
                {
                    result = QuickSearchInternal();
                    ExecuteAfterActionMetaAction("QuickSearch");
                    
                    if (IsActionSuccesful())
                    {
                        // Reached only after QuickSearchInternal and the after-action hook have
                        // both run and success is reported.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackBulkAction.QuickSearch", "CreditPackBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearch");
                    if (!Request.IsAjaxRequest())
                    {
                        // A refused full request re-renders the same view with the Model as it
                        // stands, which already holds the bound search text.
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }                
            } 
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result; 
        } 

        /// <summary>
        /// The actual internal internal Controller action 
        /// </summary>
        protected virtual ActionResult QuickSearchInternal() 
        { 
            // The default Internal method only rebuilds the page; overriding it is how any real
            // search work would be added.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model); 
        } 

        /// <summary>
        /// Method responsible for allow the binding of received arguments in to the Model 
        /// </summary>
        protected virtual void ProcessQuickSearchBoundArguments() 
        { 
            // Assumes Model and its SearchCriteria value are non-null; if either is null, the
            // language throws NullReferenceException.
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAllWords2Search; 
        } 

        #endregion 

        #region ToggleAdvancedSearch 

        /// <summary>
        /// Controller action signature 
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ToggleAdvancedSearch() 
         { 
       
            // Toggling the advanced search takes no arguments, so nothing is bound into Model
            // before the credit check.
            var result = (ActionResult)(new EmptyResult()); 
            if (HasCreditsToPerformAction("CreditPackBulkAction.ToggleAdvancedSearch"))
            { 
                if (ExecuteBeforeActionMetaAction("ToggleAdvancedSearch"))
                {
                    // The default Internal method just re-renders, so any change to the search
                    // panel's state has to come from an override or the hooks.
                    result = ToggleAdvancedSearchInternal();
                    ExecuteAfterActionMetaAction("ToggleAdvancedSearch");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackBulkAction.ToggleAdvancedSearch", "CreditPackBulkAction", "Community");
                    }
                }
                else
                {
                    // The name given to the failure message matches the name given to the
                    // before-action hook, keeping the two in agreement.
                    AddExecuteBeforeActionFailedMessage("ToggleAdvancedSearch");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }                
            } 
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result; 
        } 

        /// <summary>
        /// The actual internal internal Controller action 
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal() 
        { 
            // Same rebuild order as the other Internal methods: elements, then view actions, then
            // the view.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model); 
        } 

        #endregion 

        #region ResetSearch 

        /// <summary>
        /// Controller action signature 
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ResetSearch() 
         { 
       
            // ResetSearch binds nothing, so it does not clear the stored search fields; the
            // default Internal method only re-renders.
            var result = (ActionResult)(new EmptyResult()); 
            if (HasCreditsToPerformAction("CreditPackBulkAction.ResetSearch"))
            { 
                if (ExecuteBeforeActionMetaAction("ResetSearch"))
                {
                    // An override of ResetSearchInternal is where criteria would be cleared, since
                    // the result of this call becomes the response.
                    result = ResetSearchInternal();
                    ExecuteAfterActionMetaAction("ResetSearch");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackBulkAction.ResetSearch", "CreditPackBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearch");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }                
            } 
            else
            {
                // Insufficient credits add their own message in place of the before-action failure
                // message, and the hook is never called.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result; 
        } 

        /// <summary>
        /// The actual internal internal Controller action 
        /// </summary>
        protected virtual ActionResult ResetSearchInternal() 
        { 
            // Re-renders with whatever SearchCriteria the Model already holds.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model); 
        } 

        #endregion 

        #region AdvancedSearch

        /// <summary>
        /// Controller action signature 
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult AdvancedSearch( string allWords2Search,  string exactPhrase2Search,  string oneOrMoreWords2Search,  string wordsToExclude2Search,  string packName,  string description,  System.Nullable<int> nrCreditsLower,  System.Nullable<int> nrCreditsUpper,  System.Nullable<int> packPrice,  System.Nullable<int> nrDaysLower,  System.Nullable<int> nrDaysUpper,  System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract> creditsType,  System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> status,  string startDate,  string endDate) 
         { 
            // Every argument goes into a field of its own, so ProcessAdvancedSearchBoundArguments
            // can copy all fifteen values into Model in one place.
            _advancedSearchAllWords2Search = allWords2Search; 
            _advancedSearchExactPhrase2Search = exactPhrase2Search; 
            _advancedSearchOneOrMoreWords2Search = oneOrMoreWords2Search; 
            _advancedSearchWordsToExclude2Search = wordsToExclude2Search; 
            _advancedSearchPackName = packName; 
            _advancedSearchDescription = description; 
            _advancedSearchNrCreditsLower = nrCreditsLower; 
            _advancedSearchNrCreditsUpper = nrCreditsUpper; 
            _advancedSearchPackPrice = packPrice; 
            _advancedSearchNrDaysLower = nrDaysLower; 
            _advancedSearchNrDaysUpper = nrDaysUpper; 
            _advancedSearchCreditsType = creditsType; 
            _advancedSearchStatus = status; 
            // The dates arrive as strings and are parsed here rather than by model binding.
            DateTime startDateDT; 
            // DateTime.TryParse uses the current culture, so the accepted formats depend on the
            // server's culture settings.
            if (DateTime.TryParse(startDate, out startDateDT)) {
                _advancedSearchStartDate = startDateDT; 
            } else {
                _advancedSearchStartDate = null; 
            } 
            // A null, empty or unparseable string stores null, not the DateTime.MinValue that
            // TryParse leaves in its out value on failure.
            DateTime endDateDT; 
            if (DateTime.TryParse(endDate, out endDateDT)) {
                _advancedSearchEndDate = endDateDT; 
            } else {
                _advancedSearchEndDate = null; 
            } 
            // As with QuickSearch, without model storage the parsed values stay in the fields and
            // Model is left untouched by this method.
            if (ModelStorageEnabled) 
            { 
                // Binding runs before the credit check, so even a refused search leaves the new
                // criteria in Model.
                ProcessAdvancedSearchBoundArguments();
                this.UpdateCurrentContextUrl();
            } 
 
            // A refused AJAX request gets this empty result, though the bound criteria remain in
            // Model.
            var result = (ActionResult)(new EmptyResult()); 
            if (HasCreditsToPerformAction("CreditPackBulkAction.AdvancedSearch"))
            { 
                if (ExecuteBeforeActionMetaAction("AdvancedSearch"))
                {
                    result = AdvancedSearchInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearch");
                    
                    if (IsActionSuccesful())
                    {
                        // Recorded only after AdvancedSearchInternal succeeds, under the
                        // ScreenCode-prefixed key for this action.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackBulkAction.AdvancedSearch", "CreditPackBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearch");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }                
            } 
            else
            {
                // The re-rendered view on refusal shows the newly bound criteria, because binding
                // came first.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result; 
        } 

        /// <summary>
        /// The actual internal internal Controller action 
        /// </summary>
        protected virtual ActionResult AdvancedSearchInternal() 
        { 
            // The default implementation does no searching of its own and relies on the view and
            // elements to reflect the bound criteria.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model); 
        } 

        /// <summary>
        /// Method responsible for allow the binding of received arguments in to the Model 
        /// </summary>
        protected virtual void ProcessAdvancedSearchBoundArguments() 
        { 
            // Every criterion is overwritten, including with null, so a parameter left out of the
            // request clears that criterion rather than keeping its old value.
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAllWords2Search; 
            Model.SearchCriteria.Value.ExactPhrase2Search.Value = _advancedSearchExactPhrase2Search; 
            Model.SearchCriteria.Value.OneOrMoreWords2Search.Value = _advancedSearchOneOrMoreWords2Search; 
            Model.SearchCriteria.Value.WordsToExclude2Search.Value = _advancedSearchWordsToExclude2Search; 
            Model.SearchCriteria.Value.PackName.Value = _advancedSearchPackName; 
            Model.SearchCriteria.Value.Description.Value = _advancedSearchDescription; 
            // The lower and upper bounds are copied as given, with no check that the lower is not
            // above the upper.
            Model.SearchCriteria.Value.NrCreditsLower.Value = _advancedSearchNrCreditsLower; 
            Model.SearchCriteria.Value.NrCreditsUpper.Value = _advancedSearchNrCreditsUpper; 
            Model.SearchCriteria.Value.PackPrice.Value = _advancedSearchPackPrice; 
            Model.SearchCriteria.Value.NrDaysLower.Value = _advancedSearchNrDaysLower; 
            Model.SearchCriteria.Value.NrDaysUpper.Value = _advancedSearchNrDaysUpper; 
            // A null credits type or status is copied as null, which leaves that criterion unset.
            Model.SearchCriteria.Value.CreditsType.Value = _advancedSearchCreditsType; 
            Model.SearchCriteria.Value.Status.Value = _advancedSearchStatus; 
            // Null here comes from an unparseable string in AdvancedSearch, so a badly formatted
            // date silently drops the date criterion.
            Model.SearchCriteria.Value.StartDate.Value = _advancedSearchStartDate; 
            Model.SearchCriteria.Value.EndDate.Value = _advancedSearchEndDate; 
        } 

        #endregion 

        #region ActivateCreditPacks

        /// <summary>
        /// Controller action signature 
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult ActivateCreditPacks( string grdMatchingResultsSelection) 
         { 
            // The posted selection is applied to Model only when model storage is on; otherwise
            // this method does not read the selection.
            if (ModelStorageEnabled) 
            { 
                // Selection is bound before the credit check, so Model's selected rows change even
                // when activation is refused.
                ProcessActivateCreditPacksSelectionArguments(grdMatchingResultsSelection);
                this.UpdateCurrentContextUrl();
            } 
 
            // Activation is a POST, but a refused AJAX call still gets only this empty result with
            // the message added.
            var result = (ActionResult)(new EmptyResult()); 
            if (HasCreditsToPerformAction("CreditPackBulkAction.ActivateCreditPacks"))
            { 
                if (ExecuteBeforeActionMetaAction("ActivateCreditPacks"))
                {
                    // The default Internal method re-renders without changing any pack, so actual
                    // activation belongs in an override or the hooks.
                    result = ActivateCreditPacksInternal();
                    ExecuteAfterActionMetaAction("ActivateCreditPacks");
                    
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackBulkAction.ActivateCreditPacks", "CreditPackBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ActivateCreditPacks");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }                
            } 
            else
            {
                // Without enough credits the selection stays bound in Model and the view is shown
                // again for full requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result; 
        } 

        /// <summary>
        /// The actual internal internal Controller action 
        /// </summary>
        protected virtual ActionResult ActivateCreditPacksInternal() 
        { 
            // The rebuilt view shows the selection bound earlier by
            // ProcessActivateCreditPacksSelectionArguments.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model); 
        } 

        /// <summary>
        /// Assumes Model is set; a null Model, or a null SelectedMatchingResults, throws
        /// NullReferenceException.
        /// </summary>
        protected virtual void ProcessActivateCreditPacksSelectionArguments(string grdMatchingResultsSelection) {
            // The raw grid selection string is turned into a list by ParseGridSelection and
            // replaces the Model's selected results.
            Model.SelectedMatchingResults.SetValueFromSelectionList(ParseGridSelection(grdMatchingResultsSelection));
        }

        #endregion 

        #region DeactivateCreditPacks

        /// <summary>
        /// Controller action signature 
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult DeactivateCreditPacks( string grdMatchingResultsSelection) 
         { 
            // Mirrors ActivateCreditPacks, with the selection bound only under model storage.
            if (ModelStorageEnabled) 
            { 
                // The binding is identical to the activate path, so changes to one selection
                // parser should usually be made to both.
                ProcessDeactivateCreditPacksSelectionArguments(grdMatchingResultsSelection);
                this.UpdateCurrentContextUrl();
            } 
 
            // A refused AJAX deactivation returns this empty result; a full request gets the view
            // instead.
            var result = (ActionResult)(new EmptyResult()); 
            if (HasCreditsToPerformAction("CreditPackBulkAction.DeactivateCreditPacks"))
            { 
                if (ExecuteBeforeActionMetaAction("DeactivateCreditPacks"))
                {
                    result = DeactivateCreditPacksInternal();
                    ExecuteAfterActionMetaAction("DeactivateCreditPacks");
                    
                    if (IsActionSuccesful())
                    {
                        // Credits are recorded under the deactivate action's own key, separate
                        // from activation.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CreditPackBulkAction.DeactivateCreditPacks", "CreditPackBulkAction", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeactivateCreditPacks");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }                
            } 
            else
            {
                // The insufficient-credit message is added before any view is built.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result; 
        } 

        /// <summary>
        /// The actual internal internal Controller action 
        /// </summary>
        protected virtual ActionResult DeactivateCreditPacksInternal() 
        { 
            // Like the activate path, the default only re-renders and changes no pack state.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model); 
        } 

        /// <summary>
        /// Separate from the activate method so each action's selection binding can be overridden
        /// on its own.
        /// </summary>
        protected virtual void ProcessDeactivateCreditPacksSelectionArguments(string grdMatchingResultsSelection) {
            // Replaces the selected results with the parsed list from this request, so an earlier
            // selection is not kept.
            Model.SelectedMatchingResults.SetValueFromSelectionList(ParseGridSelection(grdMatchingResultsSelection));
        }

        #endregion 
    }
}
