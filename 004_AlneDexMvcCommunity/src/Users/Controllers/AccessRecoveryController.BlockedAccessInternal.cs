/*
 * Runs an access-recovery page: it sets the model's defaults and visibility flags, decides which
 * recovery options to offer, shows or hides a certificate panel, and sends a recovery e-mail
 * unless the user is blocked from sending one. The visibility flags live on the shared model.
 * FillModel sets them first, and the toggle and send actions then read and change them. The
 * partial actions write HTML fragments straight to the response, or add messages to the panel, and
 * return an EmptyResult rather than a full view.
 */
namespace AlneDex.Mvc.Community.Users.Controllers
{
    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Resources;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Utils;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Helpers;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Security;
    using AlneDex.Services.Community.Contracts.Users;
    
    /// <summary>
    /// Represents the Access Recovery Controller.
    /// </summary>
    public class AccessRecoveryController : AlneDex.Mvc.Community.Users.Controllers.Generated.AccessRecoveryControllerGenerated
    {
        protected override ActionResult BlockedAccessInternal()
        {
            // Set before delegating to the base implementation, so anything the base reads from
            // the model already sees the user as blocked; ShowCertificatePasswordRecovery then
            // hides the certificate option.
            this.Model.IsUserBlocked.Value = true;
            return base.BlockedAccessInternal();
        }

        protected override void FillModel(InitAccessRecoveryModelResponseMessage resp)
        {
            base.FillModel(resp);
            
            // The user and username are reset to empty values so no earlier lookup carries over
            // into a freshly filled model.
            this.Model.User.Value = new GetUserByUserNameQueryResultSetModel();
            this.Model.Username.Value = "";

            this.Model.ShowMainContent.Value = true;
            this.Model.ShowBackToLogin.Value = false;
            // Derived from the configuration switch and the blocked flag, so it depends on
            // IsUserBlocked having been set beforehand.
            this.Model.ShowCertificatePasswordRecoveryOption.Value = this.ShowCertificatePasswordRecovery();

            this.Model.ShowCertificateDIV.Value = false;

            this.Model.ShowCodeFieldsAndRecoverButton.Value = false;

            // Runs last, after the base fill, so it works on whatever RecoveryActiveTypes holds at
            // that point.
            this.CheckActiveRecoveryTypes();
        }

        protected void CheckActiveRecoveryTypes()
        {
            // Both flags start hidden, and only types present in the list turn them on. A missing
            // or empty list shows neither option, a type listed twice has no extra effect, and
            // types other than Simple and Security are ignored.
            this.Model.ShowSecurityQuestionRecoveryOption.Value = false;
            this.Model.ShowSimpleRecoveryOption.Value = false;

            if (this.Model.RecoveryActiveTypes.HasValue)
            {
                foreach (var activeType in this.Model.RecoveryActiveTypes.Value)
                {
                    switch (activeType.Value.ActivePasswordRecoveryTypes.Value.Value)
                    {
                        case PasswordRecoveryTypeDataContract.Simple:
                            this.Model.ShowSimpleRecoveryOption.Value = true;
                            break;

                        case PasswordRecoveryTypeDataContract.Security:
                            this.Model.ShowSecurityQuestionRecoveryOption.Value = true;
                            break;
                    }
                }
            }
        }

        protected override ActionResult ToggleCertificateInternal(FormCollection frmData)
        {
            // Only an explicit false opens the panel. For example, false becomes true, while true
            // or a null value both become false, so the first toggle from an unset state closes
            // rather than opens.
            if (this.Model.ShowCertificateDIV.Value.HasValue && !this.Model.ShowCertificateDIV.Value.Value)
            {
                this.Model.ShowCertificateDIV.Value = true;
            }
            else
            {
                this.Model.ShowCertificateDIV.Value = false;
            }
            this.InitializeUseCertificateDIVElement();

            // Only the certificate element's markup is written to the response, so the page
            // updates just that fragment.
            using (var writer = this.CreateHtmlTextWriter())
            {
                _divUseCertificateDIV.Render(writer);
            }
            return new EmptyResult();
        }

        private void ToggleMainComponents()
        {
            // Hides the main content, shows the back-to-login block, and re-renders both elements
            // into one response.
            this.Model.ShowMainContent.Value = false;
            this.Model.ShowBackToLogin.Value = true;

            this.InitializeMainContentElement();
            this.InitializeBackToLoginContentElement(); 

            using (var writer = this.CreateHtmlTextWriter())
            {
                _tblMainContent.Render(writer);
                _tblBackToLoginContent.Render(writer);
            }
        }

        protected bool ShowCertificatePasswordRecovery()
        {
            // Defaults to shown when the setting is missing or empty. A value that bool.TryParse
            // rejects, such as "yes", sets the result to false.
            bool showCertificateOption= true;
            var certificateEnabled = ConfigurationManager.AppSettings["PasswordRecoveryByCertificateEnabled"];
            if (!String.IsNullOrEmpty(certificateEnabled))
            {
                bool.TryParse(certificateEnabled, out showCertificateOption);
            }

            // A blocked user never gets the certificate option, whatever the configuration says.
            if (this.Model.IsUserBlocked.HasValue &&
                this.Model.IsUserBlocked.Value == true)
            {
                showCertificateOption= false;
            }

            return showCertificateOption;
        }

        protected override ActionResult SendMailInternal(FormCollection frmData)
        {
            using (UsersServiceClient client = new UsersServiceClient())
            {
                // The block check runs only when a username is present; otherwise the code goes
                // straight to the e-mail request.
                if (this.Model.Username.HasValue)
                {
                    var request = new PasswordRecoveryVerifyUserBlockToSendEmailRequestMessage(CurrentUserContext)
                    {
                        UserName = this.Model.Username.Value
                    };
                    var resp = new PasswordRecoveryVerifyUserBlockToSendEmailResponseMessage();
                    resp = client.PasswordRecoveryVerifyUserBlockToSendEmail(request);

                    // Sending stops only when the user is blocked and an unblock date is returned.
                    // A block with no date falls through, and the e-mail is still requested.
                    if (resp != null && resp.IsBlocked != null && resp.IsBlocked.Value)
                    {
                        if(resp.UnblockDate != null)
                        {
                            // The unblock date is shown converted to the server's local time.
                            this.AddMessageToPanel(MessageType.Warning, string.Format(CommunitySentences.UsersMessages.AccessRecoveryEmailSendingBlocked.Value, resp.UnblockDate.Value.ToLocalTime()));
                            return new EmptyResult();
                        }
                    }
                }

                // This request is identified with the system company and user codes rather than
                // the current user context used for the block check.
                var reqEmail = new GetUserAccessSendConfirmationEmailRequestMessage(new RequestMessageInfo()
                {
                    ApplicationName = ApplicationNamesEnum.Home,
                    CompanyCode = CommonSettings.SystemCompanyCode,
                    UserCode = CommonSettings.SystemUserCode

                });
                reqEmail.Username = this.Model.Username.Value;

                // The selected recovery type is passed as a nullable contract value, so an unset
                // selection travels as null.
                reqEmail.RecoveryType = (PasswordRecoveryTypeDataContract?)this.SendMailRecoveryType.Value;

                var resEMail = client.GetUserAccessSendConfirmationEmail(reqEmail);

                // There are three outcomes. Success names the user. A failure that still returns a
                // UserAccess gives a generic validation warning. A failure without one reports
                // that the username did not match.
                if (resEMail.Success)
                {
                    this.AddMessageToPanel(MessageType.Success, string.Format(CommunitySentences.UsersMessages.AccessRecoverySendMailSuccess.Value, this.Model.Username.Value));
                }
                else if (resEMail.UserAccess != null)
                {
                    this.AddMessageToPanel(MessageType.Warning, CommunitySentences.UsersMessages.AccessRecoverySendMailUserValidation.Value);
                }
                else
                {
                    this.AddMessageToPanel(MessageType.Warning, string.Format(CommunitySentences.UsersMessages.AccessRecoverySendMailUserMatchValidation.Value, this.Model.Username.Value));
                }
            }

            // The result is reported only through the message panel.
            return new EmptyResult();
        }
    }
}
