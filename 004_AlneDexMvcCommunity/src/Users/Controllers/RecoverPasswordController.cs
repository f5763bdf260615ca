/*
 * Serves the password-recovery page and the password change it submits. The index action goes on
 * only when the query string carries both username and confirmationGuid, and otherwise redirects
 * to a not-found error page. The simple action turns the security question off and then reuses the
 * index path. After the base class fills the model, a user that is not confirmed to exist is sent
 * to an error page. A valid change stores the new hashed password, adds a history entry, logs an
 * event, unblocks the user and re-renders the form as a back-to-login view.
 */
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Elements.Form;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public partial class RecoverPasswordController : RecoverPasswordControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            if (this.Request.QueryString["username"] != null && this.Request.QueryString["confirmationGuid"] != null)
            {
                // The value is set to true only when it is unset, so a false already stored by
                // SimpleInternal survives this step.
                if (!this.Model.SecurityQuestionEnable.HasValue)
                {
                    this.Model.SecurityQuestionEnable.Value = true;
                }

                return base.IndexInternal();
            }

            // The redirect is followed by an EmptyResult, so this action yields no view of its
            // own.
            this.RedirectToErrorPage("RESOURCE_NOT_FOUND_ERROR", null, null);
            return new EmptyResult();
        }

        protected override ActionResult SimpleInternal()
        {
            // This must be set before IndexInternal runs, because IndexInternal only fills the
            // value when HasValue is false.
            this.Model.SecurityQuestionEnable.Value = false;
            return this.IndexInternal();
        }

        protected override void FillInitModelRequestMessage(InitRecoverPasswordModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);
        }

        protected override void FillModel(InitRecoverPasswordModelResponseMessage resp)
        {
            base.FillModel(resp);

            // A null UserExists counts as not existing, the same as false.
            if (!this.Model.UserExists.HasValue || this.Model.UserExists.Value != true)
            {
                this.RedirectToErrorPage("1001", this.GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.ErrorPageErrorCodeAuthError", "You are trying to perform an action that is not expected by the system. This action will not be executed."), null);
                return;
            }
        }

        protected override ActionResult ChangePasswordInternal(FormCollection frmData)
        {
            // When validation fails, no persistence or logging happens and an empty result is
            // returned.
            if (this.Model.Validate(null))
            {
                // The history entry below copies this hashed value, so the history stores hashes
                // rather than the plain password.
                this.Model.UserAccess.Value.Password.Value = SignatureHelper.PasswordHash(this.Model.NewPassword.Value);

                this.Model.UserAccess.Value.PasswordDate.Value = Fenlalio.CommonLibrary.MvcBase.Helpers.PasswordHelper.GetPolicyDateLength();
                // The GUID is cleared in the same Persist call that saves the new hash and
                // password date.
                this.Model.UserAccess.Value.ConfirmationGuid.Value = null;

                this.Model.UserAccess.Value.Persist();

                var passHist = new AlneDex.Mvc.Community.Users.Models.PasswordModel();
                passHist.PasswordValue.Value = this.Model.UserAccess.Value.Password.Value;
                passHist.UserAccessId.Value = this.Model.UserAccess.Value.Id.Value;
                passHist.Persist();

                EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(),
                    "Community.Users.PasswordChanged",
                    null,
                    null,
                    BTResultDataContract.Success,
                    null,
                    null,
                    null,
                    string.Format("A user access password has been reestablished. {0} Username: {1}", Environment.NewLine, this.Model.UserAccess.Value.UserName.Value)
                    );

                //user tentava mudar password 2x enquanto estava bloqueado ...
                //agora é resetado o bloqueio logo a seguir à mudança de passe ...
                using (var client = new UsersServiceClient())
                {
                    // The user is unblocked with an unlock time in UTC, and this happens only
                    // after the new password and its history entry are persisted.
                    client.BlockOrUnlockUser(new BlockOrUnlockUserRequestMessage(this.CurrentUserContext)
                    {
                        UserCode = this.Model.UserAccess.Value.Code.Value,
                        IsBlocked = false,
                        UnlockDate = DateTime.UtcNow
                    });
                }

                this.AddMessageToPanel(MessageType.Success, this.BuildGenericSuccessMessage("Global.Actions.Password", "Password", 1));

                return this.ShowBackToLogin();
            }

            return new EmptyResult();
        }

        private ActionResult ShowBackToLogin()
        {
            // The form fields are hidden and only the back-to-login part is shown. The form is
            // then rendered straight to the HTML writer instead of being returned as a view.
            this.Model.ShowFields.Value = false;
            this.Model.ShowBackToLogin.Value = true;

            this.InitializeMainFormElement();
            using (var writer = this.CreateHtmlTextWriter())
            {
                this._frmMainForm.Render(writer);
            }

            return new EmptyResult();
        }
    }
}
