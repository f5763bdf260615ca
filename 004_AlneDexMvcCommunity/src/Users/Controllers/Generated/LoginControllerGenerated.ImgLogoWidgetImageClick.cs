/*
 * Four client-event handlers and the ChangeAdminMode server action of the Login controller all use
 * one gated flow: a HasCreditsToPerformAction check keyed by "Login.<action>", then
 * ExecuteBeforeActionMetaAction, then the overridable ...Internal method, then
 * ExecuteAfterActionMetaAction, and finally CreditViewAction, which runs only when
 * IsActionSuccesful returns true. If either gate fails, a message is added and, for non-AJAX
 * requests only, the current view is re-rendered with the current model, while AJAX requests get
 * an EmptyResult. ChangeAdminMode first stores its argument in a field and, when
 * ModelStorageEnabled is set, processes bound arguments and updates the context URL before the
 * gates run. InitModelInternal fills the model from a UsersServiceClient InitLoginModel call
 * unless AvoidCallingInitTransaction is set.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.Mvc.Community.Users.Models;

    /// <summary>
    /// Represents the base controller for the Login controller.
    /// </summary>
    public abstract partial class LoginControllerGenerated : CommunityControllerBase<LoginModel>
    {
        /// <summary>
        /// Executes the client click action over ImgLogoWidget.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ImgLogoWidgetImageClick()
        {
            // This EmptyResult is returned only when a gate fails on an AJAX request; every other
            // path replaces it with a view or the Internal method's result.
            ActionResult result = new EmptyResult();

            // The check key is "Login." plus the action name, so here it is
            // "Login.ImgLogoWidgetImageClick", with no ScreenCode prefix.
            if (this.HasCreditsToPerformAction("Login.ImgLogoWidgetImageClick"))
            {
                if (this.ExecuteBeforeActionMetaAction("ImgLogoWidgetImageClick"))
                {
                    // The Internal result is kept even if the after meta action or the success
                    // check runs afterwards; an exception thrown here skips both of them.
                    result = this.ImgLogoWidgetImageClickInternal();
                    this.ExecuteAfterActionMetaAction("ImgLogoWidgetImageClick");

                    // CreditViewAction runs only after a successful action, so a failed Internal
                    // call is not passed to it.
                    if (this.IsActionSuccesful())
                    {
                        // Unlike the check key, this key is prefixed with ScreenCode; for a
                        // ScreenCode of "S" it becomes "S.Login.ImgLogoWidgetImageClick", followed
                        // by the controller name "Login" and the area "Community".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.ImgLogoWidgetImageClick", "Login", "Community");
                    }
                }
                else
                {
                    // The failure message is added for both AJAX and non-AJAX requests; only the
                    // re-render below depends on the request type.
                    AddExecuteBeforeActionFailedMessage("ImgLogoWidgetImageClick");

                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialized before the view is re-rendered, but
                        // InitializeViewActions is not called on this fallback path, unlike in the
                        // Internal method.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    } 
                }
            }
            else
            { 
                // This is the same fallback as a before-action failure, but it adds the
                // insufficient-credits message instead.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Contains the actual implementation of the client click action over ImgLogoWidget.
        /// </summary>
        protected virtual ActionResult ImgLogoWidgetImageClickInternal()
        {
            // The default implementation initializes elements and view actions, then renders
            // ViewName with the current Model; an override replaces this whole step while keeping
            // the gates around it.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Executes the client click action over LnkLogoff.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult LnkLogoffClick()
        {
            // This uses the same gated flow as ImgLogoWidgetImageClick, with "LnkLogoffClick" as
            // the meta action name and "Login.LnkLogoffClick" as the check key.
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("Login.LnkLogoffClick"))
            {
                if (this.ExecuteBeforeActionMetaAction("LnkLogoffClick"))
                {
                    result = this.LnkLogoffClickInternal();
                    this.ExecuteAfterActionMetaAction("LnkLogoffClick");

                    if (this.IsActionSuccesful())
                    {
                        // Only this success path passes the ScreenCode-prefixed key
                        // "<ScreenCode>.Login.LnkLogoffClick" to CreditViewAction.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.LnkLogoffClick", "Login", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("LnkLogoffClick");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    } 
                }
            }
            else
            { 
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Contains the actual implementation of the client click action over LnkLogoff.
        /// </summary>
        protected virtual ActionResult LnkLogoffClickInternal()
        {
            // The default body only re-renders the current view, so any logoff behaviour must come
            // from an override or from the meta actions.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Executes the client click action over BtnClientCertificate.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult BtnClientCertificateClick()
        {
            // This uses the same gated flow with "BtnClientCertificateClick" as the action name.
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("Login.BtnClientCertificateClick"))
            {
                if (this.ExecuteBeforeActionMetaAction("BtnClientCertificateClick"))
                {
                    result = this.BtnClientCertificateClickInternal();
                    this.ExecuteAfterActionMetaAction("BtnClientCertificateClick");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.BtnClientCertificateClick", "Login", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("BtnClientCertificateClick");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    } 
                }
            }
            else
            { 
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Contains the actual implementation of the client click action over BtnClientCertificate.
        /// </summary>
        protected virtual ActionResult BtnClientCertificateClickInternal()
        {
            // The default body only re-renders the view; certificate handling, if any, must come
            // from an override.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Executes the client SelectedIndexChanged action over dpOnbehalf.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult dpOnbehalf_SelectedIndexChanged()
        {
            // This uses the same gated flow with "dpOnbehalf_SelectedIndexChanged" as the action
            // name and the Login.-prefixed check key.
            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("Login.dpOnbehalf_SelectedIndexChanged"))
            {
                if (this.ExecuteBeforeActionMetaAction("dpOnbehalf_SelectedIndexChanged"))
                {
                    result = this.dpOnbehalf_SelectedIndexChangedInternal();
                    this.ExecuteAfterActionMetaAction("dpOnbehalf_SelectedIndexChanged");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.dpOnbehalf_SelectedIndexChanged", "Login", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("dpOnbehalf_SelectedIndexChanged");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    } 
                }
            }
            else
            { 
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Contains the actual implementation of the client SelectedIndexChanged action over dpOnbehalf.
        /// </summary>
        protected virtual ActionResult dpOnbehalf_SelectedIndexChangedInternal()
        {
            // The default body re-renders the view with the model as it stands; no selection value
            // is read here.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Executes the ChangeAdminMode server action.
        /// </summary>
        /// <param name="selectedAdminMode">The selectedAdminMode action argument.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeAdminMode(string selectedAdminMode)
        {
            // The argument is stored before any gate runs, so the field is set even when the
            // action is later refused, and ProcessChangeAdminModeBoundArguments and
            // ChangeAdminModeInternal can read it.
            this._changeAdminModeSelectedAdminMode = selectedAdminMode;

            // Bound-argument processing and the URL update happen only when model storage is
            // enabled, and arguments are processed before the URL is updated.
            if (this.ModelStorageEnabled)
            {
                this.ProcessChangeAdminModeBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // From here on, ChangeAdminMode follows the same gated flow as the click handlers,
            // with "Login.ChangeAdminMode" as the check key.
            if (this.HasCreditsToPerformAction("Login.ChangeAdminMode"))
            {
                if (this.ExecuteBeforeActionMetaAction("ChangeAdminMode"))
                {
                    // The default Internal does not read the stored admin mode, so applying it is
                    // left to an override or to the bound-argument hook.
                    result = this.ChangeAdminModeInternal();
                    this.ExecuteAfterActionMetaAction("ChangeAdminMode");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".Login.ChangeAdminMode", "Login", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeAdminMode");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    } 
                }
            }
            else
            { 
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Contains the actual implementation of the ChangeAdminMode action.
        /// </summary>
        protected virtual ActionResult ChangeAdminModeInternal()
        {     
            // This mirrors the click handlers' default: initialize elements and view actions, then
            // render the current view.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model); 
        }

        /// <summary>
        /// Processes the bound arguments from the ChangeAdminMode action.
        /// </summary>
        protected virtual void ProcessChangeAdminModeBoundArguments()                                                                                                                                                                                                                                                                        
        {
        }

        /// <summary>
        /// Initializes the model instance.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the flag is set, this method leaves the model untouched and makes no service
            // call.
            if (!AvoidCallingInitTransaction)
            {
                InitLoginModelResponseMessage responseMessage = null;
                // The using block disposes the service client right after the call, so the
                // response is stored in a variable declared outside its scope.
                using (UsersServiceClient usersService = new UsersServiceClient())
                {
                    InitLoginModelRequestMessage requestMessage = new InitLoginModelRequestMessage(this.CurrentUserContext);
                    // FillInitModelRequestMessage adds caller-specific data to the request after
                    // it is built from CurrentUserContext and before it is sent.
                    this.FillInitModelRequestMessage(requestMessage);
                    responseMessage = usersService.InitLoginModel(requestMessage);
                } 

                // If InitLoginModel throws, the exception leaves this method and neither FillModel
                // nor the page-name assignment runs.
                this.FillModel(responseMessage);
                // The page name is the screen label looked up by ScreenCode and the "Login" key,
                // wrapped in a StringValueWrapper; it is set after FillModel, so it overwrites any
                // value the response put there.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
                    GetScreenLabelSentenceValue(this.ScreenCode, "Login"));
            }
        }
    }
}
