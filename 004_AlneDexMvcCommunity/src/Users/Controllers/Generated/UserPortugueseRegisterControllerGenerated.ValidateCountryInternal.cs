/*
 * Entry points for a user registration screen, all sharing one pipeline: prepare or rebuild the
 * model, check that the caller has credits for the action, run a before-hook that can refuse, call
 * an overridable ...Internal method that produces the result, run an after-hook, and charge
 * credits only when the action reports success. When credits are short or the before-hook refuses,
 * a message is added and only non-AJAX requests get the current view re-rendered; AJAX requests
 * get the initial EmptyResult. Index and GetPhoto build a fresh model tagged with their init
 * action, and InitModelInternal fills it from a users service call. GetHyperLink, GetPageId and
 * GetPackageId derive the screen's link and identifiers from the model's init action and
 * perspective.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Users;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserPortugueseRegisterControllerGenerated : CommunityControllerBase<UserPortugueseRegisterModel>
    {
        
        /// <summary>
        /// Generated action for ValidateCountryInternal, providing extensibility thru the user code
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ValidateCountryInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Default body re-renders the current view after rebuilding its elements; overriding
            // this is how validation logic is supplied.
            this.InitializeElements();
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Unlike the GET actions, this one keeps the existing model rather than building a new
        /// one, then applies the posted values before any credit check, so even a refused request
        /// re-renders the view with the values just posted.
        /// </summary>
        public System.Web.Mvc.ActionResult CheckIfUnusedEmail(FormCollection frmData)
        {
            // With storage enabled this whole branch is skipped, so nothing here creates a model
            // in that case; with storage disabled a model is created only when none exists yet.
            if ((this.ModelStorageEnabled == false))
            {
                if ((Model == null))
                {
                    this.InitializeModel();
                }
            }
            // Writes the posted form values into the model, which is why it must follow the model
            // creation above.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Stays the result when a check fails on an AJAX request, because the failure branches
            // below assign a view only for non-AJAX requests.
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            // The credit check uses "UserPortugueseRegister.CheckIfUnusedEmail", while the charge
            // below prefixes ScreenCode; with ScreenCode "S1" the charged key would be
            // "S1.UserPortugueseRegister.CheckIfUnusedEmail".
            if (this.HasCreditsToPerformAction("UserPortugueseRegister.CheckIfUnusedEmail"))
            {
                // If the before-hook refuses, neither CheckIfUnusedEmailInternal nor the
                // after-hook runs and no credits are charged.
                if (this.ExecuteBeforeActionMetaAction("CheckIfUnusedEmail"))
                {
                    viewResult = this.CheckIfUnusedEmailInternal(frmData);
                    // The after-hook runs whatever the Internal method returned, and before the
                    // success check.
                    this.ExecuteAfterActionMetaAction("CheckIfUnusedEmail");
                    // Credits are charged only on success; an unsuccessful action still returns
                    // the result the Internal method produced.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".UserPortugueseRegister.CheckIfUnusedEmail"), "UserPortugueseRegister", "Community");
                    }
                }
                else
                {
                    // Records why the action did not run; for AJAX callers this message is the
                    // only effect, as no view is built.
                    this.AddExecuteBeforeActionFailedMessage("CheckIfUnusedEmail");
                    if ((HttpContext.Request.IsAjaxRequest() == false))
                    {
                        // Elements are rebuilt before rendering so the re-rendered view has them,
                        // the same step every Internal default performs.
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a refused before-hook: message, then a re-rendered view only
                // for non-AJAX requests.
                this.AddCreditsInsufficientMessage();
                if ((HttpContext.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Generated action for CheckIfUnusedEmailInternal, providing extensibility thru the user code
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CheckIfUnusedEmailInternal(FormCollection frmData)
        {
            // Default check just re-renders the current view; overriding this is how the actual
            // email check is supplied.
            this.InitializeElements();
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Same pipeline as CheckIfUnusedEmail, differing only in the credit key, hook name and
        /// Internal method it calls.
        /// </summary>
        public System.Web.Mvc.ActionResult CheckIfUnusedUsername(FormCollection frmData)
        {
            if ((this.ModelStorageEnabled == false))
            {
                if ((Model == null))
                {
                    this.InitializeModel();
                }
            }
            // Posted values go into the model before the credit and hook checks, matching
            // CheckIfUnusedEmail.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("UserPortugueseRegister.CheckIfUnusedUsername"))
            {
                if (this.ExecuteBeforeActionMetaAction("CheckIfUnusedUsername"))
                {
                    // Only reached when credits exist and the before-hook agrees.
                    viewResult = this.CheckIfUnusedUsernameInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CheckIfUnusedUsername");
                    if (this.IsActionSuccesful())
                    {
                        // Charge key is ScreenCode followed by the same key used in the credit
                        // check above.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".UserPortugueseRegister.CheckIfUnusedUsername"), "UserPortugueseRegister", "Community");
                    }
                }
                else
                {
                    // AJAX callers get only this message and the EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("CheckIfUnusedUsername");
                    if ((HttpContext.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits: no Internal call, no hooks, no charge.
                this.AddCreditsInsufficientMessage();
                if ((HttpContext.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Generated action for CheckIfUnusedUsernameInternal, providing extensibility thru the user code
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CheckIfUnusedUsernameInternal(FormCollection frmData)
        {
            // Default re-renders the current view; override to supply the username check.
            this.InitializeElements();
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Generated action for updating the model form data (Main)
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Builds the model from the init action and perspective held in the controller's fields,
        /// whereas Index and GetPhoto pass their init action explicitly.
        /// </summary>
        protected override UserPortugueseRegisterModel CreateModel()
        {
            return new UserPortugueseRegisterModel(this._currentInitAction, this._currentPerspective);
        }
        
        /// <summary>
        /// GET only; the realm is kept in a field so ProcessIndexBoundArguments overrides can read
        /// it while the new model is being set up.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)(System.Web.Mvc.HttpVerbs.Get)))]
        public System.Web.Mvc.ActionResult Index(string realm)
        {
            this._indexRealm = realm;
            // A new model is built on each Index request only when storage is enabled; otherwise
            // this action leaves Model as it is.
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();
                // A null _currentPerspective falls back to PERSP, and the init action is fixed to
                // Index, which later makes GetHyperLink choose GetIndexHyperLink.
                Model = new UserPortugueseRegisterModel(UserPortugueseRegisterInitActionEnum.Index, ((UserPortugueseRegisterPerspectiveEnum)(this._currentPerspective ?? UserPortugueseRegisterPerspectiveEnum.PERSP)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Bound-argument processing runs after the model's attributes are initialized and
                // before default values are set.
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                // Runs last, after the model has its init action, perspective, attributes and
                // defaults.
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("UserPortugueseRegister.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal loads the model data and renders; the credit and hook checks
                    // have already passed here.
                    viewResult = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful())
                    {
                        // Charge key for Index is ScreenCode plus ".UserPortugueseRegister.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".UserPortugueseRegister.Index"), "UserPortugueseRegister", "Community");
                    }
                }
                else
                {
                    // Refused before-hook for Index; the model built above still backs the
                    // re-rendered view.
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((HttpContext.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits; non-AJAX callers still see the page built on the fresh
                // model.
                this.AddCreditsInsufficientMessage();
                if ((HttpContext.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Generated action for IndexInternal, providing extensibility thru the user code
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // InitModel loads the model data first, so the render below works on populated data.
            this.InitModel();
            // When model loading has started a redirect, an EmptyResult is returned so no view is
            // written over it.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            else
            {
                // AvoidInitializingElements skips element and view-action setup but still renders
                // the view.
                if (!AvoidInitializingElements)
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
                }
                return View(this.ViewName, Model);
            }
        }
        
        /// <summary>
        /// Processes the bound arguments for Index
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }
        
        /// <summary>
        /// Builds a relative link carrying only the perspective; with perspective PERSP it yields
        /// "Users/UserPortugueseRegister/Index?Perspective=PERSP". The realm passed to Index is not
        /// part of the link.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder viewHyperlink = new System.Text.StringBuilder();
            viewHyperlink.Append("Users/UserPortugueseRegister/Index");
            viewHyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return viewHyperlink.ToString();
        }
        
        /// <summary>
        /// GET only; the three query values are kept in fields for ProcessGetPhotoBoundArguments
        /// overrides, and the flow otherwise matches Index with the GetPhoto init action.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)(System.Web.Mvc.HttpVerbs.Get)))]
        public System.Web.Mvc.ActionResult GetPhoto(string imageHash, string photoImage, string cropData)
        {
            this._getPhotoImageHash = imageHash;
            this._getPhotoPhotoImage = photoImage;
            this._getPhotoCropData = cropData;
            if ((this.ModelStorageEnabled == true))
            {
                this.BeforeModelInstanciation();
                // Tagging the model with GetPhoto makes GetHyperLink choose GetGetPhotoHyperLink
                // for this request.
                Model = new UserPortugueseRegisterModel(UserPortugueseRegisterInitActionEnum.GetPhoto, ((UserPortugueseRegisterPerspectiveEnum)(this._currentPerspective ?? UserPortugueseRegisterPerspectiveEnum.PERSP)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessGetPhotoBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            if (this.HasCreditsToPerformAction("UserPortugueseRegister.GetPhoto"))
            {
                if (this.ExecuteBeforeActionMetaAction("GetPhoto"))
                {
                    // Reached only after the credit check and before-hook pass.
                    viewResult = this.GetPhotoInternal();
                    this.ExecuteAfterActionMetaAction("GetPhoto");
                    if (this.IsActionSuccesful())
                    {
                        // Charge key is ScreenCode plus ".UserPortugueseRegister.GetPhoto".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".UserPortugueseRegister.GetPhoto"), "UserPortugueseRegister", "Community");
                    }
                }
                else
                {
                    // Refused before-hook; AJAX callers get the EmptyResult.
                    this.AddExecuteBeforeActionFailedMessage("GetPhoto");
                    if ((HttpContext.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits; same fallback as the refused hook.
                this.AddCreditsInsufficientMessage();
                if ((HttpContext.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Generated action for GetPhotoInternal, providing extensibility thru the user code
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult GetPhotoInternal()
        {
            // Same load, redirect check and render sequence as IndexInternal.
            this.InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            else
            {
                // Skipping element setup still renders the view with the loaded model.
                if (!AvoidInitializingElements)
                {
                    this.InitializeElements();
                    this.InitializeViewActions();
                }
                return View(this.ViewName, Model);
            }
        }
        
        /// <summary>
        /// Processes the bound arguments for GetPhoto
        /// </summary>
        protected virtual void ProcessGetPhotoBoundArguments()
        {
        }
        
        /// <summary>
        /// With perspective PERSP this yields
        /// "Users/UserPortugueseRegister/GetPhoto?Perspective=PERSP"; imageHash, photoImage and
        /// cropData are not carried in the link.
        /// </summary>
        protected virtual string GetGetPhotoHyperLink()
        {
            System.Text.StringBuilder viewHyperlink = new System.Text.StringBuilder();
            viewHyperlink.Append("Users/UserPortugueseRegister/GetPhoto");
            viewHyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return viewHyperlink.ToString();
        }
        
        /// <summary>
        /// Picks the link by the model's init action; it returns null when there is no model or the
        /// init action is neither Index nor GetPhoto.
        /// </summary>
        protected override string GetHyperLink()
        {
            string initActionHyperLink = null;
            if (Model != null)
            {
                if ((Model.InitAction == Models.UserPortugueseRegisterInitActionEnum.Index))
                {
                    initActionHyperLink = this.GetIndexHyperLink();
                }
                else
                {
                    if ((Model.InitAction == Models.UserPortugueseRegisterInitActionEnum.GetPhoto))
                    {
                        initActionHyperLink = this.GetGetPhotoHyperLink();
                    }
                }
            }
            return initActionHyperLink;
        }
        
        /// <summary>
        /// With no model the id is returned unconditionally; with a model it is returned only for
        /// perspective PERSP, and any other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if ((Model != null))
            {
                if ((Model.CurrentPerspective == Models.UserPortugueseRegisterPerspectiveEnum.PERSP))
                {
                    pageId = "12004489";
                }
            }
            else
            {
                pageId = "12004489";
            }
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, this returns null when there is no model; for perspective PERSP it is
        /// the page id string prefixed with "users.".
        /// </summary>
        protected override string GetPackageId()
        {
            string persistencePackageName = null;
            if (((Model != null) 
                        && (Model.CurrentPerspective == Models.UserPortugueseRegisterPerspectiveEnum.PERSP)))
            {
                persistencePackageName = "users.12004489";
            }
            return persistencePackageName;
        }
        
        /// <summary>
        /// Builds no model at all: it stores userName, runs the bound-argument hook when storage is
        /// enabled, and renders against whatever Model already holds.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)(System.Web.Mvc.HttpVerbs.Get)))]
        public System.Web.Mvc.ActionResult SuggestUsernames(string userName)
        {
            this._suggestUsernamesUserName = userName;
            if ((this.ModelStorageEnabled == true))
            {
                this.ProcessSuggestUsernamesBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            // Same credit, hook and charge sequence as the other actions, keyed on
            // SuggestUsernames.
            if (this.HasCreditsToPerformAction("UserPortugueseRegister.SuggestUsernames"))
            {
                if (this.ExecuteBeforeActionMetaAction("SuggestUsernames"))
                {
                    // Reached only when credits exist and the before-hook agrees.
                    viewResult = this.SuggestUsernamesInternal();
                    this.ExecuteAfterActionMetaAction("SuggestUsernames");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".UserPortugueseRegister.SuggestUsernames"), "UserPortugueseRegister", "Community");
                    }
                }
                else
                {
                    // Refused before-hook; only non-AJAX requests get a view.
                    this.AddExecuteBeforeActionFailedMessage("SuggestUsernames");
                    if ((HttpContext.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits; same fallback.
                this.AddCreditsInsufficientMessage();
                if ((HttpContext.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Generated action for SuggestUsernamesInternal, providing extensibility thru the user code
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SuggestUsernamesInternal()
        {
            // Unlike IndexInternal, this never calls InitModel and has no redirect check; it
            // always sets up elements and view actions, then renders.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Processes the bound arguments for SuggestUsernames
        /// </summary>
        protected virtual void ProcessSuggestUsernamesBoundArguments()
        {
        }
        
        /// <summary>
        /// Same shape as SuggestUsernames, storing companyName and building no model.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(((System.Web.Mvc.HttpVerbs)(System.Web.Mvc.HttpVerbs.Get)))]
        public System.Web.Mvc.ActionResult SuggestCompanies(string companyName)
        {
            this._suggestCompaniesCompanyName = companyName;
            if ((this.ModelStorageEnabled == true))
            {
                this.ProcessSuggestCompaniesBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult viewResult = new System.Web.Mvc.EmptyResult();
            // Credit key for this action is "UserPortugueseRegister.SuggestCompanies".
            if (this.HasCreditsToPerformAction("UserPortugueseRegister.SuggestCompanies"))
            {
                if (this.ExecuteBeforeActionMetaAction("SuggestCompanies"))
                {
                    // Reached only when credits exist and the before-hook agrees.
                    viewResult = this.SuggestCompaniesInternal();
                    this.ExecuteAfterActionMetaAction("SuggestCompanies");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".UserPortugueseRegister.SuggestCompanies"), "UserPortugueseRegister", "Community");
                    }
                }
                else
                {
                    // Refused before-hook; only non-AJAX requests get a view.
                    this.AddExecuteBeforeActionFailedMessage("SuggestCompanies");
                    if ((HttpContext.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        viewResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits; same fallback.
                this.AddCreditsInsufficientMessage();
                if ((HttpContext.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    viewResult = View(this.ViewName, Model);
                }
            }
            return viewResult;
        }
        
        /// <summary>
        /// Generated action for SuggestCompaniesInternal, providing extensibility thru the user code
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SuggestCompaniesInternal()
        {
            // Renders against the existing model without loading data, like
            // SuggestUsernamesInternal.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, Model);
        }
        
        /// <summary>
        /// Processes the bound arguments for SuggestCompanies
        /// </summary>
        protected virtual void ProcessSuggestCompaniesBoundArguments()
        {
        }
        
        /// <summary>
        /// Loads the model through one users service call; the entire load, including the page
        /// name, is skipped when AvoidCallingInitTransaction is true.
        /// </summary>
        protected override void InitModelInternal()
        {
            if ((this.AvoidCallingInitTransaction == false))
            {
                InitUserPortugueseRegisterModelResponseMessage initModelResponseMessage = null;
                // The using block disposes the client once the call returns or throws; if the call
                // throws, FillModel and the page-name step are not reached and the exception
                // propagates.
                using (UsersServiceClient usersProxy = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage can add to it before it is sent.
                    InitUserPortugueseRegisterModelRequestMessage initModelRequestMessage = new InitUserPortugueseRegisterModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(initModelRequestMessage);
                    initModelResponseMessage = usersProxy.InitUserPortugueseRegisterModel(initModelRequestMessage);
                }
                // The local proxy is already disposed here, so this step receives only the
                // response message.
                this.FillModel(initModelResponseMessage);
                // The page name comes from a screen label lookup for ScreenCode with the text
                // "Register New Portuguese User", wrapped in a StringValueWrapper.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Register New Portuguese User"));
            }
        }
    }
}
