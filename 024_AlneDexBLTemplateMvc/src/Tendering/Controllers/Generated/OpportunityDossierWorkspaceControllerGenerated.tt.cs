using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.XPath;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MetaActions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    ///<summary>
    ///The OpportunityDossierWorkspace controller base that contains all generated code and it itself can be inherited and used instead of OpportunityDossierWorkspaceController.
    ///</summary>
    public abstract partial class OpportunityDossierWorkspaceControllerGenerated : BusinessLineControllerBase<OpportunityDossierWorkspaceModel> {
        #region AddViewedByUsers Action
        ///<summary>
        ///This action will add the ViewedByUsers.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult AddViewedByUsers(string popUpModelKey) {
            // The argument is stored in a field before anything else runs, so that the
            // bound-argument step, the configured before and after steps and an override of
            // AddViewedByUsersInternal can all read it. Moving this line below the
            // ModelStorageEnabled block would leave those readers with the value from an earlier
            // request or with none.
            _addViewedByUsersPopUpModelKey = popUpModelKey;

            // The bound-argument copy and the context URL refresh run only when model storage is
            // enabled. Without storage the field set above is the only place the argument is kept
            // for this request.
            if (this.ModelStorageEnabled) {
                // This runs before UpdateCurrentContextUrl, so any model values copied here are
                // already in place when the context URL is rebuilt.
                ProcessAddViewedByUsersBoundArguments();
                UpdateCurrentContextUrl();
            }

            // The result starts as an EmptyResult and is replaced only on some paths. An Ajax
            // request refused for credits or by the before step keeps this empty result and gets
            // only the message added to the model, not a rendered view.
            ActionResult actionResult = new EmptyResult();

            // Credits are checked before the configured before step, so a user without credits
            // never triggers the before step. The key here has no ScreenCode prefix, while the key
            // charged below does.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.AddViewedByUsers")) {
                // If the before step returns false, the action body and the after step are both
                // skipped and no credit is charged.
                if (ExecuteBeforeActionMetaAction("AddViewedByUsers")) {
                    actionResult = AddViewedByUsersInternal();

                    // The after step runs once the action body has returned, whether or not the
                    // action succeeded. It runs before the success check, so anything it records
                    // can still change whether a credit is charged.
                    ExecuteAfterActionMetaAction("AddViewedByUsers");

                    // A credit is charged only when the action is reported successful after both
                    // the body and the after step have run. A failed action therefore costs
                    // nothing.
                    if (IsActionSuccesful()){
                        // The charged key is built as ScreenCode +
                        // ".OpportunityDossierWorkspace.AddViewedByUsers". For example, a
                        // ScreenCode of "S1" gives
                        // "S1.OpportunityDossierWorkspace.AddViewedByUsers". The same pattern with
                        // each action's own name is used by every action in this class.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.AddViewedByUsers", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    // The failure message is added to the model on both Ajax and full-page
                    // requests. Only a full-page request re-renders the view that shows it.
                    AddExecuteBeforeActionFailedMessage("AddViewedByUsers");

                    if (!Request.IsAjaxRequest()) {
                        // InitializeElements must run before View so that the re-rendered page has
                        // its elements populated. View actions are not initialised on this failure
                        // path, unlike in the action body.
                        InitializeElements();

                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else {
                // For an Ajax request this message is the only outcome, because the result stays
                // an EmptyResult.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest()) {
                    // A full-page request that is refused for credits gets the normal screen
                    // rebuilt, so the page can show the insufficient-credits message.
                    InitializeElements();

                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        ///<summary>
        /// Performs the AddViewedByUsers action. This method is called by the AddViewedByUsers() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult AddViewedByUsersInternal() {
            // Elements are initialised before view actions. An override that keeps both calls
            // should keep this order, because the view actions are set up once the elements exist.
            InitializeElements();

            InitializeViewActions();

            // The default body only rebuilds and returns the screen. Any real work for the action
            // is done by an override or by the configured before and after steps.
            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the AddViewedByUsers action bound argument passing.
        /// This method is used to copy the AddViewedByUsers method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the AddViewedByUsers execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessAddViewedByUsersBoundArguments() {
        }

        #region DeleteViewedByUser Action
        ///<summary>
        ///This action will delete the ViewedByUser.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult DeleteViewedByUser(string selected) {
            // The selected value is kept in a field before the bound-argument step and the
            // configured steps run, so they can read it. It may be null when the post carries no
            // selection.
            _deleteViewedByUserSelected = selected;

            if (this.ModelStorageEnabled) {
                ProcessDeleteViewedByUserBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // As with the other actions, the credit check comes first and uses the key without the
            // ScreenCode prefix.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.DeleteViewedByUser")) {
                if (ExecuteBeforeActionMetaAction("DeleteViewedByUser")) {
                    actionResult = DeleteViewedByUserInternal();

                    ExecuteAfterActionMetaAction("DeleteViewedByUser");

                    // A credit is charged only after the after step has run and the action is
                    // still reported successful.
                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.DeleteViewedByUser", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("DeleteViewedByUser");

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

        ///<summary>
        /// Performs the DeleteViewedByUser action. This method is called by the DeleteViewedByUser() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult DeleteViewedByUserInternal() {
            // Initialise the elements first and then the view actions, in the same order as every
            // other action body here.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the DeleteViewedByUser action bound argument passing.
        /// This method is used to copy the DeleteViewedByUser method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the DeleteViewedByUser execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessDeleteViewedByUserBoundArguments() {
        }

        #region AddRepliedByUsers Action
        ///<summary>
        ///This action will add the RepliedByUsers.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult AddRepliedByUsers(string popUpModelKey) {
            // The pop-up model key is stored before the bound-argument step runs, so the before
            // step and an override of AddRepliedByUsersInternal can find the pop-up model it
            // names.
            _addRepliedByUsersPopUpModelKey = popUpModelKey;

            if (this.ModelStorageEnabled) {
                ProcessAddRepliedByUsersBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // The credit check uses the unprefixed key, while the charge below uses the
            // ScreenCode-prefixed key.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.AddRepliedByUsers")) {
                if (ExecuteBeforeActionMetaAction("AddRepliedByUsers")) {
                    actionResult = AddRepliedByUsersInternal();

                    ExecuteAfterActionMetaAction("AddRepliedByUsers");

                    // Only a successful action is charged, and the success check comes after the
                    // after step.
                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.AddRepliedByUsers", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("AddRepliedByUsers");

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

        ///<summary>
        /// Performs the AddRepliedByUsers action. This method is called by the AddRepliedByUsers() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult AddRepliedByUsersInternal() {
            // Keep elements before view actions when overriding.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the AddRepliedByUsers action bound argument passing.
        /// This method is used to copy the AddRepliedByUsers method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the AddRepliedByUsers execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessAddRepliedByUsersBoundArguments() {
        }

        #region DeleteRepliedByUser Action
        ///<summary>
        ///This action will delete the RepliedByUser.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult DeleteRepliedByUser(string selected) {
            // The selected value is stored first. It may be null or empty if nothing is selected,
            // and this method does not check it.
            _deleteRepliedByUserSelected = selected;

            if (this.ModelStorageEnabled) {
                ProcessDeleteRepliedByUserBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // Without credits, neither the before step nor the action body runs.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.DeleteRepliedByUser")) {
                if (ExecuteBeforeActionMetaAction("DeleteRepliedByUser")) {
                    actionResult = DeleteRepliedByUserInternal();

                    ExecuteAfterActionMetaAction("DeleteRepliedByUser");

                    // The charge is skipped when the body or the after step marks the action as
                    // failed.
                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.DeleteRepliedByUser", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("DeleteRepliedByUser");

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

        ///<summary>
        /// Performs the DeleteRepliedByUser action. This method is called by the DeleteRepliedByUser() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult DeleteRepliedByUserInternal() {
            // The default body rebuilds the screen with elements first, then view actions.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the DeleteRepliedByUser action bound argument passing.
        /// This method is used to copy the DeleteRepliedByUser method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the DeleteRepliedByUser execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessDeleteRepliedByUserBoundArguments() {
        }

        #region ViewOpportunityDossierByExtraFolder Action
        ///<summary>
        ///This action will view the OpportunityDossierByExtraFolder.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult ViewOpportunityDossierByExtraFolder(string extraFolderCode, bool? showAdvancedSearchCriteria) {
            // Both arguments are stored before the bound-argument step. A null extraFolderCode is
            // kept as null.
            _viewOpportunityDossierByExtraFolderExtraFolderCode = extraFolderCode;

            // The flag is nullable, and null is stored as is, separate from false, so readers of
            // this field must handle all three states.
            _viewOpportunityDossierByExtraFolderShowAdvancedSearchCriteria = showAdvancedSearchCriteria;

            if (this.ModelStorageEnabled) {
                ProcessViewOpportunityDossierByExtraFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // Credits are checked before the before step runs.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.ViewOpportunityDossierByExtraFolder")) {
                if (ExecuteBeforeActionMetaAction("ViewOpportunityDossierByExtraFolder")) {
                    actionResult = ViewOpportunityDossierByExtraFolderInternal();

                    ExecuteAfterActionMetaAction("ViewOpportunityDossierByExtraFolder");

                    // The browse is charged only when it succeeds, after the after step.
                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.ViewOpportunityDossierByExtraFolder", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("ViewOpportunityDossierByExtraFolder");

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

        ///<summary>
        /// Performs the ViewOpportunityDossierByExtraFolder action. This method is called by the ViewOpportunityDossierByExtraFolder() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult ViewOpportunityDossierByExtraFolderInternal() {
            // The folder view is rebuilt with elements first, then view actions.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the ViewOpportunityDossierByExtraFolder action bound argument passing.
        /// This method is used to copy the ViewOpportunityDossierByExtraFolder method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the ViewOpportunityDossierByExtraFolder execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessViewOpportunityDossierByExtraFolderBoundArguments() {
        }

        #region SelectOpportunityDossier Action
        ///<summary>
        ///This action will select the OpportunityDossier.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult SelectOpportunityDossier(string opportunityDossierUId) {
            // The dossier identifier is stored as the raw posted string. No check is made here
            // that it is present or well formed.
            _selectOpportunityDossierOpportunityDossierUId = opportunityDossierUId;

            if (this.ModelStorageEnabled) {
                ProcessSelectOpportunityDossierBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // The credit check comes before the before step.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.SelectOpportunityDossier")) {
                if (ExecuteBeforeActionMetaAction("SelectOpportunityDossier")) {
                    actionResult = SelectOpportunityDossierInternal();

                    ExecuteAfterActionMetaAction("SelectOpportunityDossier");

                    // A failed selection is not charged.
                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.SelectOpportunityDossier", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("SelectOpportunityDossier");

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

        ///<summary>
        /// Performs the SelectOpportunityDossier action. This method is called by the SelectOpportunityDossier() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult SelectOpportunityDossierInternal() {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the SelectOpportunityDossier action bound argument passing.
        /// This method is used to copy the SelectOpportunityDossier method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the SelectOpportunityDossier execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessSelectOpportunityDossierBoundArguments() {
        }

        #region SelectFindingInFolder Action
        ///<summary>
        ///This action will select the FindingInFolder.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult SelectFindingInFolder(string folderCode) {
            // The folder code is stored before the configured steps run so they can read it.
            _selectFindingInFolderFolderCode = folderCode;

            if (this.ModelStorageEnabled) {
                ProcessSelectFindingInFolderBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // The credit check comes before the before step.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.SelectFindingInFolder")) {
                if (ExecuteBeforeActionMetaAction("SelectFindingInFolder")) {
                    actionResult = SelectFindingInFolderInternal();

                    ExecuteAfterActionMetaAction("SelectFindingInFolder");

                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.SelectFindingInFolder", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("SelectFindingInFolder");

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

        ///<summary>
        /// Performs the SelectFindingInFolder action. This method is called by the SelectFindingInFolder() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult SelectFindingInFolderInternal() {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the SelectFindingInFolder action bound argument passing.
        /// This method is used to copy the SelectFindingInFolder method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the SelectFindingInFolder execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessSelectFindingInFolderBoundArguments() {
        }

        #region SelectFilteringState Action
        ///<summary>
        ///This action will select the FilteringState.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult SelectFilteringState(int? code) {
            // The code is nullable. A post without a code stores null, and the configured steps
            // must treat that case themselves.
            _selectFilteringStateCode = code;

            if (this.ModelStorageEnabled) {
                ProcessSelectFilteringStateBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // Filtering is credit-checked like every other action.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.SelectFilteringState")) {
                if (ExecuteBeforeActionMetaAction("SelectFilteringState")) {
                    actionResult = SelectFilteringStateInternal();

                    ExecuteAfterActionMetaAction("SelectFilteringState");

                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.SelectFilteringState", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("SelectFilteringState");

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

        ///<summary>
        /// Performs the SelectFilteringState action. This method is called by the SelectFilteringState() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult SelectFilteringStateInternal() {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the SelectFilteringState action bound argument passing.
        /// This method is used to copy the SelectFilteringState method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the SelectFilteringState execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessSelectFilteringStateBoundArguments() {
        }

        #region SelectSortingState Action
        ///<summary>
        ///This action will select the SortingState.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult SelectSortingState(string code) {
            // The sorting code is stored as posted and may be null.
            _selectSortingStateCode = code;

            if (this.ModelStorageEnabled) {
                ProcessSelectSortingStateBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // The credit check comes before the before step.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.SelectSortingState")) {
                if (ExecuteBeforeActionMetaAction("SelectSortingState")) {
                    actionResult = SelectSortingStateInternal();

                    ExecuteAfterActionMetaAction("SelectSortingState");

                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.SelectSortingState", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("SelectSortingState");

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

        ///<summary>
        /// Performs the SelectSortingState action. This method is called by the SelectSortingState() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult SelectSortingStateInternal() {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the SelectSortingState action bound argument passing.
        /// This method is used to copy the SelectSortingState method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the SelectSortingState execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessSelectSortingStateBoundArguments() {
        }

        #region SelectActionState Action
        ///<summary>
        ///This action will select the ActionState.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult SelectActionState(string code) {
            // The action code is stored as posted and may be null.
            _selectActionStateCode = code;

            if (this.ModelStorageEnabled) {
                ProcessSelectActionStateBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // The credit check comes before the before step.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.SelectActionState")) {
                if (ExecuteBeforeActionMetaAction("SelectActionState")) {
                    actionResult = SelectActionStateInternal();

                    ExecuteAfterActionMetaAction("SelectActionState");

                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.SelectActionState", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("SelectActionState");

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

        ///<summary>
        /// Performs the SelectActionState action. This method is called by the SelectActionState() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult SelectActionStateInternal() {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the SelectActionState action bound argument passing.
        /// This method is used to copy the SelectActionState method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the SelectActionState execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessSelectActionStateBoundArguments() {
        }

        #region DeclineOpportunityDossier Action
        ///<summary>
        ///This action will decline the OpportunityDossier.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult DeclineOpportunityDossier() {
            // This action takes no arguments, so there is nothing to store and no bound-argument
            // or context URL step. It works only on the model already held by the controller.
            ActionResult actionResult = new EmptyResult();

            // Declining is gated by credits like the other actions.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.DeclineOpportunityDossier")) {
                if (ExecuteBeforeActionMetaAction("DeclineOpportunityDossier")) {
                    actionResult = DeclineOpportunityDossierInternal();

                    ExecuteAfterActionMetaAction("DeclineOpportunityDossier");

                    // Declining is charged only when the action is reported successful.
                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.DeclineOpportunityDossier", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("DeclineOpportunityDossier");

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

        ///<summary>
        /// Performs the DeclineOpportunityDossier action. This method is called by the DeclineOpportunityDossier() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult DeclineOpportunityDossierInternal() {
            // The default body only re-renders the screen. The decline itself must be done by an
            // override or by the configured steps.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        #region CancelOpportunityDossierDeclining Action
        ///<summary>
        ///This action will cancel the OpportunityDossierDeclining.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult CancelOpportunityDossierDeclining() {
            // Like DeclineOpportunityDossier, this action has no arguments and skips the model
            // storage steps.
            ActionResult actionResult = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.CancelOpportunityDossierDeclining")) {
                if (ExecuteBeforeActionMetaAction("CancelOpportunityDossierDeclining")) {
                    actionResult = CancelOpportunityDossierDecliningInternal();

                    ExecuteAfterActionMetaAction("CancelOpportunityDossierDeclining");

                    // Undoing a decline is charged only on success.
                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.CancelOpportunityDossierDeclining", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("CancelOpportunityDossierDeclining");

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

        ///<summary>
        /// Performs the CancelOpportunityDossierDeclining action. This method is called by the CancelOpportunityDossierDeclining() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult CancelOpportunityDossierDecliningInternal() {
            // The default body only re-renders the screen. The undo itself must be done by an
            // override or by the configured steps.
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        #region OpportunityDossierSelectChange Action
        ///<summary>
        ///This action will perform the OpportunityDossierSelectChange.
        ///</summary>
        [AcceptVerbs("POST")]
        public ActionResult OpportunityDossierSelectChange(string contractNoticeRefUniqueIdentifier) {
            // The contract notice reference is stored before the bound-argument step so the
            // configured steps can read it.
            _opportunityDossierSelectChangeContractNoticeRefUniqueIdentifier = contractNoticeRefUniqueIdentifier;

            if (this.ModelStorageEnabled) {
                ProcessOpportunityDossierSelectChangeBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // The credit check comes before the before step.
            if (HasCreditsToPerformAction("OpportunityDossierWorkspace.OpportunityDossierSelectChange")) {
                if (ExecuteBeforeActionMetaAction("OpportunityDossierSelectChange")) {
                    actionResult = OpportunityDossierSelectChangeInternal();

                    ExecuteAfterActionMetaAction("OpportunityDossierSelectChange");

                    // The change is charged only when the action is reported successful.
                    if (IsActionSuccesful()){
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierWorkspace.OpportunityDossierSelectChange", "OpportunityDossierWorkspace", "BusinessLine");
                    }
                }
                else {
                    AddExecuteBeforeActionFailedMessage("OpportunityDossierSelectChange");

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

        ///<summary>
        /// Performs the OpportunityDossierSelectChange action. This method is called by the OpportunityDossierSelectChange() method after the method executes the logically pre actions, validates that the business constraint rules are fulfilled and the method performs its post actions. 
        ///</summary>
        protected virtual ActionResult OpportunityDossierSelectChangeInternal() {
            InitializeElements();

            InitializeViewActions();

            return View(ViewName, Model);
        }
        #endregion

        /// <summary>
        /// Performs the OpportunityDossierSelectChange action bound argument passing.
        /// This method is used to copy the OpportunityDossierSelectChange method argument values, bound using the default model binding, to the ViewModel properties.
        /// Thus we can pass the arguments from querystring to any definition (method, metaaction,...) with binding used and before the OpportunityDossierSelectChange execution in the situation the execution from querystring is transfered with the persisted model(sended from previously displayed view). 
        /// </summary>
        protected virtual void ProcessOpportunityDossierSelectChangeBoundArguments() {
        }
    }
}
