/*
 * Customizes an admin IP edit screen on top of its generated base controller. Initialization adds
 * the validation-message screen code, and model filling marks the IP name as required. Saving
 * first looks up the "IPNotificationsEmail" general configuration value through the directory
 * service, then sends the IP, name, that email and the current user code to the users service. It
 * finishes by queuing an info message and writing a redirect to the management index.
 */
using System;
using AlneDex.Mvc.Community.Users.Controllers.Generated;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Directory;
using System.Security.Cryptography.X509Certificates;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    /// <summary>
    /// Represents the custom AdminIpsEdit controller, used when the generated version was not enough.
    /// <para>Do not modify the <see cref="AdminIpsEditControllerGenerated" /> class!</para>
    /// </summary>
    public class AdminIpsEditController : AdminIpsEditControllerGenerated
    {
        public override void OnBeforeInitializeElements()
        {
            base.OnBeforeInitializeElements();
            IncludedScreenCodes.AddIfNew(CommunitySentences.TenderingMessages.ValidationMessages.Key);
        }

        protected override void FillModel(InitAdminIpsEditModelResponseMessage resp)
        {
            // The base fills Model first, so the required flag below is applied to the loaded name
            // field.
            base.FillModel(resp);

            // The delegate always yields true, so the name is required whatever the rest of the
            // model holds.
            Model.AdminIp.Value.Name.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => true);
        }

        protected override ActionResult SaveAdminIpsInternal(FormCollection frmData)
        {
            SaveAdminIpsRequestMessage req = new SaveAdminIpsRequestMessage(CurrentUserContext);
            // Starts empty, so when the configuration value is null the request still carries an
            // empty string rather than null.
            string adminEmail = "";
            using (DirectoryServiceClient directoryClient = new DirectoryServiceClient())
            {
                GetGeneralConfigurationValueByDescriptionRequestMessage generalConfigurationsRequest = new GetGeneralConfigurationValueByDescriptionRequestMessage(CurrentUserContext);
                generalConfigurationsRequest.Description = "IPNotificationsEmail";
                GetGeneralConfigurationValueByDescriptionResponseMessage generalConfigurationsResponse = directoryClient.GetGeneralConfigurationValueByDescription(generalConfigurationsRequest);
                if (generalConfigurationsResponse.Value != null) { adminEmail = generalConfigurationsResponse.Value; }
            }
            using (UsersServiceClient client = new UsersServiceClient())
            {
                req.AdminIp = new AdminIpDataContract();
                // IP and name are taken from the bound Model, not read from frmData.
                req.AdminIp.IP = Model.AdminIp.Value.IP.Value;
                req.AdminIp.Name = Model.AdminIp.Value.Name.Value;
                req.AdminEmail = adminEmail;
                req.UserCode = CurrentUserContext.UserCode;
                client.SaveAdminIps(req);
            }
            AddMessageToPanel(MessageType.Info, CommunitySentences.TenderingMessages.IpSaved.Value);
            RedirectToManagement();
            // The redirect has already been written to the response, so an empty result keeps MVC
            // from rendering anything further.
            return new EmptyResult();
        }

        private void RedirectToManagement()
        {
            using (var wr = CreateHtmlTextWriter())
            {
                WriteRedirectToAction(wr, "Users", "AdminIpsManagement", "Index", null, false);
            }
        }
    }
}
