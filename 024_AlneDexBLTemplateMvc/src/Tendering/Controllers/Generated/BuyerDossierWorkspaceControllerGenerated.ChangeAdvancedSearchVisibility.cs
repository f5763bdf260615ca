/*
 * Twelve GET actions of the buyer dossier workspace controller share one pipeline, differing only
 * in their arguments and in the action name used for credit and meta-action lookups. Every action
 * except ResetSearch first copies its bound query arguments into per-action instance fields; when
 * model storage is enabled, it then runs an overridable argument hook and refreshes the current
 * context URL. It then checks credits, runs the before-action meta action, calls a virtual
 * Internal method that renders the view, runs the after-action meta action and charges a view
 * credit if the action succeeded. A failed credit or before-action check adds a message and
 * re-renders the view for normal requests, while AJAX requests get an empty response.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkspaceControllerGenerated: BusinessLineControllerBase<BuyerDossierWorkspaceModel>
    {
        /// <summary>
        /// Handles the advanced-search toggle. The nullable argument is null when the query string
        /// omits it. The method returns EmptyResult unless a branch below replaces it, so a
        /// rejected AJAX request sends nothing beyond whatever the message helpers record.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbs(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult ChangeAdvancedSearchVisibility(global::System.Nullable<bool> showAdvancedSearch)
        {
            // The argument is stored before the model storage check, so the field holds this
            // request's value whether or not storage is enabled, and later overridable hooks read
            // it from there.
            _changeAdvancedSearchVisibilityShowAdvancedSearch = showAdvancedSearch; 
            // When model storage is disabled, both the argument hook and the context URL refresh
            // are skipped, but the credit check and rendering below still run.
            if (ModelStorageEnabled) 
            {

                // This hook runs before UpdateCurrentContextUrl, so an override can act on the
                // stored argument before the context URL is refreshed; the default body is empty.
                ProcessChangeAdvancedSearchVisibilityBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            // EmptyResult is the fallback for AJAX requests rejected by either check. Each success
            // path and each non-AJAX rejection overwrites it with a view.
            global::System.Web.Mvc.ActionResult _result_42b02a4b4fcf44f3b6901f48ae50a0b9 = new global::System.Web.Mvc.EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, while the charge below
            // prepends ScreenCode. Both keys must stay in step with the credit configuration when
            // the action is renamed.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.ChangeAdvancedSearchVisibility")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("ChangeAdvancedSearchVisibility")) 
                {
                    //////Execute 
                    _result_42b02a4b4fcf44f3b6901f48ae50a0b9 = ChangeAdvancedSearchVisibilityInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("ChangeAdvancedSearchVisibility");

                    // The credit is charged only after both the Internal method and the
                    // after-action meta action have run, and only when IsActionSuccesful reports
                    // success. A failed action therefore still renders its view without being
                    // charged.
                    if (IsActionSuccesful())
                    {
                        // The charged key is ScreenCode joined with the action key: a ScreenCode
                        // of "S1" gives "S1.BuyerDossierWorkspace.ChangeAdvancedSearchVisibility",
                        // along with the workspace name and the "BusinessLine" category.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.ChangeAdvancedSearchVisibility", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("ChangeAdvancedSearchVisibility");

                    // Only full-page requests get the view re-rendered after a before-action
                    // failure; AJAX callers keep the EmptyResult.
                    if (!Request.IsAjaxRequest()) 
                    {
                        // On this rejection path InitializeElements runs without
                        // InitializeViewActions, unlike the Internal method, so the re-rendered
                        // view is prepared only by InitializeElements.
                        InitializeElements();
                        _result_42b02a4b4fcf44f3b6901f48ae50a0b9 = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                // The insufficient-credits message is recorded for both AJAX and full requests;
                // only full requests then get the view re-rendered.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_42b02a4b4fcf44f3b6901f48ae50a0b9 = View(ViewName, Model);
                }
            }

            // Returns whichever result the branches chose: the Internal result, a re-rendered
            // view, or EmptyResult.
            return _result_42b02a4b4fcf44f3b6901f48ae50a0b9;
        }

        /// <summary>
        /// Default work for the toggle: prepare the elements, then the view actions, then render
        /// the controller's ViewName with the current Model. Overrides replace the whole body, so
        /// they must do their own initialisation if they still render this view.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ChangeAdvancedSearchVisibilityInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Empty by default; it is called only when ModelStorageEnabled is true, so an override
        /// cannot rely on it running in every request.
        /// </summary>
        protected virtual void ProcessChangeAdvancedSearchVisibilityBoundArguments()
        {
        }

        /// <summary>
        /// Takes two nullable flags, both null when absent, and runs the same pipeline keyed by
        /// "ChangeAdvancedSearchFieldsVisibility".
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbs(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult ChangeAdvancedSearchFieldsVisibility(global::System.Nullable<bool> showAdvancedSearchFields, global::System.Nullable<bool> showAdvancedSearchFieldsWhenHasNoResults)
        {
            // Both flags are stored before the storage check, in parameter order, so an argument
            // hook sees both values together.
            _changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFields = showAdvancedSearchFields;  
            _changeAdvancedSearchFieldsVisibilityShowAdvancedSearchFieldsWhenHasNoResults = showAdvancedSearchFieldsWhenHasNoResults; 
            // With storage disabled, the argument hook and the URL refresh are skipped for this
            // action as well.
            if (ModelStorageEnabled) 
            {

                ProcessChangeAdvancedSearchFieldsVisibilityBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            // Fallback result for AJAX requests rejected by the credit or before-action check.
            global::System.Web.Mvc.ActionResult _result_bbce747fc4b04119ac34d5acd625c8e6 = new global::System.Web.Mvc.EmptyResult();
            // The unprefixed credit key for this action; the prefixed key charged below must name
            // the same action.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.ChangeAdvancedSearchFieldsVisibility")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("ChangeAdvancedSearchFieldsVisibility")) 
                {
                    //////Execute 
                    _result_bbce747fc4b04119ac34d5acd625c8e6 = ChangeAdvancedSearchFieldsVisibilityInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("ChangeAdvancedSearchFieldsVisibility");

                    // A view credit is charged only once the action has run and reported success.
                    if (IsActionSuccesful())
                    {
                        // The charge key gets the ScreenCode prefix, for example
                        // "S1.BuyerDossierWorkspace.ChangeAdvancedSearchFieldsVisibility".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.ChangeAdvancedSearchFieldsVisibility", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("ChangeAdvancedSearchFieldsVisibility");

                    // After a before-action failure, the view is re-rendered only for non-AJAX
                    // requests.
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_bbce747fc4b04119ac34d5acd625c8e6 = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                // With too few credits, neither meta action nor the Internal method runs for this
                // action.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_bbce747fc4b04119ac34d5acd625c8e6 = View(ViewName, Model);
                }
            }

            return _result_bbce747fc4b04119ac34d5acd625c8e6;
        }

        /// <summary>
        /// Same default rendering sequence as the other Internal methods; override it to act on the
        /// two stored flags.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ChangeAdvancedSearchFieldsVisibilityInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Argument hook for the two visibility flags; it runs only when model storage is enabled.
        /// </summary>
        protected virtual void ProcessChangeAdvancedSearchFieldsVisibilityBoundArguments()
        {
        }

        /// <summary>
        /// Shows the dossiers for one extra folder. The folder code is a string and may be null or
        /// empty when the query omits it; nothing here validates it before it is stored.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult ViewBuyerDossierByExtraFolder(string extraFolderCode, global::System.Nullable<bool> showAdvancedSearchCriteria)
        {
            // The folder code and the optional criteria flag are stored together before any hook
            // runs.
            _viewBuyerDossierByExtraFolderExtraFolderCode = extraFolderCode;  
            _viewBuyerDossierByExtraFolderShowAdvancedSearchCriteria = showAdvancedSearchCriteria; 
            // The URL refresh and the argument hook depend on model storage; the credit check does
            // not.
            if (ModelStorageEnabled) 
            {

                ProcessViewBuyerDossierByExtraFolderBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            // Fallback for rejected AJAX calls to this action.
            global::System.Web.Mvc.ActionResult _result_66f40e95b2dc4f10b4c659ae874c4a90 = new global::System.Web.Mvc.EmptyResult();
            // The credit check runs after the arguments are stored and after the context URL
            // refresh, so even a rejected request has already updated the stored state.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.ViewBuyerDossierByExtraFolder")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("ViewBuyerDossierByExtraFolder")) 
                {
                    //////Execute 
                    _result_66f40e95b2dc4f10b4c659ae874c4a90 = ViewBuyerDossierByExtraFolderInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("ViewBuyerDossierByExtraFolder");

                    // Charging depends on IsActionSuccesful as read after the after-action meta
                    // action.
                    if (IsActionSuccesful())
                    {
                        // Prefixed charge key, for example
                        // "S1.BuyerDossierWorkspace.ViewBuyerDossierByExtraFolder".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.ViewBuyerDossierByExtraFolder", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("ViewBuyerDossierByExtraFolder");

                    // AJAX callers that fail the before-action check receive no view.
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_66f40e95b2dc4f10b4c659ae874c4a90 = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                // Records the insufficient-credits message; the folder code stays stored in its
                // field either way.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_66f40e95b2dc4f10b4c659ae874c4a90 = View(ViewName, Model);
                }
            }

            return _result_66f40e95b2dc4f10b4c659ae874c4a90;
        }

        /// <summary>
        /// The default rendering ignores the stored folder code; any filtering by folder must come
        /// from an override or from code that reads the field.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ViewBuyerDossierByExtraFolderInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Hook for acting on the stored folder code when model storage is enabled.
        /// </summary>
        protected virtual void ProcessViewBuyerDossierByExtraFolderBoundArguments()
        {
        }

        /// <summary>
        /// Runs as a GET even though its name describes a deletion; the default Internal method
        /// below only re-renders the view.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult DeleteExtraFolder(string extraFolderCode)
        {
            // A null or empty folder code is stored as given.
            _deleteExtraFolderExtraFolderCode = extraFolderCode; 
            // Argument handling for the deletion is skipped entirely when model storage is off.
            if (ModelStorageEnabled) 
            {

                ProcessDeleteExtraFolderBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            global::System.Web.Mvc.ActionResult _result_8baaa3f27c714a1c9eb51a9e9aae5e2b = new global::System.Web.Mvc.EmptyResult();
            // The deletion shares the credit gate, so a user without credits never reaches
            // DeleteExtraFolderInternal.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.DeleteExtraFolder")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("DeleteExtraFolder")) 
                {
                    //////Execute 
                    _result_8baaa3f27c714a1c9eb51a9e9aae5e2b = DeleteExtraFolderInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("DeleteExtraFolder");

                    // Only a successful run is charged, so a deletion that reports failure costs
                    // nothing.
                    if (IsActionSuccesful())
                    {
                        // Prefixed charge key, for example
                        // "S1.BuyerDossierWorkspace.DeleteExtraFolder".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.DeleteExtraFolder", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("DeleteExtraFolder");

                    // After a before-action failure, a full request gets the current view back.
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_8baaa3f27c714a1c9eb51a9e9aae5e2b = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                // Lack of credits stops the action before either meta action.
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_8baaa3f27c714a1c9eb51a9e9aae5e2b = View(ViewName, Model);
                }
            }

            return _result_8baaa3f27c714a1c9eb51a9e9aae5e2b;
        }

        /// <summary>
        /// By default this only renders the view; removing the folder is left to an override.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult DeleteExtraFolderInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Hook that receives the stored folder code for the deletion.
        /// </summary>
        protected virtual void ProcessDeleteExtraFolderBoundArguments()
        {
        }

        /// <summary>
        /// Selects an item from the business operation lookup. The id binds as a nullable long, so
        /// a missing or non-numeric value arrives as null.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult BusinessOperationLookupSelect(global::System.Nullable<long> id, string name)
        {
            // The id and the display name are stored separately, and either may be null
            // independently of the other.
            _businessOperationLookupSelectId = id;  
            _businessOperationLookupSelectName = name; 
            // The lookup selection reaches its hook only when model storage is enabled.
            if (ModelStorageEnabled) 
            {

                ProcessBusinessOperationLookupSelectBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            // Fallback for rejected AJAX lookup selections.
            global::System.Web.Mvc.ActionResult _result_383ad291fd8f4b4c809d1e1392703bbb = new global::System.Web.Mvc.EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.BusinessOperationLookupSelect")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("BusinessOperationLookupSelect")) 
                {
                    //////Execute 
                    _result_383ad291fd8f4b4c809d1e1392703bbb = BusinessOperationLookupSelectInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("BusinessOperationLookupSelect");

                    // Charging again waits for a successful run after the after-action meta
                    // action.
                    if (IsActionSuccesful())
                    {
                        // Prefixed charge key, for example
                        // "S1.BuyerDossierWorkspace.BusinessOperationLookupSelect".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.BusinessOperationLookupSelect", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("BusinessOperationLookupSelect");

                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_383ad291fd8f4b4c809d1e1392703bbb = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                AddCreditsInsufficientMessage();

                // A full request without credits gets the view re-rendered with the unchanged
                // Model.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_383ad291fd8f4b4c809d1e1392703bbb = View(ViewName, Model);
                }
            }

            return _result_383ad291fd8f4b4c809d1e1392703bbb;
        }

        /// <summary>
        /// The default renders the whole view, not a lookup-specific fragment.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult BusinessOperationLookupSelectInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Hook that receives the stored id and name.
        /// </summary>
        protected virtual void ProcessBusinessOperationLookupSelectBoundArguments()
        {
        }

        /// <summary>
        /// Autocomplete for the business operation lookup. It goes through the same credit check
        /// and charge as the full-page actions, so each keystroke request that reaches it is gated
        /// and charged separately.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult BusinessOperationLookupAutoComplete(string name)
        {
            // The partial text is stored as typed; null arrives when the query omits it.
            _businessOperationLookupAutoCompleteName = name; 
            if (ModelStorageEnabled) 
            {

                ProcessBusinessOperationLookupAutoCompleteBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            global::System.Web.Mvc.ActionResult _result_eb43c0317f84428485b443a1b29fdec8 = new global::System.Web.Mvc.EmptyResult();
            // Unprefixed credit key for the autocomplete action.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.BusinessOperationLookupAutoComplete")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("BusinessOperationLookupAutoComplete")) 
                {
                    //////Execute 
                    _result_eb43c0317f84428485b443a1b29fdec8 = BusinessOperationLookupAutoCompleteInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("BusinessOperationLookupAutoComplete");

                    // A successful autocomplete is charged like any other action.
                    if (IsActionSuccesful())
                    {
                        // Prefixed charge key, for example
                        // "S1.BuyerDossierWorkspace.BusinessOperationLookupAutoComplete".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.BusinessOperationLookupAutoComplete", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("BusinessOperationLookupAutoComplete");

                    // Autocomplete calls made with AJAX get EmptyResult when the before-action
                    // check fails.
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_eb43c0317f84428485b443a1b29fdec8 = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_eb43c0317f84428485b443a1b29fdec8 = View(ViewName, Model);
                }
            }

            return _result_eb43c0317f84428485b443a1b29fdec8;
        }

        /// <summary>
        /// The default returns the full view even for autocomplete; an override can return a
        /// lighter result.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult BusinessOperationLookupAutoCompleteInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Hook that receives the stored autocomplete text.
        /// </summary>
        protected virtual void ProcessBusinessOperationLookupAutoCompleteBoundArguments()
        {
        }

        /// <summary>
        /// Refreshes the operation lookup, identified by a popup model key passed as a string.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult RefreshOperationLookup(string popUpModelKey)
        {
            // The popup key is stored as given; nothing here checks that it refers to a stored
            // model.
            _refreshOperationLookupPopUpModelKey = popUpModelKey; 
            if (ModelStorageEnabled) 
            {

                ProcessRefreshOperationLookupBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            global::System.Web.Mvc.ActionResult _result_5ddd11b88a3a4dc9bdd03b7f2ede1046 = new global::System.Web.Mvc.EmptyResult();
            // The refresh is gated by credits like the other actions.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.RefreshOperationLookup")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("RefreshOperationLookup")) 
                {
                    //////Execute 
                    _result_5ddd11b88a3a4dc9bdd03b7f2ede1046 = RefreshOperationLookupInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("RefreshOperationLookup");

                    // Charged only if the refresh reports success.
                    if (IsActionSuccesful())
                    {
                        // Prefixed charge key, for example
                        // "S1.BuyerDossierWorkspace.RefreshOperationLookup".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.RefreshOperationLookup", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("RefreshOperationLookup");

                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_5ddd11b88a3a4dc9bdd03b7f2ede1046 = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_5ddd11b88a3a4dc9bdd03b7f2ede1046 = View(ViewName, Model);
                }
            }

            return _result_5ddd11b88a3a4dc9bdd03b7f2ede1046;
        }

        /// <summary>
        /// The default rendering does not read the popup key.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult RefreshOperationLookupInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Hook that receives the stored popup key when model storage is enabled.
        /// </summary>
        protected virtual void ProcessRefreshOperationLookupBoundArguments()
        {
        }

        /// <summary>
        /// Takes no arguments, so unlike the other actions it has no argument field, no argument
        /// hook and no UpdateCurrentContextUrl call, and it goes straight to the credit check.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult ResetSearch()
        {
            global::System.Web.Mvc.ActionResult _result_3156a35fe9c14c0892e527e89e3c0b9e = new global::System.Web.Mvc.EmptyResult();
            // The credit check happens without any context URL refresh for this action.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.ResetSearch")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("ResetSearch")) 
                {
                    //////Execute 
                    _result_3156a35fe9c14c0892e527e89e3c0b9e = ResetSearchInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("ResetSearch");

                    // A successful reset is charged under its own key.
                    if (IsActionSuccesful())
                    {
                        // Prefixed charge key, for example "S1.BuyerDossierWorkspace.ResetSearch".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.ResetSearch", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("ResetSearch");

                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_3156a35fe9c14c0892e527e89e3c0b9e = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_3156a35fe9c14c0892e527e89e3c0b9e = View(ViewName, Model);
                }
            }

            return _result_3156a35fe9c14c0892e527e89e3c0b9e;
        }

        /// <summary>
        /// The default reset only re-renders the current Model; clearing the search criteria is
        /// left to an override.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResetSearchInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Saves the current search as a folder, with the popup holding the folder details
        /// identified by the key.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult SaveSearchAsFolder(string popUpModelKey)
        {
            // The popup key is stored before the storage check, like the other arguments.
            _saveSearchAsFolderPopUpModelKey = popUpModelKey; 
            if (ModelStorageEnabled) 
            {

                ProcessSaveSearchAsFolderBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            global::System.Web.Mvc.ActionResult _result_ec06475a213c47dd8ae87680d237c1f2 = new global::System.Web.Mvc.EmptyResult();
            // The save goes through the same credit gate as the other actions.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.SaveSearchAsFolder")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("SaveSearchAsFolder")) 
                {
                    //////Execute 
                    _result_ec06475a213c47dd8ae87680d237c1f2 = SaveSearchAsFolderInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("SaveSearchAsFolder");

                    // Charged only when the save reports success.
                    if (IsActionSuccesful())
                    {
                        // Prefixed charge key, for example
                        // "S1.BuyerDossierWorkspace.SaveSearchAsFolder".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.SaveSearchAsFolder", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("SaveSearchAsFolder");

                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_ec06475a213c47dd8ae87680d237c1f2 = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_ec06475a213c47dd8ae87680d237c1f2 = View(ViewName, Model);
                }
            }

            return _result_ec06475a213c47dd8ae87680d237c1f2;
        }

        /// <summary>
        /// The default renders without persisting anything.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult SaveSearchAsFolderInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Hook that receives the popup key for the save.
        /// </summary>
        protected virtual void ProcessSaveSearchAsFolderBoundArguments()
        {
        }

        /// <summary>
        /// Adds users to the created-by filter, taking them from the popup identified by the key.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult AddCreatedByUsers(string popUpModelKey)
        {
            // Stored popup key for the created-by user selection.
            _addCreatedByUsersPopUpModelKey = popUpModelKey; 
            if (ModelStorageEnabled) 
            {

                ProcessAddCreatedByUsersBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            global::System.Web.Mvc.ActionResult _result_d1570361780e40799ec5cc5e5eff4572 = new global::System.Web.Mvc.EmptyResult();
            // Credit gate for adding created-by users.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.AddCreatedByUsers")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("AddCreatedByUsers")) 
                {
                    //////Execute 
                    _result_d1570361780e40799ec5cc5e5eff4572 = AddCreatedByUsersInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("AddCreatedByUsers");

                    if (IsActionSuccesful())
                    {
                        // Prefixed charge key, for example
                        // "S1.BuyerDossierWorkspace.AddCreatedByUsers".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.AddCreatedByUsers", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("AddCreatedByUsers");

                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_d1570361780e40799ec5cc5e5eff4572 = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_d1570361780e40799ec5cc5e5eff4572 = View(ViewName, Model);
                }
            }

            return _result_d1570361780e40799ec5cc5e5eff4572;
        }

        /// <summary>
        /// The default does not read the popup key or change the Model.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult AddCreatedByUsersInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessAddCreatedByUsersBoundArguments()
        {
        }

        /// <summary>
        /// Counterpart of AddCreatedByUsers for the published-by filter, with its own field, hook
        /// and credit keys.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult AddPublishedByUsers(string popUpModelKey)
        {
            // Stored popup key for the published-by user selection.
            _addPublishedByUsersPopUpModelKey = popUpModelKey; 
            if (ModelStorageEnabled) 
            {

                ProcessAddPublishedByUsersBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            global::System.Web.Mvc.ActionResult _result_ad3d47f598f041a7bccc9beb353c3a7c = new global::System.Web.Mvc.EmptyResult();
            // Credit gate for adding published-by users.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.AddPublishedByUsers")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("AddPublishedByUsers")) 
                {
                    //////Execute 
                    _result_ad3d47f598f041a7bccc9beb353c3a7c = AddPublishedByUsersInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("AddPublishedByUsers");

                    if (IsActionSuccesful())
                    {
                        // Prefixed charge key, for example
                        // "S1.BuyerDossierWorkspace.AddPublishedByUsers".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.AddPublishedByUsers", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("AddPublishedByUsers");

                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_ad3d47f598f041a7bccc9beb353c3a7c = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_ad3d47f598f041a7bccc9beb353c3a7c = View(ViewName, Model);
                }
            }

            return _result_ad3d47f598f041a7bccc9beb353c3a7c;
        }

        /// <summary>
        /// Default rendering; adding the users is left to an override.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult AddPublishedByUsersInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        protected virtual void ProcessAddPublishedByUsersBoundArguments()
        {
        }

        /// <summary>
        /// Removes a user from the created-by filter. The action and its credit keys are spelled
        /// "DeleteCreateByUser", so a rename must change the method, the credit strings and the
        /// meta-action names together.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult DeleteCreateByUser(string selected)
        {
            // The selection is kept as a raw string; it is not parsed or split here.
            _deleteCreateByUserSelected = selected; 
            if (ModelStorageEnabled) 
            {

                ProcessDeleteCreateByUserBoundArguments();
                
                UpdateCurrentContextUrl();
            }

            global::System.Web.Mvc.ActionResult _result_9eca2ad4b2814c459b76743c24387dcf = new global::System.Web.Mvc.EmptyResult();
            // Credit gate for removing a created-by user.
            if (HasCreditsToPerformAction("BuyerDossierWorkspace.DeleteCreateByUser")) 
            {
                //////ExecuteBeforeAction 
                if (ExecuteBeforeActionMetaAction("DeleteCreateByUser")) 
                {
                    //////Execute 
                    _result_9eca2ad4b2814c459b76743c24387dcf = DeleteCreateByUserInternal();

                    //////ExecuteAfterAction 
                    ExecuteAfterActionMetaAction("DeleteCreateByUser");

                    if (IsActionSuccesful())
                    {
                        // Prefixed charge key, for example
                        // "S1.BuyerDossierWorkspace.DeleteCreateByUser".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierWorkspace.DeleteCreateByUser", "BuyerDossierWorkspace", "BusinessLine");
                    }  
                } 
                else 
                {
                    //////Execute 'execute before action failed' Reroute 
                    AddExecuteBeforeActionFailedMessage("DeleteCreateByUser");

                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();
                        _result_9eca2ad4b2814c459b76743c24387dcf = View(ViewName, Model);
                    }
                }
            } 
            else 
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    _result_9eca2ad4b2814c459b76743c24387dcf = View(ViewName, Model);
                }
            }

            // Same three outcomes as the other actions: the Internal result, a re-rendered view,
            // or EmptyResult.
            return _result_9eca2ad4b2814c459b76743c24387dcf;
        }

        /// <summary>
        /// The default renders without removing anything from the filter.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult DeleteCreateByUserInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Hook that receives the raw selection string when model storage is enabled.
        /// </summary>
        protected virtual void ProcessDeleteCreateByUserBoundArguments()
        {
        }
    }
}
