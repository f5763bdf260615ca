/*
 * Serves the ProcedureEdit screen's GET and POST actions: an announcement lookup and
 * auto-complete, two selection dialogs, two decimal-place changes, three grid row removals and
 * three popup document callbacks. Every public action runs the same gated pipeline. Where an
 * action takes arguments, they are first copied into fields. Only when ModelStorageEnabled is true
 * are the bound-argument or grid-selection hooks run and the current context URL refreshed. The
 * action then checks credits for "ProcedureEdit.<Action>", runs the before meta-action, the
 * virtual Internal method and the after meta-action, and on success records a view credit under a
 * name prefixed with ScreenCode. When a gate fails, a message is added; a normal request gets the
 * view re-rendered with Model, while an Ajax request gets an empty result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using System.Security.Principal;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels.MetaModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModel;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    /// <summary>
    /// Main controller class for the 'ProcedureEdit' area
    /// </summary>
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        /// <summary>
        /// Holds the key passed to AnnoucementLookUpSelect for the rest of the request. With
        /// default MVC binding it is null when the query string has no key or its value does not
        /// parse as a long. The bound-argument hook takes no parameters, so within this class the
        /// field is where that argument stays reachable.
        /// </summary>
        private System.Nullable<long> _annoucementLookUpSelectKey;
        
        /// <summary>
        /// Search text from AnnoucementLookUpAutoComplete, stored exactly as bound. It may be null
        /// or empty when the client sends no name, and nothing in this class trims or validates it.
        /// </summary>
        private string _annoucementLookUpAutoCompleteName;
        
        /// <summary>
        /// Decimal-place count for totals, posted to ChangeNumberOfTotalsDecimalPlaces. As a
        /// short?, an absent or non-numeric value binds to null rather than failing the request,
        /// and no range check is applied here.
        /// </summary>
        private System.Nullable<short> _changeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces;
        
        /// <summary>
        /// This and the next three fields keep the posted JSON texts for business items, pricelist
        /// lines, evaluation and lots exactly as received. Nothing here parses them, so malformed
        /// JSON is not detected at this point.
        /// </summary>
        private string _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues;
        
        private string _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues;
        
        private string _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation;
        
        private string _changeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues;
        
        /// <summary>
        /// Intermediate-precision counterpart of the totals count above, filled by
        /// ChangeNumberOfIntermediumDecimalPlaces with the same null-on-missing binding.
        /// </summary>
        private System.Nullable<short> _changeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces;
        
        /// <summary>
        /// Same four JSON payloads as the totals group, kept in separate fields so the two
        /// decimal-place actions never write into each other's stored values.
        /// </summary>
        private string _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues;
        
        private string _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues;
        
        private string _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation;
        
        private string _changeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues;
        
        /// <summary>
        /// Key sent back when company documents were added from a popup. It is stored before any
        /// credit or meta-action check, so it is set even when the action is later refused.
        /// </summary>
        private string _onCompanyDocsAddedPopupModelKey;
        
        /// <summary>
        /// Popup key for the documents-uploaded callback, stored the same way and just as early as
        /// the company-documents key.
        /// </summary>
        private string _onDocumentsUploadedPopupModelKey;
        
        /// <summary>
        /// Popup key for the documents-signed callback; like the other two popup keys, it may be
        /// null when the request carries no popupModelKey.
        /// </summary>
        private string _onDocumentsSignedPopupModelKey;

        #region Block AnnoucementLookUpSelect

        // -------------------
        // SingleLookup select
        // -------------------
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AnnoucementLookUpSelect(long? key) {
            // Stored before the ModelStorageEnabled test, so the key is kept whether or not the
            // bound-argument hook runs.
            _annoucementLookUpSelectKey = key;
            // Argument processing and the URL refresh happen only with model storage on, and they
            // come before the credit check, so they take effect even if the action is then refused
            // for credits or by the before meta-action.
            if (ModelStorageEnabled) {
                ProcessAnnoucementLookUpSelectBoundArguments();
                // Called after the hook in every action of this class, so any argument handling is
                // done before the context URL is updated.
                UpdateCurrentContextUrl();
            }
            // EmptyResult is the fallback every Ajax request receives when a gate fails, because
            // the failure branches replace it only for non-Ajax requests.
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the bare "ProcedureEdit.<Action>" key, while the view credit
            // recorded below puts ScreenCode in front. With ScreenCode "S", the two names are
            // "ProcedureEdit.AnnoucementLookUpSelect" and
            // "S.ProcedureEdit.AnnoucementLookUpSelect".
            if (HasCreditsToPerformAction("ProcedureEdit.AnnoucementLookUpSelect")) {
                // A false result from the before meta-action skips both the Internal method and
                // the after meta-action.
                if (ExecuteBeforeActionMetaAction("AnnoucementLookUpSelect")) {
                    // The virtual Internal method produces the result, so a derived controller can
                    // change what the action renders without touching the gates around it.
                    actionResult = AnnoucementLookUpSelectInternal();
                    // Runs whenever the before meta-action passed, whatever the Internal method
                    // returned, and before IsActionSuccesful is consulted.
                    ExecuteAfterActionMetaAction("AnnoucementLookUpSelect");
                    // The view credit is recorded through CreditViewAction only when the action
                    // reports success; a refused or unsuccessful action does not reach this call.
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AnnoucementLookUpSelect", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    // The failure message is added for Ajax and non-Ajax requests alike; only the
                    // returned result differs between them.
                    AddExecuteBeforeActionFailedMessage("AnnoucementLookUpSelect");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        // Unlike the Internal methods, this fallback calls InitializeElements but
                        // not InitializeViewActions before rendering ViewName with Model.
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                // Insufficient credits take the same fallback as a failed before meta-action, but
                // with a credits message and without running either meta-action.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            // Worked case: an Ajax request without credits returns EmptyResult with the credits
            // message added, while the same request as a normal page load returns View(ViewName,
            // Model).
            return actionResult;
        }
        
        /// <summary>
        /// By default the whole screen is re-rendered: elements and then view actions are
        /// initialised, and ViewName is rendered with the current Model.
        /// </summary>
        protected virtual ActionResult AnnoucementLookUpSelectInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default. An override runs only when ModelStorageEnabled is true and before the
        /// credit check, so any Model change it makes happens even if the action is then refused.
        /// </summary>
        protected virtual void ProcessAnnoucementLookUpSelectBoundArguments() {
        }
        #endregion
        #region Block AnnoucementLookUpAutoComplete

        // -------------------
        // SingleLookup get items for auto-complete
        // -------------------
        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult AnnoucementLookUpAutoComplete(string name) {
            // Stored before the model storage test, so the name is kept on the same terms as the
            // lookup key.
            _annoucementLookUpAutoCompleteName = name;
            if (ModelStorageEnabled) {
                ProcessAnnoucementLookUpAutoCompleteBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            // Gated like AnnoucementLookUpSelect. The credit key, both meta-action names and the
            // view-credit name all use the same "AnnoucementLookUpAutoComplete" spelling, so they
            // refer to one action.
            if (HasCreditsToPerformAction("ProcedureEdit.AnnoucementLookUpAutoComplete")) {
                if (ExecuteBeforeActionMetaAction("AnnoucementLookUpAutoComplete")) {
                    actionResult = AnnoucementLookUpAutoCompleteInternal();
                    ExecuteAfterActionMetaAction("AnnoucementLookUpAutoComplete");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.AnnoucementLookUpAutoComplete", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("AnnoucementLookUpAutoComplete");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// The default returns the full screen view, not a list built from the stored name.
        /// </summary>
        protected virtual ActionResult AnnoucementLookUpAutoCompleteInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default. An override reaches the search text through
        /// _annoucementLookUpAutoCompleteName, since this hook has no parameters.
        /// </summary>
        protected virtual void ProcessAnnoucementLookUpAutoCompleteBoundArguments() {
        }
        #endregion
        #region Block SelectAnnoucement

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult SelectAnnoucement() {
            // This action takes no arguments and has no ModelStorageEnabled block, so neither a
            // bound-argument hook nor UpdateCurrentContextUrl runs before the gates.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.SelectAnnoucement")) {
                if (ExecuteBeforeActionMetaAction("SelectAnnoucement")) {
                    actionResult = SelectAnnoucementInternal();
                    ExecuteAfterActionMetaAction("SelectAnnoucement");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.SelectAnnoucement", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("SelectAnnoucement");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default result for SelectAnnoucement: the same element and view-action initialisation
        /// followed by rendering ViewName with Model.
        /// </summary>
        protected virtual ActionResult SelectAnnoucementInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        #region Block ConfirmEvaluationUpdate

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult ConfirmEvaluationUpdate() {
            // Like SelectAnnoucement, this action takes no arguments and does no context-URL
            // refresh; only the credit and meta-action gates wrap ConfirmEvaluationUpdateInternal.
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.ConfirmEvaluationUpdate")) {
                if (ExecuteBeforeActionMetaAction("ConfirmEvaluationUpdate")) {
                    actionResult = ConfirmEvaluationUpdateInternal();
                    ExecuteAfterActionMetaAction("ConfirmEvaluationUpdate");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ConfirmEvaluationUpdate", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ConfirmEvaluationUpdate");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// The default re-renders the screen and does not itself change Model.
        /// </summary>
        protected virtual ActionResult ConfirmEvaluationUpdateInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        #endregion
        #region Block RemoveRounds

        // -------------------
        // Grid delete rows
        // -------------------
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult RemoveRounds(string grdRoundsGridSelection) {
            // The grid selection is copied into Model only when model storage is on; otherwise
            // Model.RoundsSelection keeps whatever value it already had when RemoveRoundsInternal
            // runs.
            if (ModelStorageEnabled) {
                // Applied before the credit check, so Model.RoundsSelection reflects the posted
                // rows even when the removal is refused.
                ProcessRemoveRoundsSelectionArguments(grdRoundsGridSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.RemoveRounds")) {
                if (ExecuteBeforeActionMetaAction("RemoveRounds")) {
                    actionResult = RemoveRoundsInternal();
                    ExecuteAfterActionMetaAction("RemoveRounds");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RemoveRounds", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("RemoveRounds");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// The default only re-renders the view; it removes no rows from Model.
        /// </summary>
        protected virtual ActionResult RemoveRoundsInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Unlike the bound-argument hooks, this hook receives the raw selection string as a
        /// parameter instead of reading a field.
        /// </summary>
        protected virtual void ProcessRemoveRoundsSelectionArguments(string grdRoundsGridSelection) {
            // ParseGridSelection turns the posted selection text into a selection list, and
            // SetValueFromSelectionList hands that list to Model.RoundsSelection. The accepted
            // text format is whatever ParseGridSelection defines.
            Model.RoundsSelection.SetValueFromSelectionList(ParseGridSelection(grdRoundsGridSelection));
        }
        #endregion
        #region Block MoreAuctionSettingsRemoveRounds

        // -------------------
        // Grid delete rows
        // -------------------
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult MoreAuctionSettingsRemoveRounds(string grdMoreAuctionSettingsRoundsGridSelection) {
            // Same flow as RemoveRounds, but for the rounds grid under more auction settings. It
            // writes its own selection property, so the two rounds grids do not share selected
            // rows.
            if (ModelStorageEnabled) {
                ProcessMoreAuctionSettingsRemoveRoundsSelectionArguments(grdMoreAuctionSettingsRoundsGridSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.MoreAuctionSettingsRemoveRounds")) {
                if (ExecuteBeforeActionMetaAction("MoreAuctionSettingsRemoveRounds")) {
                    actionResult = MoreAuctionSettingsRemoveRoundsInternal();
                    ExecuteAfterActionMetaAction("MoreAuctionSettingsRemoveRounds");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.MoreAuctionSettingsRemoveRounds", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("MoreAuctionSettingsRemoveRounds");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        protected virtual ActionResult MoreAuctionSettingsRemoveRoundsInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Feeds the parsed selection into Model.MoreAuctionSettingsRoundsSelection, leaving
        /// Model.RoundsSelection untouched.
        /// </summary>
        protected virtual void ProcessMoreAuctionSettingsRemoveRoundsSelectionArguments(string grdMoreAuctionSettingsRoundsGridSelection) {
            Model.MoreAuctionSettingsRoundsSelection.SetValueFromSelectionList(ParseGridSelection(grdMoreAuctionSettingsRoundsGridSelection));
        }
        #endregion
        #region Block ChangeNumberOfTotalsDecimalPlaces

        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult ChangeNumberOfTotalsDecimalPlaces(short? newValueOfTotalsDecimalPlaces, string viewModelsDataJSONStringBusinessItemValues, string viewModelsDataJSONPricelistLineValues, string viewModelsDataJSONStringEvaluation, string viewModelsDataJSONLotValues) {
            // All five arguments are copied into their fields before any hook or gate runs, so
            // they are stored even for refused requests.
            _changeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces = newValueOfTotalsDecimalPlaces;
            _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;
            _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
            _changeNumberOfTotalsDecimalPlacesViewModelsDataJSONStringEvaluation = viewModelsDataJSONStringEvaluation;
            _changeNumberOfTotalsDecimalPlacesviewModelsDataJSONLotValues = viewModelsDataJSONLotValues;
            // The hook reads the new count and JSON texts only through the fields just set, so
            // those assignments must stay ahead of this call.
            if (ModelStorageEnabled) {
                ProcessChangeNumberOfTotalsDecimalPlacesBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.ChangeNumberOfTotalsDecimalPlaces")) {
                if (ExecuteBeforeActionMetaAction("ChangeNumberOfTotalsDecimalPlaces")) {
                    // By default the new decimal-place count is not applied to Model by this call;
                    // the Internal method just re-renders the screen.
                    actionResult = ChangeNumberOfTotalsDecimalPlacesInternal();
                    ExecuteAfterActionMetaAction("ChangeNumberOfTotalsDecimalPlaces");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ChangeNumberOfTotalsDecimalPlaces", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ChangeNumberOfTotalsDecimalPlaces");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default render for the totals change: InitializeElements, InitializeViewActions, then
        /// View(ViewName, Model).
        /// </summary>
        protected virtual ActionResult ChangeNumberOfTotalsDecimalPlacesInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default. A null count in
        /// _changeNumberOfTotalsDecimalPlacesNewValueOfTotalsDecimalPlaces reaches an override
        /// unchanged, because nothing earlier substitutes a default.
        /// </summary>
        protected virtual void ProcessChangeNumberOfTotalsDecimalPlacesBoundArguments() {
        }
        #endregion
        #region Block ChangeNumberOfIntermediumDecimalPlaces

        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult ChangeNumberOfIntermediumDecimalPlaces(short? newValueOfIntermediumDecimalPlaces, string viewModelsDataJSONStringBusinessItemValues, string viewModelsDataJSONPricelistLineValues, string viewModelsDataJSONStringEvaluation, string viewModelsDataJSONLotValues) {
            // Same pattern as the totals action, but writing only the intermedium fields, so a
            // later totals request cannot clobber these values and the reverse also holds.
            _changeNumberOfIntermediumDecimalPlacesNewValueOfIntermediumDecimalPlaces = newValueOfIntermediumDecimalPlaces;
            _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;
            _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
            _changeNumberOfIntermediumDecimalPlacesViewModelsDataJSONStringEvaluation = viewModelsDataJSONStringEvaluation;
            _changeNumberOfIntermediumDecimalPlacesviewModelsDataJSONLotValues = viewModelsDataJSONLotValues;
            // Runs the intermedium hook only with model storage on, before the credit and
            // meta-action gates.
            if (ModelStorageEnabled) {
                ProcessChangeNumberOfIntermediumDecimalPlacesBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.ChangeNumberOfIntermediumDecimalPlaces")) {
                if (ExecuteBeforeActionMetaAction("ChangeNumberOfIntermediumDecimalPlaces")) {
                    actionResult = ChangeNumberOfIntermediumDecimalPlacesInternal();
                    ExecuteAfterActionMetaAction("ChangeNumberOfIntermediumDecimalPlaces");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ChangeNumberOfIntermediumDecimalPlaces", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ChangeNumberOfIntermediumDecimalPlaces");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default render, identical to the totals variant.
        /// </summary>
        protected virtual ActionResult ChangeNumberOfIntermediumDecimalPlacesInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default. An override reads its inputs from the five
        /// _changeNumberOfIntermediumDecimalPlaces fields.
        /// </summary>
        protected virtual void ProcessChangeNumberOfIntermediumDecimalPlacesBoundArguments() {
        }
        #endregion
        #region Block RemoveDocuments

        // -------------------
        // Grid delete rows
        // -------------------
        [AcceptVerbsAttribute(HttpVerbs.Post)]
        public ActionResult RemoveDocuments(string grdGridDocumentListSelection) {
            // The document grid follows the RemoveRounds pattern: the selection is parsed into
            // Model.SelectedDocs only with model storage on and before any gate.
            if (ModelStorageEnabled) {
                ProcessRemoveDocumentsSelectionArguments(grdGridDocumentListSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.RemoveDocuments")) {
                if (ExecuteBeforeActionMetaAction("RemoveDocuments")) {
                    actionResult = RemoveDocumentsInternal();
                    ExecuteAfterActionMetaAction("RemoveDocuments");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.RemoveDocuments", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("RemoveDocuments");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// The default re-renders the view and removes no documents itself.
        /// </summary>
        protected virtual ActionResult RemoveDocumentsInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Selected document rows from the posted grid selection string go into Model.SelectedDocs
        /// through ParseGridSelection.
        /// </summary>
        protected virtual void ProcessRemoveDocumentsSelectionArguments(string grdGridDocumentListSelection) {
            Model.SelectedDocs.SetValueFromSelectionList(ParseGridSelection(grdGridDocumentListSelection));
        }
        #endregion
        #region Block OnCompanyDocsAdded

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnCompanyDocsAdded(string popupModelKey) {
            // Stored verbatim. It is null when the popup returns without a popupModelKey query
            // value.
            _onCompanyDocsAddedPopupModelKey = popupModelKey;
            if (ModelStorageEnabled) {
                ProcessOnCompanyDocsAddedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.OnCompanyDocsAdded")) {
                if (ExecuteBeforeActionMetaAction("OnCompanyDocsAdded")) {
                    actionResult = OnCompanyDocsAddedInternal();
                    ExecuteAfterActionMetaAction("OnCompanyDocsAdded");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnCompanyDocsAdded", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("OnCompanyDocsAdded");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Default render after the company-documents popup closes: full screen re-render with
        /// Model.
        /// </summary>
        protected virtual ActionResult OnCompanyDocsAddedInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default. An override reaches the popup key through
        /// _onCompanyDocsAddedPopupModelKey.
        /// </summary>
        protected virtual void ProcessOnCompanyDocsAddedBoundArguments() {
        }
        #endregion
        #region Block OnDocumentsUploaded

        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnDocumentsUploaded(string popupModelKey) {
            // Same handling as OnCompanyDocsAdded, using its own key field so the three popup
            // callbacks stay independent.
            _onDocumentsUploadedPopupModelKey = popupModelKey;
            if (ModelStorageEnabled) {
                ProcessOnDocumentsUploadedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.OnDocumentsUploaded")) {
                if (ExecuteBeforeActionMetaAction("OnDocumentsUploaded")) {
                    actionResult = OnDocumentsUploadedInternal();
                    ExecuteAfterActionMetaAction("OnDocumentsUploaded");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnDocumentsUploaded", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("OnDocumentsUploaded");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        
        protected virtual ActionResult OnDocumentsUploadedInternal() {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default. An override receives the uploaded-documents popup key only via
        /// _onDocumentsUploadedPopupModelKey.
        /// </summary>
        protected virtual void ProcessOnDocumentsUploadedBoundArguments() {
        }
        #endregion
        #region Block OnDocumentsSigned


        [AcceptVerbsAttribute(HttpVerbs.Get)]
        public ActionResult OnDocumentsSigned(string popupModelKey) {
            // The key is stored first. With model storage on,
            // ProcessOnDocumentsSignedBoundArguments and the URL refresh then run before the
            // gates, in the same order as the other popup callbacks.
            _onDocumentsSignedPopupModelKey = popupModelKey;
            if (ModelStorageEnabled) {
                ProcessOnDocumentsSignedBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.OnDocumentsSigned")) {
                if (ExecuteBeforeActionMetaAction("OnDocumentsSigned")) {
                    // The result comes from OnDocumentsSignedInternal, with the after meta-action
                    // and the success-only view credit following as in every other action.
                    actionResult = OnDocumentsSignedInternal();
                    ExecuteAfterActionMetaAction("OnDocumentsSigned");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.OnDocumentsSigned", "ProcedureEdit", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("OnDocumentsSigned");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            // Ajax requests refused by either gate end here with EmptyResult; every other path
            // returns the view or whatever the Internal method produced.
            return actionResult;
        }
        #endregion
    }
}
