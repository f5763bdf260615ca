/*
 * Defines the generated request handling for the login screen as part of an abstract partial
 * controller over a LoginModel. Each public action follows the same path: make sure a model
 * exists, copy the posted values into it, check credits and the before-action meta action, then
 * run its virtual Internal method, which by default builds the elements and renders the view.
 * Index can rebuild the model from scratch, and CaptchaCheck reads a response key from the query.
 * The element fields cleared in CleanElements and the per-action fields filled from the request
 * are shared with other parts of the class. The page and package ids depend on the model's current
 * perspective.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Text;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public abstract partial class LoginControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.LoginModel>
    {
        
        /// <summary>
        /// Sets each element field named here to null: the main form, the username and
        /// forgot-username panels, the password and error areas, both captcha blocks, the
        /// next-login selection panel, the register area and the logo. A field stays null until
        /// some other code assigns it again. Being virtual, a subclass can extend the list, and it
        /// should still call this base version so these fields get cleared too.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = null;
            this._hdnAtLoginPage = null;
            this._divMainLogin = null;
            this._divLoginText = null;
            this._spnlogin = null;
            this._divUsernameArea = null;
            this._divinputGroup = null;
            this._spnuserImage = null;
            this._txtUserName = null;
            this._lnklnkForgotUsername = null;
            this._divForgotUsername = null;
            this._divForgotUsernameLitstartParagraph = null;
            this._spnUsrRecovery = null;
            this._divForgotUsernameLitendParagraph = null;
            this._divSpacer = null;
            this._brkbr1 = null;
            this._divBody = null;
            this._spnLostUsrInfo = null;
            this._brkbr2 = null;
            this._brkbr3 = null;
            this._spnLostUsrInfo2 = null;
            this._brkbr4 = null;
            this._spnLostUsrInfo3 = null;
            this._divdummy3 = null;
            this._divClose = null;
            this._btnCloseButton = null;
            this._divPasswordArea = null;
            this._divinputGroup2 = null;
            this._spnpasswordImage = null;
            this._txtPassword = null;
            this._lnklnkForgotPassword = null;
            this._divErrorMessageArea = null;
            this._spnlblFailureText = null;
            this._spnlblPortalAccessFailureText = null;
            this._spnlblWarningLoginAttempts = null;
            this._spnlblAdminIpNotAdmited = null;
            this._divAccountLockedArea = null;
            this._divTextAccountLockedArea = null;
            this._spnlblAccountLocked = null;
            this._lnklnkUnlockAccount = null;
            this._divBlockingPolicyAccountLockedArea = null;
            this._divBlockingPolicyTextAccountLockedArea = null;
            this._spnBlockingPolicylblAccountLocked = null;
            this._divCaptchaLogin = null;
            this._divCaptchaLoginHeader = null;
            this._spnlblCaptchaLoginHeader = null;
            this._divCaptchaLoginContainer = null;
            this._divCaptchaLoginContainerCode = null;
            this._imgimgCaptcha = null;
            this._divdivCaptchaRefresh = null;
            this._imgimgRefresh = null;
            this._lnkrefreshLnk = null;
            this._divdivClearBoth = null;
            this._divdivCaptchaText = null;
            this._txttxtCaptcha = null;
            this._divCaptchaWarningArea = null;
            this._spnlblCaptchaWarningArea = null;
            this._divCaptchaMissedArea = null;
            this._spnlblCaptchaMissedArea = null;
            this._divActionButtonsArea = null;
            this._btnLoginButton = null;
            this._fdsClientCertificate = null;
            this._divdivForCertificateBtn = null;
            this._btn_btnClientCertificate = null;
            this._divGoogleReCaptchaDiv = null;
            this._divGoogleReCaptchaDivDivRecaptchaSpan = null;
            this._spnRecaptchaTitle = null;
            this._divGoogleReCaptchaDivDivRecaptchaSpanBrkSpanBreakLine = null;
            this._scrSubmit = null;
            this._scrRecaptchaApi = null;
            this._txaresponseKey = null;
            this._divGoogleReCaptchaDivFrmCaptcha = null;
            this._divGoogleReCaptcha = null;
            this._btnCaptchaCheckButton = null;
            this._divNextLogin = null;
            this._divLoginTextArea1 = null;
            this._spnsignin = null;
            this._divLoginTextArea2 = null;
            this._spnlbCurrentUser = null;
            this._spnWhichCompany = null;
            this._divLoginTextArea3 = null;
            this._spnlbOnBehalf = null;
            this._seldpOnbehalf = null;
            this._divLoginTextArea4 = null;
            this._spnlbCompany = null;
            this._seldpCompany = null;
            this._divLoginTextArea5 = null;
            this._spnlbAdminMode = null;
            this._seldpAdminMode = null;
            this._divNextLoginErrorMessageArea = null;
            this._spnlblNextLoginAdminIpNotAdmited = null;
            this._divLoginTextArea6 = null;
            this._btnButton1 = null;
            this._divLoginTextArea7 = null;
            this._lnkLogoff = null;
            this._divButtonRegister = null;
            this._divRegister = null;
            this._spnRegisterText = null;
            this._litContentZone = null;
            this._divLogoContainer = null;
            this._imgLogoWidgetImage = null;
        }

        /// <summary>
        /// Empty override. Index calls it after ProcessIndexBoundArguments, so the skin and modal
        /// values taken from the query string are not overwritten by any defaults here.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        
            
        /// <summary>
        /// Gives the three list attributes fresh, empty trees. Accounts and Companies hold
        /// key/value nodes and AdminModes holds administrative-mode nodes. It reads this.Model, so
        /// it must run only once a model exists; Index calls it straight after
        /// AfterModelInstanciation.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Accounts
            this.Model.Accounts.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            // Child nodes are initialized right after each tree is created, so later code can add
            // entries without a null check on the child collection.
            this.Model.Accounts.Value.InitializeChildNodes();
            // Companies
            this.Model.Companies.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode>();
            this.Model.Companies.Value.InitializeChildNodes();
            // AdminModes
            this.Model.AdminModes.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.AdministrativeModesValueNode>();
            this.Model.AdminModes.Value.InitializeChildNodes();
        }

        /// <summary>
        /// Login is responsible for user external authentication
        /// </summary>
        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        /// <returns>Returns an ActionResult instance that represents the user interface
        /// for the Login.LoginAuthenticate business operation</returns>
        public System.Web.Mvc.ActionResult LoginAuthenticate(System.Web.Mvc.FormCollection frmData)
        {
            // A model is built here only when model storage is off and no model exists yet. With
            // storage on, the model is expected to come from storage, and this block leaves it as
            // it is.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }

            // The posted form is applied to the model's value nodes before any credit or
            // meta-action check runs. A request that is later refused still leaves the model
            // updated with what the user typed.
            this.UpdateValueNodes(frmData);
            // Username and password are read straight from Request.Form, not from frmData, and
            // kept in controller fields for LoginAuthenticateInternal or its overrides.
            // Convert.ToString on a string returns it unchanged, so a missing field gives null.
            this._loginAuthenticateUsername = Convert.ToString(Request.Form["username"]);
            this._loginAuthenticatePassword = Convert.ToString(Request.Form["password"]);
            // This hook is called after the request values are read and before the credit check.
            // Its body in this class is empty, so here it changes nothing.
            this.MainFormUpdateReferenceDataVersionNorm();
            
            // EmptyResult is the fallback. An AJAX request that fails the credit or before-action
            // check gets this empty response rather than a rendered view.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            
            // The credit check uses the key "Login.<Action>". Only when it passes does the
            // before-action meta action get a chance to run.
            if (HasCreditsToPerformAction("Login.LoginAuthenticate"))
            {
                // A false return from the before-action meta action skips the Internal method and
                // the after-action step entirely, and the request falls through to the failure
                // message below.
                if (this.ExecuteBeforeActionMetaAction("LoginAuthenticate"))
                {
                    // The Internal method produces the result. It is virtual, so a subclass can
                    // put the real login work here, while this class keeps the credit and
                    // meta-action flow around it.
                    result = this.LoginAuthenticateInternal(frmData);
                    // The after-action meta action runs before IsActionSuccesful is checked, so
                    // whatever it changes can still affect whether credits are booked.
                    this.ExecuteAfterActionMetaAction("LoginAuthenticate");
                    if (IsActionSuccesful())
                    {
                        // The view action is credited under the screen code plus
                        // ".Login.LoginAuthenticate". For example, a ScreenCode of "S1" gives
                        // "S1.Login.LoginAuthenticate", recorded with the names "Login" and
                        // "Community".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.LoginAuthenticate", "Login", "Community");
                    }
                }
                else
                {
                    // The failure message is added whether or not the request is AJAX. Only the
                    // rendering of a view below depends on the request type.
                    this.AddExecuteBeforeActionFailedMessage("LoginAuthenticate");
                    // A normal request gets the full view with its elements rebuilt, so the
                    // message can be shown on the page. An AJAX request keeps the EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model); ;
                    }
                }
            }
            else
            {
                // This is the credit-refused path. It mirrors the before-action failure: a message
                // is always added, and a view is rendered only for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model); ;
                }
            }

            // The result is one of three things: the Internal method's result, a rendered view
            // after a refusal, or an EmptyResult for a refused AJAX call.
            return result;
        }
        
        /// <summary>
        /// Login is responsible for user external authentication
        /// </summary>
        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        /// <returns>Returns an ActionResult instance that represents the user interface
        /// for the Login.LoginAuthenticate business operation</returns>
        protected virtual System.Web.Mvc.ActionResult LoginAuthenticateInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The default implementation does no authentication work. It rebuilds the elements and
            // renders the current view with the model as updated from the form.
            this.InitializeElements();
  
            return View(this.ViewName, this.Model);
        }

        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        /// <returns>Returns an ActionResult instance that represents the user interface
        /// for the Login.ChooseInformation business operation</returns>
        public System.Web.Mvc.ActionResult ChooseInformation(System.Web.Mvc.FormCollection frmData)
        {
            // ChooseInformation follows the same flow as LoginAuthenticate but reads no extra
            // request fields. Everything it uses comes through UpdateValueNodes.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            
            if (HasCreditsToPerformAction("Login.ChooseInformation"))
            {
                if (this.ExecuteBeforeActionMetaAction("ChooseInformation"))
                {
                    result = this.ChooseInformationInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ChooseInformation");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.ChooseInformation", "Login", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChooseInformation");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model); ;
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model); ;
                }
            }

            return result;
        }
        
        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        /// <returns>Returns an ActionResult instance that represents the user interface
        /// for the Login.ChooseInformation business operation</returns>
        protected virtual System.Web.Mvc.ActionResult ChooseInformationInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
  
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Login is responsible for user external authentication
        /// </summary>
        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        /// <returns>Returns an ActionResult instance that represents the user interface
        /// for the Login.CompanySelectedIndexChanged business operation</returns>
        public System.Web.Mvc.ActionResult CompanySelectedIndexChanged(System.Web.Mvc.FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);
            // Convert.ToInt16 turns a missing field into 0. It throws FormatException for
            // non-numeric text and OverflowException outside -32768 to 32767, and both happen
            // before any credit check. For example, "3" gives 3 and "70000" throws.
            this._companySelectedIndexChangedSelectedCompany = Convert.ToInt16(Request.Form["selectedCompany"]);
            this._companySelectedIndexChangedSelectedCompanyCode = Convert.ToString(Request.Form["selectedCompanyCode"]);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            
            if (HasCreditsToPerformAction("Login.CompanySelectedIndexChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("CompanySelectedIndexChanged"))
                {
                    result = this.CompanySelectedIndexChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("CompanySelectedIndexChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.CompanySelectedIndexChanged", "Login", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CompanySelectedIndexChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model); ;
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model); ;
                }
            }

            return result;
        }
        
        /// <summary>
        /// Login is responsible for user external authentication
        /// </summary>
        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        /// <returns>Returns an ActionResult instance that represents the user interface
        /// for the Login.CompanySelectedIndexChanged business operation</returns>
        protected virtual System.Web.Mvc.ActionResult CompanySelectedIndexChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
  
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Login is responsible for user external authentication
        /// </summary>
        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        /// <returns>Returns an ActionResult instance that represents the user interface
        /// for the Login.OnbehalfSelectedIndexChanged business operation</returns>
        public System.Web.Mvc.ActionResult OnbehalfSelectedIndexChanged(System.Web.Mvc.FormCollection frmData)
        {
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);
            // The on-behalf selection is parsed the same way as the company one: a numeric index
            // read as Int16 and a code read as a string, both from Request.Form.
            this._onbehalfSelectedIndexChangedSelectedOnbehalf = Convert.ToInt16(Request.Form["selectedOnbehalf"]);
            this._onbehalfSelectedIndexChangedSelectedOnbehalfCode = Convert.ToString(Request.Form["selectedOnbehalfCode"]);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            
            if (HasCreditsToPerformAction("Login.OnbehalfSelectedIndexChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("OnbehalfSelectedIndexChanged"))
                {
                    result = this.OnbehalfSelectedIndexChangedInternal(frmData);
                    this.ExecuteAfterActionMetaAction("OnbehalfSelectedIndexChanged");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.OnbehalfSelectedIndexChanged", "Login", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("OnbehalfSelectedIndexChanged");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model); ;
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model); ;
                }
            }

            return result;
        }
        
        /// <summary>
        /// Login is responsible for user external authentication
        /// </summary>
        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        /// <returns>Returns an ActionResult instance that represents the user interface
        /// for the Login.OnbehalfSelectedIndexChanged business operation</returns>
        protected virtual System.Web.Mvc.ActionResult OnbehalfSelectedIndexChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
  
            return View(this.ViewName, this.Model);
        }

        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        /// <returns>Returns an ActionResult instance that represents the user interface
        /// for the Login.RefreshCaptcha business operation</returns>
        public System.Web.Mvc.ActionResult RefreshCaptcha(System.Web.Mvc.FormCollection frmData)
        {
            // RefreshCaptcha uses the same flow as ChooseInformation. Any change to the captcha
            // itself has to come from an override of RefreshCaptchaInternal, since the default
            // only re-renders.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                this.InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            
            if (HasCreditsToPerformAction("Login.RefreshCaptcha"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshCaptcha"))
                {
                    result = this.RefreshCaptchaInternal(frmData);
                    this.ExecuteAfterActionMetaAction("RefreshCaptcha");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.RefreshCaptcha", "Login", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshCaptcha");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model); ;
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model); ;
                }
            }

            return result;
        }
        
        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        /// <returns>Returns an ActionResult instance that represents the user interface
        /// for the Login.RefreshCaptcha business operation</returns>
        protected virtual System.Web.Mvc.ActionResult RefreshCaptchaInternal(System.Web.Mvc.FormCollection frmData)
        {
            this.InitializeElements();
  
            return View(this.ViewName, this.Model);
        }

        /// <param name="frmData">Data set by html form (see http://www.w3schools.com/tags/tag_form.asp) </param>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates element properties based on data sent along with the http request for the MainForm form
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Updates element properties based on the extended attributes section.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        
        /// <summary>
        /// Updates element properties based on data sent along with the http request for theCaptcha form
        /// </summary>
        private void CaptchaUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Updates element properties based on the extended attributes section.
        /// </summary>
        private void CaptchaExtensibleAttributesUpdate()
        {
        }
    
        /// <summary>
        /// Create the model instance
        /// </summary>
        /// <returns></returns>
        protected override AlneDex.Mvc.Community.Users.Models.LoginModel CreateModel()
        {
            // Builds a model for the Index init action using the raw _currentPerspective field.
            // Index, by contrast, passes GetValueOrDefault, so there a null perspective becomes
            // the enum's default value.
            return new AlneDex.Mvc.Community.Users.Models.LoginModel(Models.LoginInitActionEnum.Index, this._currentPerspective);
        }

        /// <param name="skinName">Skin Name type String</param>
        /// <param name="isModal">isModal type Nullable&lt;Boolean&gt;</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(string skinName, bool? isModal)
        {
            // The query values are stored in fields first, because ProcessIndexBoundArguments
            // reads them from there after the model has been rebuilt.
            this._indexSkinName = skinName;
            this._indexIsModal = isModal;
            
            // With model storage on, Index always replaces the stored model with a new one.
            // Without storage, this block is skipped and no model is created here.
            if(ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The new model is flanked by the two instanciation hooks. Code in
                // AfterModelInstanciation therefore sees the fresh model before its list
                // attributes exist.
                this.Model = new AlneDex.Mvc.Community.Users.Models.LoginModel(Models.LoginInitActionEnum.Index, this._currentPerspective.GetValueOrDefault());
                this.AfterModelInstanciation();
                // This order matters. Attributes are set up first, then bound arguments copy
                // skinName and isModal in, then defaults, and only after that is the context URL
                // updated. Reordering could let defaults overwrite query values, or let the URL be
                // built from an incomplete model.
                this.InitializeModelAttributes();

                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                // GetHyperLink depends on SkinName and IsModal already being set, so this call has
                // to come after ProcessIndexBoundArguments.
                this.UpdateCurrentContextUrl();
            }
            
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            
            // Index goes through the same credit and meta-action gate as the POST actions, but
            // under the key "Login.Index".
            if (HasCreditsToPerformAction("Login.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.Index", "Login", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model); ;
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model); ;
                }
            }

            return result;
        }

        protected virtual System.Web.Mvc.ActionResult IndexInternal()
        {
            // InitModel runs before the redirect check, so it can itself start a redirect.
            this.InitModel();
            
            // When a redirect is under way, an EmptyResult is returned and no elements or view
            // actions are built.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // Setting AvoidInitializingElements skips both element and view-action setup, but the
            // view is still rendered with the model.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
  
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Copies the stored query values into the model. A null skinName or isModal is written
        /// as-is.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            this.Model.SkinName.Value = this._indexSkinName;
            this.Model.IsModal.Value = this._indexIsModal;
        }
        /// <summary>
        /// Builds a relative link back to Index. Perspective always comes first after "?", so every
        /// later parameter is joined with "&amp;". For example, Perspective Index, SkinName "dark"
        /// and IsModal true give
        /// "Users/Login/Index?Perspective=Index&amp;SkinName=dark&amp;IsModal=True", assuming the
        /// value nodes print their value.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Users/Login/Index");
            sb.AppendFormat(@"?Perspective={0}", this.Model.CurrentPerspective);
            // Because first starts as false, the test below always picks '&'. This matches the "?"
            // already written before Perspective.
            bool first = false;
            if (this.Model.SkinName.HasValue)
            {
                // A parameter is added only when its value node HasValue, so a missing skin or
                // modal flag leaves it out of the link.
                sb.Append(first ? '?' : '&');
                sb.AppendFormat(@"SkinName={0}", this.Model.SkinName);
                first = false;
            }
            if (this.Model.IsModal.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat(@"IsModal={0}", this.Model.IsModal);
                first = false;
            }
            return sb.ToString();
        }
        /// <summary>
        /// A link is returned only for a model that was created by the Index init action. With no
        /// model, or any other init action, the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (this.Model != null && this.Model.InitAction == LoginInitActionEnum.Index)
            {
                hyperLink = this.GetIndexHyperLink();
            }
            return hyperLink;
        }
        /// <summary>
        /// Maps the current perspective to a page id string. Error and Index each have their own
        /// value, and CaptchaCheck has a third. Any other perspective yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string resultPageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == LoginPerspectiveEnum.Error)
                {
                    resultPageId = "12004823";
                }
                else if (this.Model.CurrentPerspective == LoginPerspectiveEnum.Index)
                {
                    resultPageId = "12004832";
                }
                else if (this.Model.CurrentPerspective == LoginPerspectiveEnum.CaptchaCheck)
                {
                    resultPageId = "12004841";
                }
            }
            else
            {
                // With no model at all, the page id falls back to the same value used for the
                // Error perspective.
                resultPageId = "12004823";
            }
            return resultPageId;
        }
        /// <summary>
        /// Package ids are "users." followed by the page id for the same perspective. For example,
        /// the Index perspective gives "users.12004832".
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if(this.Model != null)
            {
                if (this.Model.CurrentPerspective == LoginPerspectiveEnum.Error)
                {
                    result = "users.12004823";
                }
                else if (this.Model.CurrentPerspective == LoginPerspectiveEnum.Index)
                {
                    result = "users.12004832";
                }
                else if (this.Model.CurrentPerspective == LoginPerspectiveEnum.CaptchaCheck)
                {
                    result = "users.12004841";
                }
            }
            // Unlike GetPageId, there is no fallback here. A null model, or a perspective other
            // than the three listed, returns null.
            return result;
        }

        /// <param name="responseKey">Response Key type String</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult CaptchaCheck(string responseKey)
        {
            // The response key is kept only in this controller field. Moving it into the model is
            // the job of ProcessCaptchaCheckBoundArguments, whose body in this class is empty.
            this._captchaCheckresponseKey = responseKey;
            
            // CaptchaCheck does not create or rebuild the model. With storage on, it works on the
            // stored model; with storage off, nothing in this method creates one.
            if(ModelStorageEnabled)
            {
                this.ProcessCaptchaCheckBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            
            // After the bound arguments are processed, the same credit and meta-action gate runs
            // under the key "Login.CaptchaCheck".
            if (HasCreditsToPerformAction("Login.CaptchaCheck"))
            {
                if (this.ExecuteBeforeActionMetaAction("CaptchaCheck"))
                {
                    result = this.CaptchaCheckInternal();
                    this.ExecuteAfterActionMetaAction("CaptchaCheck");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.CaptchaCheck", "Login", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CaptchaCheck");
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model); ;
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model); ;
                }
            }

            return result;
        }

        /// <summary>
        /// Unlike IndexInternal, this does not call InitModel and does not check for redirects or
        /// AvoidInitializingElements. It always builds the elements and view actions before
        /// rendering.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CaptchaCheckInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
  
            return View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Empty by default. A subclass that needs the captcha response in the model reads
        /// _captchaCheckresponseKey here.
        /// </summary>
        protected virtual void ProcessCaptchaCheckBoundArguments()
        {
        }
    }
}
