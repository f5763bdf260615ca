/*
 * Serves the access-recovery screen through four actions that all pass through the same gate. The
 * gate is a credit check keyed by an action string, then a before-action meta step, then an
 * overridable *Internal method, then an after-action meta step, and finally a credit charge only
 * when the action reports success. Index and BlockedAccess build a fresh model when model storage
 * is on, while the two toggle actions apply submitted form values to the model the controller
 * already holds. When a gate fails, a message is recorded and non-AJAX requests get the current
 * view re-rendered, while AJAX requests get an empty result. The model's InitAction and
 * CurrentPerspective, fixed at construction, later select the hyperlink, page id and package id,
 * and InitModelInternal fills the model from a users service call.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA.Contracts;
using Fenlalio.CommonLibrary.SOA.Models;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Base.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class AccessRecoveryControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel>
    {

        #region ToggleSecurityQuestion

        /// <summary>
        /// Initializes a ToggleSecurityQuestion action execution.
        /// </summary>
        /// <param name="frmData">The HTML form containing the values for the UI components of this view.</param>
        /// <returns>The <see cref="System.Web.Mvc.ActionResult"/> returned from this operation.</returns>        
        public ActionResult ToggleSecurityQuestion(FormCollection frmData)
        {
            // A model is built here only when storage is off and none exists yet; with storage on
            // this step is skipped and binding works on whatever Model is already present.
            if (!this.ModelStorageEnabled && Model == null)
                this.InitializeModel();

            // Form values are applied before the credit and meta-action checks, so any fallback
            // view rendered below shows the model as it stands after this update.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            // Starts as an empty result, which is what an AJAX caller receives when a gate fails,
            // because only the non-AJAX branches replace it with a view.
            ActionResult actionResult = new EmptyResult();

              
            // The credit check comes first; if it fails, neither meta step nor the internal action
            // runs.
            if (HasCreditsToPerformAction("AccessRecovery.ToggleSecurityQuestion"))
            {
                // The before-action meta step can veto the action; on false, the internal method,
                // the after-action step and the credit charge are all skipped.
                if (ExecuteBeforeActionMetaAction("ToggleSecurityQuestion"))
                {
                    // The internal method produces the result, and the after-action step runs
                    // right after it, before the success test that decides whether credits are
                    // charged.
                    actionResult = ToggleSecurityQuestionInternal(frmData);
                    ExecuteAfterActionMetaAction("ToggleSecurityQuestion");

                    // Credits are charged only after a successful run, with the
                    // ScreenCode-prefixed action key plus the screen and module names passed
                    // separately.
                    if (IsActionSuccesful())
                      CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AccessRecovery.ToggleSecurityQuestion", "AccessRecovery", "Community");
                }
                else
                {
                    // Records the failure for the user; for AJAX requests this message and the
                    // empty result are the whole outcome.
                    AddExecuteBeforeActionFailedMessage("ToggleSecurityQuestion");

                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering so the re-shown view has its
                        // UI components set up, as on the normal path.
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a vetoed action, but with the insufficient-credits message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Initializes a ToggleSecurityQuestion action execution internal.
        /// </summary>
        /// <param name="frmData">The HTML form containing the values for the UI components of this view.</param>
        /// <returns>The <see cref="System.Web.Mvc.ActionResult"/> returned from this operation.</returns>        
        protected virtual ActionResult ToggleSecurityQuestionInternal(FormCollection frmData)
        {
            // Default behavior re-renders the current view with the already-bound model; being
            // protected virtual, a derived controller can replace it.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        #endregion


        #region ToggleSimple

        /// <summary>
        /// Initializes a ToggleSimple action execution.
        /// </summary>
        /// <param name="frmData">The HTML form containing the values for the UI components of this view.</param>
        /// <returns>The <see cref="System.Web.Mvc.ActionResult"/> returned from this operation.</returns>        
        public ActionResult ToggleSimple(FormCollection frmData)
        {
            // Same gate sequence as ToggleSecurityQuestion, with ToggleSimple used in every action
            // key and meta-action name.
            if (!this.ModelStorageEnabled && Model == null)
                this.InitializeModel();

            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            ActionResult actionResult = new EmptyResult();

              
            // As above, a failed credit check skips the meta steps and the internal action
            // entirely.
            if (HasCreditsToPerformAction("AccessRecovery.ToggleSimple"))
            {
                if (ExecuteBeforeActionMetaAction("ToggleSimple"))
                {
                    // The after-action step and the success-based credit charge follow this call
                    // in the same order as in the other actions.
                    actionResult = ToggleSimpleInternal(frmData);
                    ExecuteAfterActionMetaAction("ToggleSimple");

                    if (IsActionSuccesful())
                      CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AccessRecovery.ToggleSimple", "AccessRecovery", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ToggleSimple");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Initializes a ToggleSimple action execution internal.
        /// </summary>
        /// <param name="frmData">The HTML form containing the values for the UI components of this view.</param>
        /// <returns>The <see cref="System.Web.Mvc.ActionResult"/> returned from this operation.</returns>        
        protected virtual ActionResult ToggleSimpleInternal(FormCollection frmData)
        {
            // Default simply redraws the view; a derived controller can override it to act on the
            // submitted form.
            this.InitializeElements();
            return View(this.ViewName, this.Model);
        }

        #endregion


        #region ScreenLogic

        #region FillModelMethods

        /// <summary>
        /// Binds the form datas from the View.
        /// </summary>
        /// <param name="frmData">The frm data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {           
        }

        #endregion

        #region UpdateViewConstants

        #region UpdateMainFormConstants

        private void MainFormUpdateReferenceDataVersionNorm()
        {

        }
       
        private void MainFormExtensibleAttributesUpdate()
        {
    
        }
        #endregion

        #region UpdateSubmitForm_simpleConstants
        private void SubmitFormSimpleUpdateReferenceDataVersionNorm()
        {
        }

        private void SubmitFormSimpleExtensibleAttributesUpdate()
        {
        }
        #endregion
        #region UpdateSubmitFormConstants
        private void SubmitFormUpdateReferenceDataVersionNorm()
        {
        }

        private void SubmitFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        #endregion


        #endregion


        #region CreateModel

        /// <summary>
        /// Creates a initial model using the passed in Action name and Perspective.
        /// </summary>
        /// <returns>The <see cref="AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel"/>.</returns>
        protected override AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel CreateModel()
        {
            // Uses the init action and perspective currently held in the controller fields,
            // whereas Index and BlockedAccess pass their own init action and default the
            // perspective to Index.
            return new AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel(this._currentInitAction, this._currentPerspective);
        }

        #endregion

        #region Index

        /// <summary>
        /// Action Index
        /// </summary>
        /// <returns>The <see cref="System.Web.Mvc.ActionResult"/> returned from the processing.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // Only with model storage on does this action construct a model; otherwise no model is
            // built in this method.
            if (this.ModelStorageEnabled)
            {
                // Construction is bracketed by the before and after instantiation hooks, and
                // attribute setup and default values follow only once Model is assigned.
                this.BeforeModelInstanciation();

                // A null current perspective falls back to Index; for example, with
                // _currentPerspective null the model gets init action Index and perspective Index,
                // which makes both GetPageId and GetPackageId return values.
                this.Model = new AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel(AccessRecoveryInitActionEnum.Index,
                                                (this._currentPerspective ?? AlneDex.Mvc.Community.Users.Models.AccessRecoveryPerspectiveEnum.Index));

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            ActionResult actionResult = new EmptyResult();

            // The same ScreenCode-prefixed key is used for this credit check and for the charge
            // after success.
            if (HasCreditsToPerformAction(this.ScreenCode + ".AccessRecovery.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    actionResult = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");

                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AccessRecovery.Index", "AccessRecovery", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Action Index internal
        /// </summary>
        /// <returns>The <see cref="System.Web.Mvc.ActionResult"/> returned from the processing.</returns>
        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs first, and if the request is then being redirected an empty result is
            // returned so no view is rendered over the redirect.
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // AvoidInitializingElements skips both element and view-action setup, but the view is
            // still returned with the model.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Builds the Index Action Hyper Link
        /// </summary>
        /// <returns>The <see cref="System.String"/>.</returns>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative path whose only query value is the perspective, unencoded; for
            // example, with CurrentPerspective Index it yields
            // "Users/AccessRecovery/Index?Perspective=Index". Model must be non-null here, which
            // GetHyperLink checks before calling.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Users/AccessRecovery/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }

        #endregion
        #region BlockedAccess

        /// <summary>
        /// Action BlockedAccess
        /// </summary>
        /// <returns>The <see cref="System.Web.Mvc.ActionResult"/> returned from the processing.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BlockedAccess()
        {
            // Same flow as Index, except the model's init action is BlockedAccess; the perspective
            // still defaults to Index when none is set.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                this.Model = new AlneDex.Mvc.Community.Users.Models.AccessRecoveryModel(AccessRecoveryInitActionEnum.BlockedAccess,
                                                (this._currentPerspective ?? AlneDex.Mvc.Community.Users.Models.AccessRecoveryPerspectiveEnum.Index));

                this.AfterModelInstanciation();

                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }

            ActionResult actionResult = new EmptyResult();

            // The credit key and the charge key share the ScreenCode prefix, with BlockedAccess as
            // the action part.
            if (HasCreditsToPerformAction(this.ScreenCode + ".AccessRecovery.BlockedAccess"))
            {
                if (ExecuteBeforeActionMetaAction("BlockedAccess"))
                {
                    actionResult = BlockedAccessInternal();
                    ExecuteAfterActionMetaAction("BlockedAccess");

                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AccessRecovery.BlockedAccess", "AccessRecovery", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("BlockedAccess");

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(this.ViewName, this.Model);
                }
            }

            return actionResult;
        }

        /// <summary>
        /// Action BlockedAccess internal
        /// </summary>
        /// <returns>The <see cref="System.Web.Mvc.ActionResult"/> returned from the processing.</returns>
        protected virtual ActionResult BlockedAccessInternal()
        {
            // As in IndexInternal, a redirect started during InitModel cuts the action short with
            // an empty result.
            InitModel();

            if (IsRequestBeingRedirected)
                return new EmptyResult();

            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }

            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Builds the BlockedAccess Action Hyper Link
        /// </summary>
        /// <returns>The <see cref="System.String"/>.</returns>
        protected virtual string GetBlockedAccessHyperLink()
        {
            // For example, with CurrentPerspective Index this yields
            // "Users/AccessRecovery/BlockedAccess?Perspective=Index".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("Users/AccessRecovery/BlockedAccess");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }

        #endregion

        #region methods


        /// <summary>
        /// Gets the hyper link.
        /// </summary>
        /// <returns>The <see cref="System.String"/>.</returns>
        protected override string GetHyperLink()
        {
            // Picks the link builder by the model's init action; with no model, or an init action
            // other than Index or BlockedAccess, the result stays null.
            string hyperLink = null;

            if (Model != null)
            {
                if (Model.InitAction == AccessRecoveryInitActionEnum.Index)
                    hyperLink = this.GetIndexHyperLink();
                else if (Model.InitAction == AccessRecoveryInitActionEnum.BlockedAccess)
                    hyperLink = this.GetBlockedAccessHyperLink();
            } 

            return hyperLink;
        }


        protected override string GetPageId()
        {
            // With a model, only the Index perspective yields the page id and any other
            // perspective gives null; without a model, the same id is returned anyway.
            string result = null;

            if (Model != null)
            {
                if (Model.CurrentPerspective == AccessRecoveryPerspectiveEnum.Index)
                    result = "12004735";
            }
            else
            {
                result = "12004735";
            }

            return result;
        }

        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives null here, because the id is set only when a
            // model exists and its perspective is Index.
            string result = null;

            if (Model != null && Model.CurrentPerspective == AccessRecoveryPerspectiveEnum.Index)
                result = "users.12004735";

            return result;
        }

        /// <summary>
        /// Inits the model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service round trip, FillModel and the
            // page-name update are all skipped, leaving the model as it was.
            if (!this.AvoidCallingInitTransaction)
            {
                //Type InitAccessRecoveryModelResponseMessage
                InitAccessRecoveryModelResponseMessage _response_message = null;

                //Default Service Call parameters
                using (UsersServiceClient client = new UsersServiceClient())
                {
                    // The request starts from the current user context and is then handed to
                    // FillInitModelRequestMessage, which can add values before the call.
                    InitAccessRecoveryModelRequestMessage _request_message = new InitAccessRecoveryModelRequestMessage(CurrentUserContext);
                    this.FillInitModelRequestMessage(_request_message);

                    // The call sits inside the using block, so the client is disposed once the
                    // response returns; if the call throws, the client is still disposed and
                    // FillModel never runs.
                    _response_message = client.InitAccessRecoveryModel(_request_message);
                }

                // The response is applied after the client has been disposed, exactly as the
                // service returned it.
                this.FillModel(_response_message);

                // The page name is set after FillModel, so it ends up as the screen label looked
                // up by ScreenCode and "AccessRecovery", overriding any value FillModel may have
                // set.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AccessRecovery"));
            }
        }

        #endregion
    }
}
