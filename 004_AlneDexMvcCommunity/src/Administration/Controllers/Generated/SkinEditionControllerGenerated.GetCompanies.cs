/*
 * Serves the GET actions of the skin edition administration screen, and loads that screen's model
 * from the administration service. Ten actions share one pipeline. Each stores its argument in a
 * field and, when model storage is on, runs an overridable hook and updates the context URL. It
 * then checks credits and a before-action meta action, renders through a virtual Internal method,
 * runs the after-action meta action and charges credits on success. If a check is refused, a
 * message is added and the full view is rendered only for non-AJAX requests, so AJAX callers get
 * an EmptyResult. The two grid OrderBy actions skip this pipeline, and InitModelInternal fills the
 * model from a service call.
 */
using System.Web;
using System.Web.Mvc;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Settings;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.Receiver.Contracts;
using Fenlalio.Translator.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Mvc.Community.Administration;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using System.Linq.Dynamic;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.MvcLib.Settings;
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinEditionControllerGenerated : CommunityControllerBase<SkinEditionModel>
    {

        /// <summary>
        /// The returned result depends on the path taken. It is the Internal result when both
        /// checks pass, the full view when a check fails on a normal request, and an EmptyResult
        /// when a check fails on an AJAX request, because no view is assigned in that last case.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetCompanies(string inputText)
        {
            //Store  ActionParameters
            this._getCompaniesInputText = inputText;

            // The argument is stored above in every case, but the hook and URL update run only
            // when ModelStorageEnabled is true. Code that reads the stored field must not rely on
            // the hook having run.
            if (ModelStorageEnabled)
            {

                // This runs before the credit and before-action checks, so anything an override
                // changes on the model stays changed even when the action is refused below.
                this.ProcessGetCompaniesBoundArguments();

                // This is called after the bound-arguments hook, so the context URL is updated
                // only once the override has had its chance to act on the stored input text.
                this.UpdateCurrentContextUrl();
            }

            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            ActionResult returnValue = new EmptyResult();
            
            // The key checked here has no screen prefix, while the charge below prefixes
            // ScreenCode. For a screen code such as ADM, the check uses SkinEdition.GetCompanies
            // and the charge uses ADM.SkinEdition.GetCompanies.
            if (HasCreditsToPerformAction("SkinEdition.GetCompanies"))
            {
                // When this returns false, neither GetCompaniesInternal nor the after-action meta
                // action runs, and no credit is charged.
                if (ExecuteBeforeActionMetaAction("GetCompanies"))
                {
                    // The value returned here becomes the response. Nothing after this line
                    // reassigns returnValue, so the after-action meta action cannot replace it.
                    returnValue = GetCompaniesInternal();
                    
                    // This runs only after GetCompaniesInternal has returned normally. If the
                    // Internal method throws, the exception leaves the action and both this step
                    // and the credit charge are skipped.
                    this.ExecuteAfterActionMetaAction("GetCompanies");

                    //CreditManagement
                    if (IsActionSuccesful())
                    {
                        // Credits are charged last, after the after-action meta action, and only
                        // when IsActionSuccesful reports success. A refused or failed action is
                        // therefore not charged.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.GetCompanies", "SkinEdition", "Community");
                    }
                }
                else
                {
                    // The refusal is reported through a message rather than an exception, so the
                    // request still completes with a result.
                    AddExecuteBeforeActionFailedMessage("GetCompanies");
                    
                    // AJAX requests skip the view and fall through with the EmptyResult created
                    // above, so the caller receives only whatever the added message produces.
                    if (!Request.IsAjaxRequest())
                    {
                        // Only InitializeElements runs on this path; InitializeViewActions, which
                        // GetCompaniesInternal also calls, is not called before the refusal view
                        // is rendered.
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits stop the action before the before-action meta action is
                // even evaluated.
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    // This mirrors the before-action failure path: elements are initialised and
                    // the same view and model are rendered, without view actions.
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            // This is the single exit point, so every path leaves returnValue set to a view, the
            // Internal result or the initial EmptyResult.
            return returnValue;
        }

        /// <summary>
        /// This is the default body, to be overridden for real work. It initialises elements, then
        /// view actions, then renders ViewName with the current model. It takes no parameters, so
        /// an override reads the input text from the field stored by GetCompanies.
        /// </summary>
        protected virtual ActionResult GetCompaniesInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// This is empty by default, so with model storage on and no override, only the context URL
        /// update has an effect.
        /// </summary>
        protected virtual void ProcessGetCompaniesBoundArguments()
        {
        }

        /// <summary>
        /// This follows the same pipeline as GetCompanies, with the input text kept in its own
        /// field so the market hooks never see the company input.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetMarkets(string inputText)
        {
            //Store  ActionParameters
            this._getMarketsInputText = inputText;

            if (ModelStorageEnabled)
            {

                // This is reached only when ModelStorageEnabled is true, and before any credit
                // check, so an override runs even when the user lacks credits.
                this.ProcessGetMarketsBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            ActionResult returnValue = new EmptyResult();
            
            // The credit check key is SkinEdition.GetMarkets; the charge key below adds the
            // ScreenCode prefix.
            if (HasCreditsToPerformAction("SkinEdition.GetMarkets"))
            {
                if (ExecuteBeforeActionMetaAction("GetMarkets"))
                {
                    // GetMarketsInternal is the only step whose result is returned on success; the
                    // later meta action and charge only have side effects.
                    returnValue = GetMarketsInternal();
                    
                    this.ExecuteAfterActionMetaAction("GetMarkets");

                    //CreditManagement
                    if (IsActionSuccesful())
                    {
                        // This is skipped whenever IsActionSuccesful is false, even though the
                        // view from GetMarketsInternal is still returned.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.GetMarkets", "SkinEdition", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetMarkets");
                    
                    // A non-AJAX request gets the full screen view with the failure message; an
                    // AJAX request gets an EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// An override can replace the view entirely, for example with JSON for a lookup, since the
        /// caller only forwards this result.
        /// </summary>
        protected virtual ActionResult GetMarketsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessGetMarketsBoundArguments()
        {
        }

        /// <summary>
        /// The portal lookup uses the same pipeline; the inputText may be null when the query
        /// string omits it, and it is stored unchanged.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GetPortals(string inputText)
        {
            //Store  ActionParameters
            this._getPortalsInputText = inputText;

            if (ModelStorageEnabled)
            {

                this.ProcessGetPortalsBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            ActionResult returnValue = new EmptyResult();
            
            // The check uses the plain SkinEdition.GetPortals key, without the screen prefix that
            // the charge below uses.
            if (HasCreditsToPerformAction("SkinEdition.GetPortals"))
            {
                if (ExecuteBeforeActionMetaAction("GetPortals"))
                {
                    // Exceptions from GetPortalsInternal propagate out of the action, skipping the
                    // after-action meta action and the credit charge.
                    returnValue = GetPortalsInternal();
                    
                    this.ExecuteAfterActionMetaAction("GetPortals");

                    //CreditManagement
                    if (IsActionSuccesful())
                    {
                        // The charge key is ScreenCode followed by .SkinEdition.GetPortals; the
                        // last two arguments name the controller and area as plain strings.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.GetPortals", "SkinEdition", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetPortals");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// By default this renders the same screen view as the other actions, so a portal lookup
        /// with no override returns the whole page.
        /// </summary>
        protected virtual ActionResult GetPortalsInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessGetPortalsBoundArguments()
        {
        }

        /// <summary>
        /// The popupModelKey is stored before any check, so an override of the Process hook or of
        /// OnCreateFooterOptionInternal can use it to locate the popup's model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnCreateFooterOption(string popupModelKey)
        {
            //Store  ActionParameters
            this._onCreateFooterOptionPopupModelKey = popupModelKey;

            if (ModelStorageEnabled)
            {

                this.ProcessOnCreateFooterOptionBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            ActionResult returnValue = new EmptyResult();
            
            // Opening the create-footer popup is itself credit-gated, under the
            // SkinEdition.OnCreateFooterOption key.
            if (HasCreditsToPerformAction("SkinEdition.OnCreateFooterOption"))
            {
                if (ExecuteBeforeActionMetaAction("OnCreateFooterOption"))
                {
                    // On success, the popup's result is whatever OnCreateFooterOptionInternal
                    // returns; the default returns the main screen view.
                    returnValue = OnCreateFooterOptionInternal();
                    
                    this.ExecuteAfterActionMetaAction("OnCreateFooterOption");

                    //CreditManagement
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.OnCreateFooterOption", "SkinEdition", "Community");
                    }
                }
                else
                {
                    // On refusal, a non-AJAX request is sent back to the full screen view rather
                    // than the popup.
                    AddExecuteBeforeActionFailedMessage("OnCreateFooterOption");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        protected virtual ActionResult OnCreateFooterOptionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessOnCreateFooterOptionBoundArguments()
        {
        }

        /// <summary>
        /// This has the same shape as OnCreateFooterOption; the key goes into a separate field so
        /// the create and update popups do not overwrite each other's stored value.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnUpdateFooterOption(string popupModelKey)
        {
            //Store  ActionParameters
            this._onUpdateFooterOptionPopupModelKey = popupModelKey;

            if (ModelStorageEnabled)
            {

                this.ProcessOnUpdateFooterOptionBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            ActionResult returnValue = new EmptyResult();
            
            // The update popup has its own credit key, so it can be allowed or charged
            // independently of the create popup.
            if (HasCreditsToPerformAction("SkinEdition.OnUpdateFooterOption"))
            {
                if (ExecuteBeforeActionMetaAction("OnUpdateFooterOption"))
                {
                    returnValue = OnUpdateFooterOptionInternal();
                    
                    this.ExecuteAfterActionMetaAction("OnUpdateFooterOption");

                    //CreditManagement
                    if (IsActionSuccesful())
                    {
                        // This is charged only after the after-action meta action, when
                        // IsActionSuccesful is true.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.OnUpdateFooterOption", "SkinEdition", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnUpdateFooterOption");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// The popup key is not passed here; an override must read the stored field.
        /// </summary>
        protected virtual ActionResult OnUpdateFooterOptionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessOnUpdateFooterOptionBoundArguments()
        {
        }

        /// <summary>
        /// The menu option popups repeat the footer option pipeline under their own action names
        /// and credit keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnCreateMenuOption(string popupModelKey)
        {
            //Store  ActionParameters
            this._onCreateMenuOptionPopupModelKey = popupModelKey;

            if (ModelStorageEnabled)
            {

                this.ProcessOnCreateMenuOptionBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            ActionResult returnValue = new EmptyResult();
            
            // A failure here adds the insufficient-credits message and skips both meta actions.
            if (HasCreditsToPerformAction("SkinEdition.OnCreateMenuOption"))
            {
                if (ExecuteBeforeActionMetaAction("OnCreateMenuOption"))
                {
                    // OnCreateMenuOptionInternal runs only when both the credit check and the
                    // before-action meta action pass.
                    returnValue = OnCreateMenuOptionInternal();
                    
                    this.ExecuteAfterActionMetaAction("OnCreateMenuOption");

                    //CreditManagement
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.OnCreateMenuOption", "SkinEdition", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnCreateMenuOption");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        protected virtual ActionResult OnCreateMenuOptionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessOnCreateMenuOptionBoundArguments()
        {
        }

        /// <summary>
        /// This has the same shape as OnCreateMenuOption, with its key stored in a separate field.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnUpdateMenuOption(string popupModelKey)
        {
            //Store  ActionParameters
            this._onUpdateMenuOptionPopupModelKey = popupModelKey;

            if (ModelStorageEnabled)
            {

                this.ProcessOnUpdateMenuOptionBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            ActionResult returnValue = new EmptyResult();
            
            if (HasCreditsToPerformAction("SkinEdition.OnUpdateMenuOption"))
            {
                if (ExecuteBeforeActionMetaAction("OnUpdateMenuOption"))
                {
                    // The value returned here is sent unchanged, unless an exception escapes
                    // OnUpdateMenuOptionInternal.
                    returnValue = OnUpdateMenuOptionInternal();
                    
                    this.ExecuteAfterActionMetaAction("OnUpdateMenuOption");

                    //CreditManagement
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.OnUpdateMenuOption", "SkinEdition", "Community");
                    }
                }
                else
                {
                    // The failure message names OnUpdateMenuOption, the same name passed to the
                    // meta action calls.
                    AddExecuteBeforeActionFailedMessage("OnUpdateMenuOption");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        protected virtual ActionResult OnUpdateMenuOptionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessOnUpdateMenuOptionBoundArguments()
        {
        }

        /// <summary>
        /// The nullable id binds to null when the query value is missing or not a valid number, and
        /// it is stored as null without any check here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteSkinCompanyAssociationAction(long? associatedCompanyId)
        {
            //Store  ActionParameters
            this._deleteSkinCompanyAssociationActionAssociatedCompanyId = associatedCompanyId;

            if (ModelStorageEnabled)
            {

                // This runs before any credit check, so an override that deletes the association
                // here acts even when the action is later refused. Deletion logic is safer in
                // DeleteSkinCompanyAssociationActionInternal.
                this.ProcessDeleteSkinCompanyAssociationActionBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            ActionResult returnValue = new EmptyResult();
            
            if (HasCreditsToPerformAction("SkinEdition.DeleteSkinCompanyAssociationAction"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteSkinCompanyAssociationAction"))
                {
                    // By default the Internal method only re-renders the screen, so no association
                    // is removed unless it is overridden.
                    returnValue = DeleteSkinCompanyAssociationActionInternal();
                    
                    this.ExecuteAfterActionMetaAction("DeleteSkinCompanyAssociationAction");

                    //CreditManagement
                    if (IsActionSuccesful())
                    {
                        // The charge follows the same rule as the lookups: it happens only after a
                        // successful run, under the screen-prefixed key.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.DeleteSkinCompanyAssociationAction", "SkinEdition", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteSkinCompanyAssociationAction");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        protected virtual ActionResult DeleteSkinCompanyAssociationActionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessDeleteSkinCompanyAssociationActionBoundArguments()
        {
        }

        /// <summary>
        /// This mirrors the company association delete, with a nullable market id that may be null
        /// when it is missing from the request.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteSkinMarketAssociationAction(long? associatedMarketId)
        {
            //Store  ActionParameters
            this._deleteSkinMarketAssociationActionAssociatedMarketId = associatedMarketId;

            if (ModelStorageEnabled)
            {

                this.ProcessDeleteSkinMarketAssociationActionBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            ActionResult returnValue = new EmptyResult();
            
            if (HasCreditsToPerformAction("SkinEdition.DeleteSkinMarketAssociationAction"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteSkinMarketAssociationAction"))
                {
                    // An override here must handle a null associatedMarketId itself, since the
                    // stored field is not validated.
                    returnValue = DeleteSkinMarketAssociationActionInternal();
                    
                    this.ExecuteAfterActionMetaAction("DeleteSkinMarketAssociationAction");

                    //CreditManagement
                    if (IsActionSuccesful())
                    {
                        // This is charged only when IsActionSuccesful is true after the
                        // after-action meta action.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.DeleteSkinMarketAssociationAction", "SkinEdition", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteSkinMarketAssociationAction");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        protected virtual ActionResult DeleteSkinMarketAssociationActionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessDeleteSkinMarketAssociationActionBoundArguments()
        {
        }

        /// <summary>
        /// This mirrors the other association deletes, with a nullable portal id.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult DeleteSkinPortalAssociationAction(long? associatedPortalId)
        {
            //Store  ActionParameters
            this._deleteSkinPortalAssociationActionAssociatedPortalId = associatedPortalId;

            if (ModelStorageEnabled)
            {

                this.ProcessDeleteSkinPortalAssociationActionBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            ActionResult returnValue = new EmptyResult();
            
            if (HasCreditsToPerformAction("SkinEdition.DeleteSkinPortalAssociationAction"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteSkinPortalAssociationAction"))
                {
                    // As with the other deletes, the default does nothing beyond rendering the
                    // screen.
                    returnValue = DeleteSkinPortalAssociationActionInternal();
                    
                    this.ExecuteAfterActionMetaAction("DeleteSkinPortalAssociationAction");

                    //CreditManagement
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinEdition.DeleteSkinPortalAssociationAction", "SkinEdition", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteSkinPortalAssociationAction");
                    
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        returnValue = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    returnValue = View(ViewName, this.Model);
                }
            }
            return returnValue;
        }

        protected virtual ActionResult DeleteSkinPortalAssociationActionInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessDeleteSkinPortalAssociationActionBoundArguments()
        {
        }

        /// <summary>
        /// The column id and sort direction are passed through unchanged. None of the credit,
        /// meta-action, storage or URL steps used by the other actions run here.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SkinMenuDefinitionGridOrderBy(string columnId, string sort)
        {
            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            return this.SkinMenuDefinitionGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// This sorts the footer grid the same way, as a direct delegation with no credit or
        /// meta-action gating.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FooterDefinitionGridOrderBy(string columnId, string sort)
        {
            // <summary>
            // Initializes execution of an action defined on SkinEditionController.
            // </summary>
            return this.FooterDefinitionGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Inits the Model for SkinEditionController.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, the method does nothing: no service call,
            // no FillModel and no page name.
            if (!this.AvoidCallingInitTransaction)
            {
                // The variable is declared outside the using block so the response can still be
                // read after the client is disposed.
                InitSkinEditionModelResponseMessage initModelResponseMessage = null;
                // The client is disposed when the block ends, which happens before FillModel runs,
                // so FillModel works only on the returned message.
                using (AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient service = new AlneDex.Services.Community.Contracts.Administration.AdministrationServiceClient())
                {
                    // The request is built with the current user context before
                    // FillInitModelRequestMessage adds anything to it.
                    AlneDex.Services.Community.Contracts.Administration.InitSkinEditionModelRequestMessage serviceMessage = new AlneDex.Services.Community.Contracts.Administration.InitSkinEditionModelRequestMessage(this.CurrentUserContext);
                    // This hook must run before the service call, because the message is sent on
                    // the next line.
                    FillInitModelRequestMessage(serviceMessage);
                    // If the service call throws, the client is still disposed by the using block,
                    // and the exception leaves the method before FillModel is reached.
                    initModelResponseMessage = service.InitSkinEditionModel(serviceMessage);
                }
                // The model is filled from the response first, so the page name set next is
                // applied after, and overrides, anything FillModel sets on CurrentPageName.
                FillModel(initModelResponseMessage);
                // The page name comes from the screen label looked up by ScreenCode, with Skin
                // Edition passed as the second argument, and is wrapped in a StringValueWrapper.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Skin Edition"));
            }
        }
    }
}
