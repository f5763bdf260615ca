/*
 * Runs the sign-in page end to end: it renders the skinned login form, checks the user name and
 * password, gates repeated failures behind an image captcha or a reCAPTCHA widget, and then lets
 * the user pick an account, a company and an administrative mode before redirecting. Most state
 * lives in the HTTP session: the failure counter, the expected captcha text, the captcha
 * timestamp, the UserInfo dictionary of accounts the user may act as, and the claim values that
 * later requests read. The usual order is IndexInternal, then LoginAuthenticateInternal, then
 * LoadInfo, which either shows the selection step or calls ChooseInformationInternal to write the
 * final claims and redirect. Selection postbacks (company, on-behalf account, admin mode) update
 * the model and re-render fragments through RefreshDivs. At sign-in, blocking policies from the
 * users service can lock an account whose last login is too old.
 */
namespace AlneDex.Mvc.Community.Users.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Configuration;
    using System.Linq;
    using System.Net;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Users.Controllers.Generated;
    using AlneDex.Services.Community.Contracts.Users;
    using AlneDex.Services.Community.Contracts.Users.Generated;
    using AlneDex.STS.Security;
    using Thinktecture.IdentityServer;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Mvc.Community.Users.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.Caching;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.ResourceConfiguration;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.STS;

    using Fenlalio.CommonLibrary.MvcBase.Common.Models;

    using Fenlalio.CommonLibrary;

    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>
    /// Overrides the generated controller's Internal hooks and element initializers. Most actions
    /// return EmptyResult because they write HTML fragments or redirect instructions straight to
    /// the response through CreateHtmlTextWriter.
    /// </summary>
    public class LoginController : LoginControllerGenerated
    {
        /// <summary>
        /// True only for a session whose user code equals the SystemUserCode app setting, on a
        /// request that is not opened as a modal.
        /// </summary>
        protected override bool IsSharedMaster
        {
            get
            {
                // Both capitalizations of isModal are tested because Contains is case-sensitive.
                // For example, a query of "?isModal=true" makes this false, while "?x=1" with the
                // system user makes it true.
                if (this.CurrentUserContext != null && this.CurrentUserContext.UserCode == ConfigurationManager.AppSettings["SystemUserCode"] &&
                   !this.HttpContext.Request.Url.Query.Contains("isModal=True") && !this.HttpContext.Request.Url.Query.Contains("isModal=true"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Asks the base class to load the "Minimum" stylesheet set for this page.
        /// </summary>
        public override string CSSTagToLoad
        {
            get
            {
                return "Minimum";
            }
        }

        /// <summary>
        /// Sends the browser to ClientCertificate.aspx with the current skin as Theme and, if there
        /// is one, the forms-authentication return URL.
        /// </summary>
        protected override ActionResult BtnClientCertificateClickInternal()
        {
            string returnUrl = System.Web.Security.FormsAuthentication.GetRedirectUrl(string.Empty, false);
            // Session.Add replaces any earlier value. The referrer is stored as null when the
            // request has none.
            Session.Add("UrlReferrer", Request.UrlReferrer?.AbsoluteUri);

            // The skin code is written to the session by IndexInternal, so this action depends on
            // Index having run earlier in the same session.
            string theme = Session["http://www.alnedex.com/AlneDex.STS.Claim/LoginSkinCode"].ToString();

            using (var writer = CreateHtmlTextWriter())
            {
                var applicationBaseUrl = Request.Url.Scheme + Uri.SchemeDelimiter + Request.Url.Host + Url.Content("~");
                var redirect = string.Format("{0}ClientCertificate.aspx?Theme={1}{2}", applicationBaseUrl, theme, string.IsNullOrEmpty(returnUrl) ? string.Empty : string.Format("&ReturnUrl={0}", Server.UrlEncode(returnUrl)));
                WriteRedirectToUrl(writer, redirect, true, false, false);
            }

            return new EmptyResult();
        }


        /// <summary>
        /// Builds the login page. It resolves the skin, fills the skin-driven flags, records portal
        /// and skin codes in the session, prepares the elements, and then either renders the view
        /// or stops because a redirect has been written.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            // This flag is set before InitModel runs, so it is already in place while the model
            // initializes.
            AvoidCallingInitTransaction = true;
            InitModel();
            // The skin is looked up by the model's SkinName without an application name or station
            // and without cloud images. Its Code is then read right away for ViewData.
            SkinObjectItem = SkinHelperMvcBase.Get((string)Model.SkinName, applicationName: null, avoidUsingCloudImages: true, station: null);
            SkinItem skinObjectItem = SkinObjectItem;

            ViewData["SkinName"] = skinObjectItem.Code;


            // The IsCCE result is used three times: it goes to the view, it is the fallback for
            // both skin flags below, and it decides whether the logo is set in ProcessEntryPoint.
            bool cceLogin = IsCCE();
            ViewData["IsCCE"] = cceLogin;

            // A skin that sets the flag explicitly wins. If the skin leaves it null, the field
            // follows cceLogin, so a CCE login with no skin setting hides the client-certificate
            // fieldset.
            if (skinObjectItem != null && skinObjectItem.IsToHideFieldsetClientCertificate.HasValue)

            {

                Model.IsToHideFieldsetClientCertificate.Value = skinObjectItem.IsToHideFieldsetClientCertificate.Value;

            }

            else

            {

                Model.IsToHideFieldsetClientCertificate.Value = cceLogin;

            }

            // Same rule as above for the register button: the skin's explicit value, otherwise the
            // IsCCE result.
            if (skinObjectItem != null && skinObjectItem.IsToShowRegisterButton.HasValue)
            {
                Model.IsToShowRegisterButton.Value = skinObjectItem.IsToShowRegisterButton.Value;
            }
            else
            {
                Model.IsToShowRegisterButton.Value = cceLogin;
            }

            // These claim keys are read later. LoggedInPortalCode is needed when failures are
            // logged, and LoginSkinCode is needed by the client-certificate action.
            Session.Add("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInPortalCode", ConfigurationManager.AppSettings["PortalCode"]);
            Session.Add("http://www.alnedex.com/AlneDex.STS.Claim/LoginSkinCode", skinObjectItem.Code);

            // OriginalSkinCode is what SessionHelper.GetLoginUrl uses later to build the skin's
            // login URL, in this action and in the logo click handler.
            UserContext currentUserCtx = (UserContext)Session["UserContext"];
            currentUserCtx.OriginalSkinCode = skinObjectItem.Code;

            // Elements and view actions are built only when the base class has not turned element
            // initialization off. ProcessEntryPoint runs either way and writes to elements such as
            // the content zone and the logo.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            ProcessEntryPoint(skinObjectItem);
            // When the current URL does not contain "login" in any letter case, the browser is
            // sent to the skin's login URL. For example, "/App/Home" is redirected, while
            // "/Users/Login" is not.
            if (!this.Model.CurrentUrl.Value.ToLower().Contains("login"))
            {
                string loginUrl = SessionHelper.GetLoginUrl(this.CurrentUserContext.OriginalSkinCode);
                using (var writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(writer, loginUrl, true, false, false);
                }
            }
            // Once a redirect has been written, returning a view would add markup after it, so an
            // empty result is returned instead.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            return View(ViewName, Model);
        }

        /// <summary>
        /// Handles request-level setup for the login page: switching to SSL, the skin's HTML
        /// content, the logo, and resuming an already authenticated session.
        /// </summary>
        private void ProcessEntryPoint(SkinItem skinObjectItem)
        {


            // Switches to HTTPS only when forms authentication demands SSL and this request is not
            // secure.
            if (!Request.IsSecureConnection && FormsAuthentication.RequireSSL)
            {
                Thinktecture.IdentityServer.SslHelper sslHelper = new Thinktecture.IdentityServer.SslHelper();
                sslHelper.SwitchToSsl();
            }
            // The skin's login HTML is chosen by the user's current language and decoded before it
            // goes into the content zone. Without a language set, the zone keeps its default text.
            if (skinObjectItem != null && skinObjectItem.HTmlLoginCode != null && !string.IsNullOrEmpty(CurrentUserContext.CurrentLanguage))
            {
                _litContentZone.Text = new StringValueWrapper { Value = MVCViewTinyMCEScript.decodeArquiveLinks(skinObjectItem.HTmlLoginCode.GetValueFromCulture(new System.Globalization.CultureInfo(CurrentUserContext.CurrentLanguage))) };
            }


            // The logo is set only for non-CCE logins. It uses the skin's logo URI, or the generic
            // company avatar when there is no skin.
            if (!IsCCE())
            {
                _imgLogoWidgetImage.Source = new StringValueWrapper { Value = (skinObjectItem != null) ? skinObjectItem.LogoURI : GenerateContentUrl("Images\\avatar_company.png") };
            }

            // When UserInfo is already in the session, the user has authenticated before, so the
            // page jumps straight to the account and company selection through LoadInfo.
            if (Session["UserInfo"] != null)
            {
                LoadInfo();
            }
        }

        /// <summary>
        /// Logs the user off through Logoff.aspx, passing ByPassValidation and the current language
        /// in the query.
        /// </summary>
        protected override ActionResult LnkLogoffClickInternal()
        {

            var url = string.Format("~/Logoff.aspx?ByPassValidation=true&CurrentLanguage={0}", CurrentUserContext.CurrentLanguage);
            // The one-argument Response.Redirect ends the response, so the returned EmptyResult
            // matters only if execution gets past this call.
            Response.Redirect(url);

            return new EmptyResult();
        }



        /// <summary>
        /// Clicking the logo returns the user to the login URL of the skin they first arrived with.
        /// </summary>
        protected override ActionResult ImgLogoWidgetImageClickInternal()
        {

            string loginUrl = SessionHelper.GetLoginUrl(this.CurrentUserContext.OriginalSkinCode);

            Response.Redirect(loginUrl);

            return new EmptyResult();
        }

        /// <summary>
        /// Read once when the type is first used and shared by every request. CaptchaValidator
        /// sends it to the verification endpoint.
        /// </summary>
        private static readonly string secretKey = Convert.ToString(ConfigurationManager.AppSettings["Recaptcha_Secrete_Key"]);


        /// <summary>
        /// Handles a login post. Retry attempts face captcha gates, the credentials are validated,
        /// the failure counter and captcha state are updated, and then either failure messages are
        /// rendered or the session is filled with the user's identity and LoadInfo continues to
        /// account selection.
        /// </summary>
        protected override ActionResult LoginAuthenticateInternal(FormCollection frmData)
        {
            // The base call runs first. The LoginAuthenticateUsername and
            // LoginAuthenticatePassword values used below are read only after it.
            base.LoginAuthenticateInternal(frmData);


            InitializeUserNameElement();
            _txtUserName.Value = new StringValueWrapper { Value = LoginAuthenticateUsername };

            // Every information panel is hidden first, so only the messages chosen by this attempt
            // are shown.
            HideAllInformationDivs();

            string userCode = "";
            long loggedInUserAccessId = -1;

            // A retry means at least one failed attempt is recorded in this session. The cast
            // requires the counter to have been stored as an int, which the code below does.
            bool isRetry = Session["numberLoginFailure"] != null && (int)Session["numberLoginFailure"] > 0;
            Model.PreviousLoginUserName.Value = LoginAuthenticateUsername;

            // On a retry where the image captcha is shown but left empty, the password is not
            // checked at all. The form comes back with a fresh captcha image, a "missed" notice
            // and a cleared password field.
            if (isRetry && CheckCaptchaIsntFilled())
            {
                Model.IsVisibleCaptcha.Value = true;
                Model.PasswordField.Value = string.Empty;
                _spnlblFailureText.Display = MVCViewElementDisplay.Visible;
                _divCaptchaLogin.Display = MVCViewElementDisplay.Visible;
                _divCaptchaMissedArea.Display = MVCViewElementDisplay.Visible;

                if (_imgimgCaptcha.Source == null) { _imgimgCaptcha.Source = new StringValueWrapper(); }
                // The image is inlined as a base64 PNG data URI, so no separate image request is
                // needed. The helper's CaptchaText, read right after, is the text the user must
                // type.
                _imgimgCaptcha.Source.Value = "data:image/png;base64," + Convert.ToBase64String(CaptchaHelper.GetImage(130, 30, 5));
                _imgimgCaptcha.Attributes.Add("style", "padding-top:9px");
                // The expected answer lives only in the session. IsValidCaptcha removes it when it
                // checks it, so each image can be checked once.
                Session["ValidCaptchaText"] = CaptchaHelper.CaptchaText;
                Model.CaptchaText.Value = string.Empty;

                RefreshDivs();
                return new EmptyResult();
            }

            // The out parameters give the access id and the user code. They are used only on the
            // success path, for session claims, blocking policies and the password alert.
            bool isValidUsernamePassword = AlneDexMembershipProvider.ValidateUser(LoginAuthenticateUsername, LoginAuthenticatePassword, out loggedInUserAccessId, out userCode, true);

            string recaptchaIsActive = ConfigurationManager.AppSettings["RecaptchaIsActive"];
            // On a retry where the reCAPTCHA widget is required but has not been solved, the page
            // only re-renders the messages and the widget and returns. Even valid credentials do
            // not sign the user in until the widget is completed.
            if (isRetry && CheckGoogleCaptchaIsNotCheck() && recaptchaIsActive == "true")
            {
                // With valid credentials, the three failure labels are rendered hidden so that
                // stale error text on the page is replaced.
                if (isValidUsernamePassword)
                {
                    InitializelblFailureTextElement();
                    _spnlblFailureText.Display = MVCViewElementDisplay.Hidden;
                    InitializelblWarningLoginAttemptsElement();
                    _spnlblWarningLoginAttempts.Display = MVCViewElementDisplay.Hidden;
                    InitializelblPortalAccessFailureTextElement();
                    _spnlblPortalAccessFailureText.Display = MVCViewElementDisplay.Hidden;
                    using (var writer = CreateHtmlTextWriter())
                    {
                                _spnlblFailureText.Render(writer);
                                _spnlblWarningLoginAttempts.Render(writer);
                                _spnlblPortalAccessFailureText.Render(writer);
                    }
                }
                else
                {
                    InitializelblFailureTextElement();
                    _spnlblFailureText.Display = MVCViewElementDisplay.Visible;
                    using (var writer = CreateHtmlTextWriter())
                    {                      
                                _spnlblFailureText.Render(writer);
                    }
                }

                InitializeGoogleReCaptchaDivElement();
                _divGoogleReCaptchaDiv.Display = MVCViewElementDisplay.Visible;
                using (var writer = CreateHtmlTextWriter())
                {
                            _divGoogleReCaptchaDiv.Render(writer);
                }

                return new EmptyResult();
            }

            // Each failed check adds one to the session counter. Session.Add overwrites the
            // existing entry, so the value goes 1, 2, 3 and so on.
            if (!isValidUsernamePassword)
            {
                if (Session["numberLoginFailure"] == null)
                {
                    Session.Add("numberLoginFailure", 1);
                }
                else
                {
                    Session.Add("numberLoginFailure", (int.Parse(Session["numberLoginFailure"].ToString()) + 1));
                }

                // Any setting other than exactly "true" or "false", including a missing one,
                // counts as "false".
                if (recaptchaIsActive == null || (recaptchaIsActive != "true" && recaptchaIsActive != "false")) { recaptchaIsActive = "false"; }

                if (recaptchaIsActive == "true")
                {
                    int captchaTimeInterval = Convert.ToInt32(ConfigurationManager.AppSettings["RecaptchaTimeInterval"]);
                    int recaptchaMaxInteractions = Convert.ToInt32(ConfigurationManager.AppSettings["RecaptchaMaxInteractions"]);

                    // The captcha timestamp expires RecaptchaTimeInterval milliseconds after it
                    // was recorded. With no timestamp it is never expired.
                    bool captchaTimeExpired = Session["captchaTime"] != null && DateTime.Now > DateTime.Parse(Session["captchaTime"].ToString()).AddMilliseconds(captchaTimeInterval);
                    // For example, with a maximum of 3: after 4 or more failures the widget is
                    // always shown. At exactly 3 it is shown unless the last successful widget
                    // check has expired. Below 3 it is never shown.
                    bool showGoogleReCaptcha = Session["numberLoginFailure"] != null && (int)Session["numberLoginFailure"] >= recaptchaMaxInteractions && ((int)Session["numberLoginFailure"] != recaptchaMaxInteractions || !captchaTimeExpired);
                    if (showGoogleReCaptcha)
                    {
                        _divGoogleReCaptchaDiv.Display = MVCViewElementDisplay.Visible;
                        Model.IsVisibleCaptcha.Value = true;
                    }
                    else
                    if (!showGoogleReCaptcha)
                    {
                        // When the widget stays hidden because the timestamp expired, the
                        // timestamp is moved to now. The next comparison at exactly the maximum
                        // therefore treats it as fresh.
                        if (captchaTimeExpired)
                        {
                            Session["captchaTime"] = DateTime.Now.ToString();
                        }
                    }
                }
            }
            else
            {
                // A correct password resets the failure counter to 0, which ends retry mode for
                // later attempts in this session.
                _divGoogleReCaptchaDiv.Display = MVCViewElementDisplay.Hidden;
                Session["numberLoginFailure"] = 0;
            }

            // This makes sure the visibility flag holds a concrete boolean, so the .Value.Value
            // read below cannot hit an empty nullable.
            if (Model.IsVisibleCaptcha == null || !Model.IsVisibleCaptcha.HasValue || !Model.IsVisibleCaptcha.Value.HasValue)
            {

                Model.IsVisibleCaptcha.Value = false;

            }

            // When a captcha is on screen, either the typed image text or a verified reCAPTCHA
            // token is enough. With no captcha shown, the check passes.
            bool isCaptchaValid = true;
            if (Model.IsVisibleCaptcha.Value.Value)
            {
                isCaptchaValid = IsValidCaptcha() || IsValidGoogleCaptcha();
            }
            // The attempt fails on a wrong password, or on a retry with an invalid captcha. The
            // users service applies its attempt limits, the failure is logged with the portal code
            // and client address, and the forms are re-rendered.
            if (!isValidUsernamePassword || (isRetry && !isCaptchaValid))
            {
                InvalidUsernamePassword(isCaptchaValid, LoginAuthenticateUsername);

                AlneDexUtils.LogUserFailedLogin(this.Session, this.Request, LoginAuthenticateUsername, this.Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInPortalCode"].ToString(), this.Request.UserHostAddress);
                RefreshDivs();
                return new EmptyResult();
            }

            // From here on the credentials and any captcha are accepted, and the captcha is hidden
            // for the rest of the flow.
            Model.IsVisibleCaptcha.Value = false;

            // The users service is told that this sign-in succeeded for this user code and name.
            AlneDexMembershipProvider.UpdateLimitFailedLoginAttemptsAndFailedLoginAttempts(userCode, LoginAuthenticateUsername);

            Model.CurrentUser.Value = LoginAuthenticateUsername;
            _btnLoginButton.IsEnabled = false;
            // These claim values are what later steps read. ResetUserPasswordRecoveryAttemptsCount
            // takes the user code from LoggedInUserAccessCode, so the call below must come after
            // this line.
            Session.Add("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserAccessId", loggedInUserAccessId);
            Session.Add("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserAccessCode", userCode);

            //reset userPasswordRecoveryAttempts
            ResetUserPasswordRecoveryAttemptsCount();

            // The portal code is normally set by IndexInternal. This restores it from
            // configuration if the session lost it, because the next line calls ToString on it.
            if (Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInPortalCode"] == null)
            {
                Session.Add("http://www.alnedex.com/AlneDex.STS.Claim/LoggedInPortalCode", ConfigurationManager.AppSettings["PortalCode"]);
            }

            // UserInfo maps user codes to the accounts this login may act as, each with its
            // companies. LoadUsers, LoadCompanies and ChooseInformationInternal all read it.
            Session.Add("UserInfo", AlneDexUtils.BuildSessionInfo(Session, Request, LoginAuthenticateUsername, Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInPortalCode"].ToString(), true));

            //change password alert
            int pwAlertType = AlneDexUtils.DisplayPasswordAlert(this.Session, this.Request, loggedInUserAccessId);
            // The alert type is kept for later pages. Type 1 also sets the MustChangePassword
            // claim.
            this.Session.Add("DisplayPasswordAlert", pwAlertType);
            if (pwAlertType == 1)
            {
                this.Session.Add("http://www.alnedex.com/AlneDex.STS.Claim/MustChangePassword", true);
            }

            // This can block the account on the service side when a policy's period without login
            // has passed. The lock query right after it therefore sees that block in the same
            // request.
            CheckBlockingPolicyForUser(userCode);

            // A locked account gets the matching locked panel and a failure log entry, and the
            // user is not signed in.
            if (UserHasAccountLocked(userCode, out UserBlockReasonDataContract userBlockReason))
            {
                GenerateLogLoginFailed(userBlockReason);
                return new EmptyResult();
            }


            // The input group and the "Hi {0}" greeting for the authenticated user are rendered.
            InitializeinputGroupElement();
            InitializelbCurrentUserElement();
            using (var writer = CreateHtmlTextWriter())
            {
                            _divinputGroup.Render(writer);
                            _spnlbCurrentUser.Render(writer);
            }

            // An empty account dictionary means the credentials are valid but there is no account
            // to enter this portal with, so the portal access failure text is shown instead of a
            // sign-in.
            if (((Dictionary<string, UserInfo>)Session["UserInfo"]).Count < 1)
            {
                _spnlblPortalAccessFailureText.Display = MVCViewElementDisplay.Visible;
                RefreshDivs();
            }
            else
            {
                // A non-persistent forms cookie is issued, using the standard password
                // authentication-method URI. LoadInfo(true) then shows the selection step or
                // finishes the login.
                FormsAuthenticationHelper.SetAuthCookie(LoginAuthenticateUsername, "http://schemas.microsoft.com/ws/2008/06/identity/authenticationmethod/password", false);
                LoadInfo(true);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// True only when the image captcha is marked visible and its text field is missing or
        /// empty. If the captcha is not visible it is false.
        /// </summary>
        private bool CheckCaptchaIsntFilled()
        {
            return Model.IsVisibleCaptcha != null && Model.IsVisibleCaptcha.HasValue && Model.IsVisibleCaptcha.Value.HasValue && Model.IsVisibleCaptcha.Value.Value
                ? (Model.CaptchaText != null && Model.CaptchaText.HasValue ? string.IsNullOrEmpty(Model.CaptchaText.Value) : true)
                : false;
        }

        /// <summary>
        /// True when the reCAPTCHA widget must still be solved. The element is visible, no
        /// successful check has been recorded (captchaTime is null), the model has no response key,
        /// and the failure threshold rule that LoginAuthenticateInternal also uses says the widget
        /// is required.
        /// </summary>
        private bool CheckGoogleCaptchaIsNotCheck()
        {
            int captchaTimeInterval = Convert.ToInt32(ConfigurationManager.AppSettings["RecaptchaTimeInterval"]);
            int recaptchaMaxInteractions = Convert.ToInt32(ConfigurationManager.AppSettings["RecaptchaMaxInteractions"]);

            bool captchaTimeExpired = Session["captchaTime"] != null && DateTime.Now > DateTime.Parse(Session["captchaTime"].ToString()).AddMilliseconds(captchaTimeInterval);
            bool showGoogleReCaptcha = Session["numberLoginFailure"] != null && (int)Session["numberLoginFailure"] >= recaptchaMaxInteractions && ((int)Session["numberLoginFailure"] != recaptchaMaxInteractions || !captchaTimeExpired);

            // Because CaptchaCheckInternal sets captchaTime on success, a solved widget makes this
            // false until InvalidUsernamePassword clears that timestamp again.
            return _divGoogleReCaptchaDiv != null && _divGoogleReCaptchaDiv.IsVisible.HasValue && _divGoogleReCaptchaDiv.IsVisible.Value.Value && Session["captchaTime"] == null && !Model.responseKey.HasValue && showGoogleReCaptcha;
        }

        /// <summary>
        /// Resets every message, captcha, lock and certificate panel to hidden before an attempt
        /// decides what to show.
        /// </summary>
        private void HideAllInformationDivs()
        {
            _spnlblFailureText.Display = MVCViewElementDisplay.Hidden;
            _spnlblPortalAccessFailureText.Display = MVCViewElementDisplay.Hidden;
            _spnlblWarningLoginAttempts.Display = MVCViewElementDisplay.Hidden;
            _divAccountLockedArea.Display = MVCViewElementDisplay.Hidden;
            _divCaptchaLogin.Display = MVCViewElementDisplay.Hidden;
            _divCaptchaWarningArea.Display = MVCViewElementDisplay.Hidden;
            _divCaptchaMissedArea.Display = MVCViewElementDisplay.Hidden;
            _btn_btnClientCertificate.Display = MVCViewElementDisplay.Hidden;
            _divGoogleReCaptchaDiv.Display = MVCViewElementDisplay.Hidden;
        }
        /// <summary>
        /// Asks the users service for the block state of the user code. It returns true only when
        /// IsBlocked is set and true, and it passes the reason out.
        /// </summary>
        private bool UserHasAccountLocked(string userCode, out UserBlockReasonDataContract userBlockReason)
        {
            GetUserBlockStateByUserCodeResponseMessage response;
            using (UsersServiceClient client = new UsersServiceClient())
            {
                GetUserBlockStateByUserCodeRequestMessage message = new GetUserBlockStateByUserCodeRequestMessage(AlneDexUtils.STSRequestMessageInfo())
                {
                    UserCode = userCode
                };

                response = client.GetUserBlockStateByUserCode(message);
            }

            // A missing reason is passed out as the enum's zero value, which
            // DisplayAccountLockedArea treats as a generic lock.
            userBlockReason = response.BlockingReason == null ? 0 : response.BlockingReason.Value;

            return response != null && response.IsBlocked != null && response.IsBlocked.Value;
        }

        /// <summary>
        /// Checks the client address against the service's admin IP list. It returns true only when
        /// the service echoes back exactly the same address string.
        /// </summary>
        private bool IsAdminIpInList()
        {
            string userHostAddress = Request.UserHostAddress;

            // When CustomUserHostAddress names a header other than "Default", the client address
            // is taken from that header instead of the connection address.
            if (ConfigurationManager.AppSettings["CustomUserHostAddress"] != null)
            {
                var customHeader = ConfigurationManager.AppSettings["CustomUserHostAddress"].ToString();
                if (!customHeader.Equals("Default"))
                {
                    userHostAddress = Request.Headers[customHeader];
                }
            }

            GetAdminIpsResponseMessage response;
            using (UsersServiceClient client = new UsersServiceClient())
            {
                GetAdminIpsRequestMessage message = new GetAdminIpsRequestMessage(AlneDexUtils.STSRequestMessageInfo())
                {
                    IP = userHostAddress
                };

                response = client.GetAdminIps(message);
            }

            if (response != null && response.QueryResult != null && response.QueryResult.IP == userHostAddress)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Applies the service's repeated-failure policy and picks what the failed form shows: the
        /// plain failure text, a remaining-attempts warning, the image captcha, or the locked
        /// panel.
        /// </summary>
        private void InvalidUsernamePassword(bool isCaptchaValid, string username)
        {
            RepeatedFailedAuthenticationLimitationProcessResponseMessage response;
            using (UsersServiceClient client = new UsersServiceClient())
            {
                RepeatedFailedAuthenticationLimitationProcessRequestMessage message = new RepeatedFailedAuthenticationLimitationProcessRequestMessage(CurrentUserContext)
                {
                    UserName = username
                };

                response = client.RepeatedFailedAuthenticationLimitationProcess(message);
            }

            // A wrong captcha throws away any reCAPTCHA token and timestamp, so the widget must be
            // solved again.
            if (!isCaptchaValid && Model.responseKey.HasValue)
            {
                Model.responseKey.Value = null;
                Session["captchaTime"] = null;
            }

            // With no attempts limit, the user sees only the plain failure text, with no captcha.
            // The exception is a block for time without login, which falls through to the lock
            // check below.
            if (response.AttemptsLimit == null)
            {
                if (response.BlockingReason == null || response.BlockingReason != UserBlockReasonDataContract.PassedTimelimitWithoutLogin)
                {
                    _spnlblFailureText.Display = MVCViewElementDisplay.Visible;
                    Model.IsVisibleCaptcha.Value = false;
                    return;
                }
            }
            else
            {
                // The remaining-attempts count goes into the warning as param2 of its
                // data-sentencevalues attribute. param1 is left empty.
                Model.NumberOfLoginAttempts.Value = response.AttemptsLimit;

                if (_spnlblWarningLoginAttempts.Text is StringFormatValueWrapper)
                {
                    List<object> warningLoginAttemptsdynamicAttributes = new List<object>
                    {
                        new
                        {
                            param1 = string.Empty,
                            param2 = Model.NumberOfLoginAttempts.HasValue
                                ? Model.NumberOfLoginAttempts.Value.ToString()
                                : string.Empty
                        }
                    };
                    _spnlblWarningLoginAttempts.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(warningLoginAttemptsdynamicAttributes);
                }
            }

            // A block takes priority over the captcha: the fitting locked panel is shown and the
            // captcha is hidden.
            if(response.IsBlocked != null && response.IsBlocked.Value) 
            {
                DisplayAccountLockedArea(response.BlockingReason);

                Model.IsVisibleCaptcha.Value = false;
            }
            else if(response.IsVisibleCaptcha != null && response.IsVisibleCaptcha.Value)
            {
                // The flag's previous value is captured before it is set to true. This lets the
                // code tell a captcha that was already on screen from one shown for the first
                // time.
                bool recaptchaGridVisible = Model.IsVisibleCaptcha.Value.Value;
                Model.IsVisibleCaptcha.Value = true;
                _divCaptchaLogin.Display = MVCViewElementDisplay.Visible;

                if (_imgimgCaptcha.Source == null) { _imgimgCaptcha.Source = new StringValueWrapper(); }
                _imgimgCaptcha.Source.Value = "data:image/png;base64," + Convert.ToBase64String(CaptchaHelper.GetImage(130, 30, 5));
                _imgimgCaptcha.Attributes.Add("style", "padding-top:9px");
                Session["ValidCaptchaText"] = CaptchaHelper.CaptchaText;

                // After an invalid captcha, both inputs are cleared and the warning and captcha
                // panels are shown over the new image.
                if (!isCaptchaValid)
                {
                    Model.PasswordField.Value = string.Empty;
                    Model.CaptchaText.Value = string.Empty;
                    _spnlblWarningLoginAttempts.Display = MVCViewElementDisplay.Visible;
                    _divCaptchaLogin.Display = MVCViewElementDisplay.Visible;
                    _divCaptchaWarningArea.Display = MVCViewElementDisplay.Visible;

                    if (Model.responseKey.HasValue)
                    {
                        Model.responseKey.Value = null;
                        Session["captchaTime"] = null;
                    }
                }

                // The first time the captcha appears, its input is cleared and the attempts
                // warning is shown, and any reCAPTCHA state is reset as well.
                if (!recaptchaGridVisible)
                {
                    Model.CaptchaText.Value = string.Empty;
                    _spnlblWarningLoginAttempts.Display = MVCViewElementDisplay.Visible;

                    if (Model.responseKey.HasValue)
                    {
                        Model.responseKey.Value = null;
                        Session["captchaTime"] = null;
                    }
                }
            }
            else
            {
                // No block and no captcha from the service: only the attempts warning is shown.
                Model.IsVisibleCaptcha.Value = false;
                _spnlblWarningLoginAttempts.Display = MVCViewElementDisplay.Visible;
            }

            return;
        }


        /// <summary>
        /// Compares the typed text with the session's expected captcha text, ignoring case. For
        /// example, "ab3x" matches "AB3X". It returns false if either side is missing or empty.
        /// </summary>
        private bool IsValidCaptcha()
        {
            string validCaptchaText = Session["ValidCaptchaText"] as string;
            // The expected text is removed before comparing, so a second check against the same
            // image always fails.
            Session.Remove("ValidCaptchaText");

            if (Model.CaptchaText == null || string.IsNullOrEmpty(validCaptchaText) || string.IsNullOrEmpty(Model.CaptchaText.Value))
            {
                return false;
            }

            return validCaptchaText.Equals(Model.CaptchaText.Value, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Checks a reCAPTCHA token with the verification service, but only when the widget element
        /// is visible and the model holds a non-empty token. Otherwise it returns false.
        /// </summary>
        private bool IsValidGoogleCaptcha()
        {
            if (_divGoogleReCaptchaDiv != null && _divGoogleReCaptchaDiv.IsVisible.HasValue)
            {
                if (_divGoogleReCaptchaDiv.IsVisible.Value.Value && Model.responseKey != null && !string.IsNullOrEmpty(Model.responseKey.Value))
                {
                    return CaptchaValidator(Model.responseKey.Value);
                }
            }
            return false;
        }

        /// <summary>
        /// UI Control Initialization for  <see cref="LoginController.lnkUnlockAccount" />
        /// </summary>

        public override void InitializelnkUnlockAccountElement()
        {
            base.InitializelnkUnlockAccountElement();
            // The unlock link goes to the Index action of the AccessRecovery controller under the
            // Users area of the community MVC application.
            string accessRecoveryUrl = MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.CommunityMVC), null, "Users", "AccessRecovery", "Index", null, false, null);
            _lnklnkUnlockAccount.Href = new StringValueWrapper(accessRecoveryUrl);
        }

        /// <summary>
        /// Serves a new captcha image on request. It stores its text as the expected answer, clears
        /// the typed text, and re-renders only the image and the input.
        /// </summary>
        protected override ActionResult RefreshCaptchaInternal(FormCollection frmData)
        {

            InitializeimgCaptchaElement();

            InitializetxtCaptchaElement();

            if (_imgimgCaptcha.Source == null) { _imgimgCaptcha.Source = new StringValueWrapper(); }
            _imgimgCaptcha.Source.Value = "data:image/png;base64," + Convert.ToBase64String(CaptchaHelper.GetImage(130, 30, 5));
            _imgimgCaptcha.Attributes.Add("style", "padding-top:9px");
            Session["ValidCaptchaText"] = CaptchaHelper.CaptchaText;
            Model.CaptchaText.Value = string.Empty;
            using (var writer = CreateHtmlTextWriter())
            {

                        _imgimgCaptcha.Render(writer);

                        _txttxtCaptcha.Render(writer);
            }


            return new EmptyResult();
        }

        /// <summary>
        /// Adds inline styles to the captcha container. The three initializers below do the same
        /// for their own captcha elements.
        /// </summary>
        public override void InitializeCaptchaLoginContainerElement()
        {
            base.InitializeCaptchaLoginContainerElement();
            this._divCaptchaLoginContainer.Attributes.Add("style", "background-color:#FFFFFF; padding-bottom:2px;");
        }

        public override void InitializedivCaptchaTextElement()
        {
            base.InitializedivCaptchaTextElement();
            this._divdivCaptchaText.Attributes.Add("style", "width:100%; border-left:1px solid #E6E6E6; margin:3px;");
        }

        public override void InitializetxtCaptchaElement()
        {
            base.InitializetxtCaptchaElement();
            this._txttxtCaptcha.Attributes.Add("style", "width:95%;");
        }

        public override void InitializedivCaptchaRefreshElement()
        {
            base.InitializedivCaptchaRefreshElement();
            this._divdivCaptchaRefresh.Attributes.Add("style", "margin-top:20px;");
        }

        /// <summary>
        /// Handles a company change in the selection step. It records the company, defaults the
        /// on-behalf account to the first listed one, rebuilds the admin-mode choices for that
        /// pair, and re-renders the step.
        /// </summary>
        protected override ActionResult CompanySelectedIndexChangedInternal(FormCollection frmData)
        {
            base.CompanySelectedIndexChangedInternal(frmData);

            string selectedCompanyCode = CompanySelectedIndexChangedSelectedCompanyCode;

            if (selectedCompanyCode != null)
            {
                Model.CompanySelected.Value = selectedCompanyCode;
            }
            if (Model.Accounts.Any())
            {
                string selectedUserCode = string.Empty;
                // With no account chosen yet, the first account node's code is used. For example,
                // accounts [(Ann, U1), (Bob, U2)] give U1.
                if (!Model.OnBehalfSelected.HasValue)
                {
                    Model.OnBehalfSelected.Value = Model.Accounts.Value.First().Value.Value.Value;
                }

                selectedUserCode = Model.OnBehalfSelected.Value;

                // The admin modes are cleared before reloading, because LoadAdminMode only
                // appends.
                Model.AdminModes.Value.ClearChildNodes();
                LoadAdminMode(selectedUserCode, Model.CompanySelected.Value);
                GoNextLogin(true);
            }
            return new EmptyResult();
        }



        /// <summary>
        /// Records the chosen on-behalf account, but only when the model does not already hold one.
        /// </summary>
        protected override ActionResult OnbehalfSelectedIndexChangedInternal(FormCollection frmData)
        {
            base.OnbehalfSelectedIndexChangedInternal(frmData);

            string selectedOnbehalfCode = OnbehalfSelectedIndexChangedSelectedOnbehalfCode;

            if (selectedOnbehalfCode != null && !Model.OnBehalfSelected.HasValue)
            {
                Model.OnBehalfSelected.Value = selectedOnbehalfCode;
            }

            return new EmptyResult();
        }




        /// <summary>
        /// Completes the login. It waits while a selection is still needed, then writes the chosen
        /// user, company and admin-mode claims to the session, works out the target URL, and
        /// redirects, with a modal or non-modal flag. LoadInfo also calls it with null form data.
        /// </summary>
        protected override ActionResult ChooseInformationInternal(FormCollection frmData)
        {
            base.ChooseInformationInternal(frmData);
            
            // When any selector has more than one entry, the admin IP rule is applied to the
            // selected company and the selection step is shown. Otherwise only the forms are
            // refreshed.
            if (this.NextLoginAdminModeDivShouldBeVisible() || this.NextLoginCompanyDivShouldBeVisible() || this.NextLoginOnBehalfDivShouldBeVisible())
            {

                if (Model.CompanySelected.HasValue && !CheckAdminAndIPValid(true))
                {
                    return new EmptyResult();
                }

                this.LoginAuthenticateUsername = Model.CurrentUser.Value;
                GoNextLogin(true);
            }
            else
            {
                RefreshDivs();
            }
            // An admin user must pick a mode. Without one the field is marked invalid and nothing
            // is written to the session.
            if (NextLoginAdminModeDivShouldBeVisible() && !Model.AdminModeSelected.HasValue)
            {

                Model.AdminModeSelected.IsValid = false;
                return new EmptyResult();

            }

            _btnButton1.IsEnabled = false;

            // The text area is rendered while the session has no accounts or no company id yet.
            if (Session["UserInfo"] == null || Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyId"] == null)
            {
                InitializeLoginTextArea6Element();
                using (var writer = CreateHtmlTextWriter())
                {
                            _divLoginTextArea6.Render(writer);
                }
            }

            var loggedInUsers = (Dictionary<string, UserInfo>)Session["UserInfo"];

            string loggedURL = null;
            if (Request.UrlReferrer != null && Request.UrlReferrer.Query != null)
            {
                NameValueCollection referrerQueryStrings = HttpUtility.ParseQueryString(Request.UrlReferrer.Query);
                loggedURL = referrerQueryStrings["ReturnUrl"];
                if (loggedURL != null && !Url.IsLocalUrl(loggedURL) && !(Uri.TryCreate(loggedURL, UriKind.Absolute, out Uri returnUri) && string.Equals(returnUri.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase)))
                {
                    loggedURL = null;
                }
            }

            // Without a usable ReturnUrl, the forms-authentication redirect URL is used. With an
            // empty user name, that is the request's ReturnUrl or the configured default.
            if (loggedURL == null)
            {
                loggedURL = System.Web.Security.FormsAuthentication.GetRedirectUrl(string.Empty, false);
            }

            bool isModal = Model.IsModal != null && Model.IsModal.HasValue && Model.IsModal.Value.Value;

            if (loggedInUsers != null && Model.Accounts.Value.Any())
            {
                // The company is the model's selection or else the first option with a non-empty
                // value. The user is OnBehalfSelected or else the first non-empty on-behalf
                // option.
                string selectedCompanyCode = GetSelectedCompanyCode();

                string selectedAdminMode = Model.AdminModeSelected.Value;

                string selectedUserCode = Model.OnBehalfSelected.Value ?? _seldpOnbehalf.Options.First(o => !string.IsNullOrEmpty(o.Value.Value as string)).Value.Value as string;

                // These claims, taken from the chosen account's UserInfo entry, identify the
                // effective user for later requests.
                Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserCode"] = selectedUserCode;
                Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserName"] = loggedInUsers[selectedUserCode].Name;

                Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserId"] = loggedInUsers[selectedUserCode].UserId;
                Session["http://www.alnedex.com/AlneDex.STS.Claim/DefaultMarketplaceConfiguration"] = loggedInUsers[selectedUserCode].DefaultMarketplaceConfiguration;

                Session["http://www.alnedex.com/AlneDex.STS.Claim/IsManualLogin"] = true;
                // Company claims and the CAT number are written only when a company was resolved.
                if (!string.IsNullOrEmpty(selectedCompanyCode))
                {
                    Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyCode"] = selectedCompanyCode;
                    Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyName"] = loggedInUsers[selectedUserCode].CompanyList[selectedCompanyCode].Name;
                    Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyId"] = loggedInUsers[selectedUserCode].CompanyList[selectedCompanyCode].CompanyId;

                    string loggedInCatNumber = null;
                    if (Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserCode"] != null && Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyCode"] != null)
                    {
                        loggedInCatNumber = AlneDexUtils.GetCATNumber(Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserCode"].ToString(), Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyCode"].ToString());
                    }

                    if (!string.IsNullOrEmpty(loggedInCatNumber))
                    {
                        Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCATNumber"] = loggedInCatNumber;
                    }
                }

                // An admin who chose a mode gets either the NotAdmin string or the company's own
                // administrative mode value.
                if (!string.IsNullOrEmpty(selectedAdminMode) && loggedInUsers[selectedUserCode].CompanyList[selectedCompanyCode].AdministrativeMode != AdministrativeModesDataContract.NotAdmin)
                {
                    if (selectedAdminMode.Equals(AdministrativeModesDataContract.NotAdmin.ToString()))
                    {
                        Session["http://www.alnedex.com/AlneDex.STS.Claim/AdministratorMode"] = AdministrativeModesDataContract.NotAdmin.ToString();
                    }
                    else
                    {
                        Session["http://www.alnedex.com/AlneDex.STS.Claim/AdministratorMode"] = loggedInUsers[selectedUserCode].CompanyList[selectedCompanyCode].AdministrativeMode;
                    }
                }
                else
                {
                    // An admin in the company with no mode chosen returns here without
                    // redirecting, which leaves the choice open. Everyone else is recorded as
                    // NotAdmin.
                    if (loggedInUsers[selectedUserCode].CompanyList.Count > 0 && loggedInUsers[selectedUserCode].CompanyList[selectedCompanyCode].AdministrativeMode != AdministrativeModesDataContract.NotAdmin)
                    {
                        return new EmptyResult();
                    }

                    Session["http://www.alnedex.com/AlneDex.STS.Claim/AdministratorMode"] = AdministrativeModesDataContract.NotAdmin.ToString();
                }

                // The login counts as delegated when the on-behalf selector area is shown, which
                // happens when more than one account is listed.
                bool isDelegatedLogin = _divLoginTextArea3.Display == MVCViewElementDisplay.Visible;

                Session["http://www.alnedex.com/AlneDex.STS.Claim/DelegatedLogin"] = isDelegatedLogin;

                // Unless the return URL contains issue.aspx, the target becomes the default
                // marketplace URL. That is the account's own URL, or the first company's when the
                // account lists any companies, and its marketplace configuration also sets the
                // portal code claim.
                if (!loggedURL.Contains("issue.aspx"))
                {
                    var marketplaceConfigurationCode = loggedInUsers[selectedUserCode].DefaultMarketplaceConfiguration;
                    var returnUrl = loggedInUsers[selectedUserCode].DefaultMarketplaceURL;

                    var queryStrings = new NameValueCollection();
                    if (!string.IsNullOrEmpty(Request.Url.Query))
                    {
                        queryStrings = HttpUtility.ParseQueryString(Request.Url.Query);
                    }

                    if (loggedInUsers[selectedUserCode].CompanyList != null
                   && loggedInUsers[selectedUserCode].CompanyList.Count > 0)
                    {
                        var kvpCompanyList = loggedInUsers[selectedUserCode].CompanyList.First();
                        marketplaceConfigurationCode = kvpCompanyList.Value.DefaultMarketplaceConfiguration;
                        returnUrl = loggedInUsers[selectedUserCode].CompanyList.First().Value.DefaultMarketplaceURL;
                    }

                    var loggedInPortalCode = AlneDexUtils.GetPortalCode(marketplaceConfigurationCode);
                    if (!string.IsNullOrEmpty(loggedInPortalCode))
                    {
                        Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInPortalCode"] = loggedInPortalCode;
                    }

                    Endpoints.Create(returnUrl);

                    loggedURL = returnUrl;

                    // After a confirmed registration, the company is carried over as a query
                    // string: CompanyCode when it is present, otherwise CompanyName.
                    if (queryStrings.AllKeys.Contains("isConfirmRegistration") && queryStrings["isConfirmRegistration"] == "true")
                    {
                        if (queryStrings.AllKeys.Contains("CompanyCode") && queryStrings["CompanyCode"] != "")
                        {
                            loggedURL = loggedURL + "?CompanyCode=" + queryStrings["CompanyCode"];
                        }
                        else if (queryStrings.AllKeys.Contains("CompanyName") && queryStrings["CompanyName"] != "")
                        {
                            loggedURL = loggedURL + "?CompanyName=" + queryStrings["CompanyName"];
                        }
                    }

                    // Modal logins redirect with the last flag set and stop here. Non-modal ones
                    // redirect below with it cleared.
                    if (isModal)
                    {
                        using (var writer = CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(writer, loggedURL, true, false, true);
                        }
                        return new EmptyResult();
                    }
                }
            }

            if (!isModal)
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(writer, loggedURL, true, false, false);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// UI Control Initialization for  <see cref="LoginController.lbCurrentUser" />
        /// </summary>
        /// <seealso cref="MVCViewSpan" />
        public override void InitializelbCurrentUserElement()
        {
            base.InitializelbCurrentUserElement();
            // The greeting is formatted from CurrentUser, and the same name is written as param2
            // of data-sentencevalues. For example, user "ann" produces "Hi ann".
            _spnlbCurrentUser.Title = null;
            _spnlbCurrentUser.Text = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper("Hi {0}"),
                Values = new CustomList<IValueWrapper<string>>
                {
                    Model.CurrentUser
                }
            };
            string currentUserValue = string.Empty;
            if (Model.CurrentUser.HasValue)
            {
                currentUserValue = Model.CurrentUser.Value;
            }

            if (_spnlbCurrentUser.Text is StringFormatValueWrapper)
            {
                List<object> dynamicAttributes = new List<object> {
                    new {
                            param1 = string.Empty,
                            param2 = currentUserValue
                        }
                    };
                _spnlbCurrentUser.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dynamicAttributes);
            }
        }

        /// <summary>
        /// UI Control Initialization for  <see cref="LoginController.lnkForgotPassword" />
        /// </summary>

        public override void InitializelnkForgotPasswordElement()
        {
            base.InitializelnkForgotPasswordElement();
            // Points the forgot-password link at the same access recovery page as the unlock link.
            string accessRecoveryUrl = MVCHelper.CreateFullUrl(UrlResolver.GetApplicationBasePath(ApplicationNamesEnum.CommunityMVC), null, "Users", "AccessRecovery", "Index", null, false, null);
            _lnklnkForgotPassword.Href = new StringValueWrapper(accessRecoveryUrl);
        }

        public override void InitializeClientCertificateElement()
        {
            base.InitializeClientCertificateElement();
            // Shows the client certificate fieldset legend with the "fieldset-legend" class.
            _fdsClientCertificate.LegendCssClass = "fieldset-legend";
            _fdsClientCertificate.ShowLegend = true;
        }

        /// <summary>
        /// Rebuilds the account, company and admin-mode lists from the session's UserInfo. It
        /// preselects the first account and its first company, then shows the selection step if any
        /// list offers a real choice, or else finishes the login at once.
        /// </summary>
        private void LoadInfo(bool isToRefreshDivs=false)
        {
            // The lists must be cleared first because LoadUsers, LoadCompanies and LoadAdminMode
            // only append nodes.
            Model.Accounts.Value.ClearChildNodes();
            Model.Companies.Value.ClearChildNodes();
            Model.AdminModes.Value.ClearChildNodes();
            LoadUsers();
            if (Model.Accounts.Any())
            {
                string selectedUserCode = Model.Accounts.Value.First().Value.Value.Value;
                KeyValuePairModelValueNodeCollectionValueNode companies = GetCompaniesNodeByUserCode(selectedUserCode);
                if (companies != null && companies.Any())
                {
                    Model.CompanySelected.Value = companies.Value.First().Value.Value.Value;
                    LoadAdminMode(selectedUserCode, Model.CompanySelected.Value);

                }
                
            }
            // For example, one account, one company and a non-admin user leave every list with at
            // most one entry, so the login finishes. An admin user gets two mode entries, so the
            // selection step is shown.
            if (Model.Accounts.Value.Count() > 1 || Model.Companies.Value.Count() > 1 || Model.AdminModes.Value.Count() > 1)
            {
                GoNextLogin(isToRefreshDivs);
            }
            else
            {
                // Finishing straight away still enforces the admin IP rule for the preselected
                // company. If that rule fails, the error is rendered and no claims are written.
                if (Model.CompanySelected.HasValue && !CheckAdminAndIPValid(false))
                {
                    return;
                }

                ChooseInformationInternal(null);
            }
        }

        /// <summary>
        /// Switches from the credentials form to the selection step, showing each selector area
        /// only when its list has more than one entry.
        /// </summary>
        private void GoNextLogin(bool isToRefreshDivs)
        {
            _divMainLogin.Display = MVCViewElementDisplay.Hidden;
            _divNextLogin.Display = MVCViewElementDisplay.Visible;
            _divLoginTextArea3.Display = NextLoginOnBehalfDivShouldBeVisible() ? MVCViewElementDisplay.Visible : MVCViewElementDisplay.Hidden;
            _divLoginTextArea4.Display = NextLoginCompanyDivShouldBeVisible() ? MVCViewElementDisplay.Visible : MVCViewElementDisplay.Hidden;
            _divLoginTextArea5.Display = NextLoginAdminModeDivShouldBeVisible() ? MVCViewElementDisplay.Visible : MVCViewElementDisplay.Hidden;
            if (isToRefreshDivs)
            {
                RefreshDivs();
            }
        }

        /// <summary>
        /// These three predicates are also what decide, in ChooseInformationInternal and LoadInfo,
        /// whether a choice is still needed.
        /// </summary>
        private bool NextLoginOnBehalfDivShouldBeVisible()
        {
            return Model.Accounts.Value.Count() > 1;
        }

        private bool NextLoginCompanyDivShouldBeVisible()
        {
            return Model.Companies.Value.Count() > 1;
        }

        private bool NextLoginAdminModeDivShouldBeVisible()
        {
            return Model.AdminModes.Value.Count() > 1;
        }

        /// <summary>
        /// Re-renders the selection fragment. The main login form is included only while the
        /// session lacks accounts or a company id, so it disappears once the login is complete.
        /// </summary>
        private void RefreshDivs()
        {
            using (var writer = CreateHtmlTextWriter())
            {                      
                            if (Session["UserInfo"] == null || Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInCompanyId"] == null)
                            {
                                _divMainLogin.Render(writer);
                            }
                            _divNextLogin.Render(writer);
            }
        }

        /// <summary>
        /// Rejects admin access from an address that is not on the admin list when the company's
        /// platform resources include "AdminMode", unless IsLocalMachine is "true". The error goes
        /// to the next-login label or the main-form label.
        /// </summary>
        private bool CheckAdminAndIPValid(bool nextLogin) 
        {
            var preferences = CompanySessionResourceCacheManager.Instance.Get(Model.CompanySelected.Value);
            if (preferences.CompanyPlatformResources != null && preferences.CompanyPlatformResources.Count > 0 && preferences.CompanyPlatformResources.Contains("AdminMode") && ConfigurationManager.AppSettings["IsLocalMachine"] != "true" && !IsAdminIpInList())
            {
                Model.IsVisibleCaptcha.Value = false;
                if (nextLogin)
                {
                    _spnlblNextLoginAdminIpNotAdmited.Display = MVCViewElementDisplay.Visible;
                    using (var writer = CreateHtmlTextWriter())
                    {
                                _spnlblNextLoginAdminIpNotAdmited.Render(writer);
                    }
                }
                else
                {
                    _spnlblAdminIpNotAdmited.Display = MVCViewElementDisplay.Visible;
                    using (var writer = CreateHtmlTextWriter())
                    {                    
                                _spnlblAdminIpNotAdmited.Render(writer);
                            }
                }
                
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds one account node per UserInfo entry, with the name as key and the user code as
        /// value. It needs UserInfo in the session.
        /// </summary>
        private void LoadUsers()
        {
            var loggedInUsers = (Dictionary<string, UserInfo>)Session["UserInfo"];

            foreach (var user in loggedInUsers.Values)
            {
                var accountModel = new KeyValuePairModelValueNode
                {
                    Value = new KeyValuePairModel
                    {
                        Key = {Value = user.Name},
                        Value = {Value = user.Code},
                    }
                };

                Model.Accounts.Value.AddChildNode(accountModel);
            }
        }

        /// <summary>
        /// Appends the given user's companies as name and code nodes, and does nothing when the
        /// session has no UserInfo.
        /// </summary>
        private void LoadCompanies(string userCode)
        {
            var loggedInUsers = (Dictionary<string, UserInfo>)Session["UserInfo"];

            if (loggedInUsers == null)
            {
                return;
            }

            foreach (CompanyInfo UserCompany in loggedInUsers[userCode].CompanyList.Values)
            {
                var companyModel = new KeyValuePairModelValueNode
                {
                    Value = new KeyValuePairModel
                    {
                        Key = {Value = UserCompany.Name},
                        Value = {Value = UserCompany.Code},
                    }
                };

                Model.Companies.Value.AddChildNode(companyModel);
            }
        }

        /// <summary>
        /// Offers admin modes only when the user has a non-NotAdmin mode in this company. There are
        /// then exactly two options: NotAdmin and that mode, and the selector and its label are
        /// shown.
        /// </summary>
        private void LoadAdminMode(string userCode, string companyCode)
        {
            var loggedInUsers = (Dictionary<string, UserInfo>)Session["UserInfo"];

            var userInfo = loggedInUsers[userCode];
            bool isAdminUser = userInfo != null && userInfo.CompanyList != null &&
                userInfo.CompanyList[companyCode] != null &&
                userInfo.CompanyList[companyCode].AdministrativeMode != AdministrativeModesDataContract.NotAdmin;
            _seldpAdminMode.Display = isAdminUser ? MVCViewElementDisplay.Visible : MVCViewElementDisplay.Hidden;
            _spnlbAdminMode.Display = isAdminUser ? MVCViewElementDisplay.Visible : MVCViewElementDisplay.Hidden;
            if (isAdminUser)
            {
                Model.AdminModes.Value.AddChildNode(new AdministrativeModesValueNode(AdministrativeModesDataContract.NotAdmin));
                Model.AdminModes.Value.AddChildNode(new AdministrativeModesValueNode(userInfo.CompanyList[companyCode].AdministrativeMode));
            }
        }

        /// <summary>
        /// Verifies a reCAPTCHA token posted by the widget and keeps it in the model. On success it
        /// stamps captchaTime with now and resets captchaClicks, which ends the widget gate in
        /// CheckGoogleCaptchaIsNotCheck.
        /// </summary>
        protected override ActionResult CaptchaCheckInternal()
        {
            var response = CaptchaCheckresponseKey;

            var isValidCaptcha = CaptchaValidator(response);

            Model.responseKey.Value = response;

            if (isValidCaptcha)
            {
                if (Session["captchaTime"] == null)
                {
                    Session.Add("captchaTime", DateTime.Now.ToString());
                }
                else
                {
                    Session["captchaTime"] = DateTime.Now.ToString();
                }
                Session["captchaClicks"] = 0;
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Sends the secret and token to the siteverify endpoint in a GET query and returns the
        /// success field of the JSON reply.
        /// </summary>
        public bool CaptchaValidator(string responseKey)
        {

            var client = new WebClient();
            var jsonResult = client.DownloadString(string.Format("https://www.google.com/recaptcha/api/siteverify?secret={0}&response={1}", secretKey, responseKey));
            ReCaptchaVars captchaResult = Newtonsoft.Json.JsonConvert.DeserializeObject<ReCaptchaVars>(jsonResult);

            return captchaResult.success;
        }

        /// <summary>
        /// Records the chosen admin mode, but only when none is set yet.
        /// </summary>
        protected override ActionResult ChangeAdminModeInternal()
        {
            if (this.ChangeAdminModeSelectedAdminMode != null && !Model.AdminModeSelected.HasValue)
            {
                Model.AdminModeSelected.Value = ChangeAdminModeSelectedAdminMode;
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Returns the model's selected company, else the first company option with a non-empty
        /// value, else null.
        /// </summary>
        private string GetSelectedCompanyCode()
        {
            string selectedCompanyCode = null;

            if (Model.CompanySelected.HasValue)
            {
                selectedCompanyCode = Model.CompanySelected.Value;
            }
            else if (_seldpCompany.Options != null && _seldpCompany.Options.Any())
            {
                if (_seldpCompany.Options.FirstOrDefault(o => !string.IsNullOrEmpty(o.Value.Value as string)) != null)
                {

                    selectedCompanyCode =
                        _seldpCompany.Options.FirstOrDefault(o => !string.IsNullOrEmpty(o.Value.Value as string)).Value.Value as string;
                }
            }

            return selectedCompanyCode;
        }

        /// <summary>
        /// Looks a company up by code through the companies service. It returns 0 for an empty code
        /// or when no company is found.
        /// </summary>
        private long GetUserCompanyId(string userCompanyCode)
        {
            long userCompanyId = 0;

            if (string.IsNullOrEmpty(userCompanyCode))
            {
                return 0;
            }

            var response = new GetCompanyByCodeResponseMessage();

            var message = new GetCompanyByCodeRequestMessage(this.CurrentUserContext)
            {
                Code = userCompanyCode
            };

            using (var client = new CompaniesServiceClient())
            {
                response = client.GetCompanyByCode(message);
            }

            if (response.QueryResult != null)
            {
                userCompanyId = response.QueryResult.Id;
            }
            return userCompanyId;
        }

        /// <summary>
        /// Applies each company's active blocking policy to the user and may block the account.
        /// Companies are gathered only when Model.Accounts already has entries; otherwise the node
        /// is empty and nothing happens.
        /// </summary>
        private void CheckBlockingPolicyForUser(string userCode)
        {
            KeyValuePairModelValueNodeCollectionValueNode companies = GetCompaniesNodeByUserCode(userCode);
            if (companies == null || !companies.Any())
            {
                return;
            }

            GetUserByUserCodeQueryResultSetDataContract userResultSet = GetUserByUserCode(userCode);
            BlockingPolicySearchResponseMessage globalPoliciesFallback = null; // Used with companyId = 0 to only request once

            // Entries with an empty company code are skipped. The fallback reference is shared
            // across iterations, so the global policy search runs at most once.
            foreach (KeyValuePairModelValueNode ValuePair in companies.Value)
            {
                string companyCode = ValuePair.Value.Value.Value;

                if (!string.IsNullOrEmpty(companyCode))
                {
                    long companyId = GetUserCompanyId(companyCode);

                    BlockingPolicy activeBlockingPolicy = this.GetActiveBlockingPolicy(companyId, ref globalPoliciesFallback);

                    if (activeBlockingPolicy != null)
                    {
                        ExecuteBlockingPolicyForUser(userCode, companyCode, activeBlockingPolicy, userResultSet);
                    }
                }
            }

        }

        /// <summary>
        /// Searches the enabled blocking policies, filtered to one company when companyId is
        /// non-zero and unfiltered when it is 0.
        /// </summary>
        private BlockingPolicySearchResponseMessage GetAllActiveBlockingPolicies(long companyId = 0)
        {
            BlockingPolicySearchResponseMessage response = null;
            using (UsersServiceClient client = new UsersServiceClient())
            {
                BlockingPolicySearchRequestMessage message = new BlockingPolicySearchRequestMessage(CurrentUserContext)
                {
                    QueryParameters = new BlockingPolicySearchQueryParametersDataContract()
                };

                if (companyId != 0)
                {
                    message.QueryParameters.Company = companyId;
                }

                message.QueryParameters.State = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Enabled;

                response = client.BlockingPolicySearch(message);

            }
            return response;
        }

        /// <summary>
        /// Picks the policy that applies to a company, using the global policies only when the
        /// company search returns no result set.
        /// </summary>
        private BlockingPolicy GetActiveBlockingPolicy(long companyId, ref BlockingPolicySearchResponseMessage globalPoliciesFallback)
        {
            BlockingPolicySearchResponseMessage response = this.GetAllActiveBlockingPolicies(companyId);

            if (response.QueryResult != null)
            {
                // The ordering is by period type first and then period. For example, (type 1, 10)
                // and (type 0, 90) pick type 0 with 90. An empty list gives null.
                BlockingPolicySearchQueryResultSetDataContract queryResult = response.QueryResult.Items
                    .OrderBy(x => x.BlockingPeriodType)
                    .ThenBy(x => x.BlockingPeriod)
                    .FirstOrDefault();

                return queryResult == null ? null : new BlockingPolicy(queryResult);
            }
            else
            {
                // The global list is fetched once on first need and reused for later companies
                // through the ref parameter.
                if (globalPoliciesFallback == null)
                {
                    globalPoliciesFallback = this.GetAllActiveBlockingPolicies(0);
                }

                if (globalPoliciesFallback.QueryResult == null)
                {
                    return null;
                }

                // Only global policies not tied to any company qualify as the fallback.
                BlockingPolicySearchQueryResultSetDataContract queryFallbackResult = globalPoliciesFallback.QueryResult.Items
                    .Where(x => string.IsNullOrEmpty(x.Companies))
                    .OrderBy(x => x.BlockingPeriodType)
                    .ThenBy(x => x.BlockingPeriod)
                    .FirstOrDefault();

                return queryFallbackResult == null ? null : new BlockingPolicy(queryFallbackResult);
            }
        }


        /// <summary>
        /// Blocks the user when the policy's period without login has passed since the latest login
        /// for this company. It does nothing when there is no login record.
        /// </summary>
        private void ExecuteBlockingPolicyForUser(string userCode, string companyCode, BlockingPolicy blockingPolicy, GetUserByUserCodeQueryResultSetDataContract userResultSet)
        {
            UserAccessLoggingGetLatestByUserCodeAndCompanyCodeResponseMessage response = new UserAccessLoggingGetLatestByUserCodeAndCompanyCodeResponseMessage();

            response = GetLatestUserAccessLogginData(userCode, companyCode);

            if (response == null || response.QueryResult == null)
            {
                return;
            }

            var logg = response.QueryResult.Items.FirstOrDefault();
            if (logg == null)
            {
                return;
            }

            DateTime date = logg.LoginDate;

            date = date.ToUniversalTime();

            // A later account unlock date replaces the last login, so the period is counted from
            // the unlock, in UTC.
            if (userResultSet != null && userResultSet.AccessUnlockDate != null)
            {
                if (date < userResultSet.AccessUnlockDate.Value)
                {
                    date = userResultSet.AccessUnlockDate.Value.ToUniversalTime();
                }
            }

            //  If:  LastLogin + policy timespan  <  CurrentDate, then execute block action
            if (blockingPolicy.PeriodWhitoutLoginGreatherThanBlockingPeriod(date))
            {
                // The block uses reason PassedTimelimitWithoutLogin, which makes the login page
                // show the blocking-policy locked panel.
                BlockUserByBlockingPolicy(userCode, blockingPolicy.EmailToUnlockUser);
            }

        }

        /// <summary>
        /// Asks the users service to block the user for time without login, passing the policy's
        /// unlock email as the admin email.
        /// </summary>
        private void BlockUserByBlockingPolicy(string userCode, string emailToUnlockUser)
        {
            using (UsersServiceClient client = new UsersServiceClient())
            {
                BlockOrUnlockUserRequestMessage message = new BlockOrUnlockUserRequestMessage(this.CurrentUserContext)
                {
                    UserCode = userCode,
                    BlockReason = UserBlockReasonDataContract.PassedTimelimitWithoutLogin,
                    IsBlocked = true,
                    AdminEmail = emailToUnlockUser
                };

                client.BlockOrUnlockUser(message);
            }
        }

        /// <summary>
        /// Fetches the user record by code through the users service, or returns null when the
        /// service gives no response.
        /// </summary>
        private GetUserByUserCodeQueryResultSetDataContract GetUserByUserCode(string userCode)
        {
            GetUserByUserCodeResponseMessage response = null;
            using (UsersServiceClient client = new UsersServiceClient())
            {
                GetUserByUserCodeRequestMessage message = new GetUserByUserCodeRequestMessage(this.CurrentUserContext)
                {
                    UserCode = userCode,
                };

                response = client.GetUserByUserCode(message);

            }

            if (response == null)
            {
                return null;
            }
            else
            {
                return response.QueryResult;
            }
        }
        
        /// <summary>
        /// Fetches the latest access log entry for the user and company, using the static current
        /// user context rather than this controller's.
        /// </summary>
        private UserAccessLoggingGetLatestByUserCodeAndCompanyCodeResponseMessage GetLatestUserAccessLogginData(string userCode, string companyCode)
        {
            UserAccessLoggingGetLatestByUserCodeAndCompanyCodeRequestMessage message = new UserAccessLoggingGetLatestByUserCodeAndCompanyCodeRequestMessage(UserContext.CurrentUserContext)
            {
                QueryParameters = new UserAccessLoggingGetLatestByUserCodeAndCompanyCodeQueryParametersDataContract
                {
                    UserCode = userCode,
                    CompanyCode = companyCode,
                },
            };
            using (UsersServiceClient client = new UsersServiceClient())
            {
                return client.UserAccessLoggingGetLatestByUserCodeAndCompanyCode(message);
            }
        }

        /// <summary>
        /// Returns the shared Model.Companies node after appending the user's companies, or a new
        /// empty node when there are no accounts or no companies.
        /// </summary>
        private KeyValuePairModelValueNodeCollectionValueNode GetCompaniesNodeByUserCode(string userCode)
        {
            var companies = new KeyValuePairModelValueNodeCollectionValueNode();
            if (Model.Accounts.Any())
            {
                LoadCompanies(userCode);

                if (Model.Companies != null && Model.Companies.Value.Any())
                {
                    companies = Model.Companies;
                }
            }
            return companies;
        }


        /// <summary>
        /// Shows the locked panel for the reason, hides the captcha, logs the failed login with the
        /// portal code and client address, and re-renders.
        /// </summary>
        private void GenerateLogLoginFailed(UserBlockReasonDataContract? userBlockReason = null)
        {
            DisplayAccountLockedArea(userBlockReason);

            Model.IsVisibleCaptcha.Value = false;

            AlneDexUtils.LogUserFailedLogin(this.Session, this.Request, LoginAuthenticateUsername, this.Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInPortalCode"].ToString(), this.Request.UserHostAddress);

            RefreshDivs();
        }


        /// <summary>
        /// A block for time without login shows the blocking-policy panel. Any other reason, or
        /// none, shows the generic locked panel.
        /// </summary>
        private void DisplayAccountLockedArea(UserBlockReasonDataContract? userBlockReason)
        {
            if (userBlockReason == UserBlockReasonDataContract.PassedTimelimitWithoutLogin)
            {
                _divBlockingPolicyAccountLockedArea.Display = MVCViewElementDisplay.Visible;
            }
            else
            {
                _divAccountLockedArea.Display = MVCViewElementDisplay.Visible;
            }
        }

        /// <summary>
        /// Resets the user's password-recovery attempt count through the users service, using the
        /// access code stored in the session at sign-in.
        /// </summary>
        private void ResetUserPasswordRecoveryAttemptsCount()
        {
            using (var client = new UsersServiceClient())
            {
                var request = new PasswordRecoveryResetUserAttemptsCountToRecoverPasswordRequestMessage(CurrentUserContext)
                {
                    UserCode = (string)Session["http://www.alnedex.com/AlneDex.STS.Claim/LoggedInUserAccessCode"]
                };
                client.PasswordRecoveryResetUserAttemptsCountToRecoverPassword(request);
            }
      }
   }
}
