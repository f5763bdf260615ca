using AlneDex.Mvc.Community.Users.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Certificatekb;
using Fenlalio.CommonLibrary.Base.Content;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Certificatekb;
using Fenlalio.Receiver.Services.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Validate;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    /// <summary>
    /// BusinessCertificate Controller implementation
    /// </summary>
    // Add your custom attributes after this line
    // Add your custom attributes before this line
    public class CertificateAssociateController : CertificateAssociateControllerGenerated
    {
        /// <summary>
        /// Method where you can populate fields for first time display.
        /// </summary>
        /// <param name="resp">Initialization response</param>
        // Add your custom attributes after this line
        // Add your custom attributes before this line
        protected override void FillModel(InitCertificateAssociateModelResponseMessage resp)
        {

            base.FillModel(resp);

            // This guarantees a non-null users tree so the view can render even when
            // initialization returned no users.
            if (Model.UsersList.Value == null)
            {
                Model.UsersList.Value = new NodeBase<UserAccessModelValueNode>();
            }
            // This keeps a value already set by the upload action. It defaults the certificate
            // details row to hidden only on first display.
            if (ViewData["trCertificateInformationDisplay"] == null)
            {
                ViewData["trCertificateInformationDisplay"] = "none";
            }
            // These fields are filled from the uploaded certificate. They are disabled so they are
            // shown read-only and not edited by the user.
            Model.BusinessCertificate.Value.ThumbPrint.IsEnabled = false;
            Model.Subject.IsEnabled = false;
            Model.Issuer.IsEnabled = false;
            Model.ValidFrom.IsEnabled = false;
            Model.ValidTo.IsEnabled = false;
            Model.SerialNumber.IsEnabled = false;
            Model.KeyUsage.IsEnabled = false;
        }

        /// <summary>
        /// Handle Cancel button.
        /// First is called CertificateCancelValidate, and only if validation passed is called CertificateCancelInternal
        /// </summary>
        /// <param name="frmData">Wrapper containing posted form data</param>
        /// <returns>result</returns>
        // Add your custom attributes after this line
        // Add your custom attributes before this line
        protected override ActionResult CertificateCancelInternal(FormCollection frmData)
        {
            // Cancelling discards the form and returns to the user management index with no route
            // values.
            return RedirectToAction("Users", "UserManagement", "Index", new Dictionary<string, object>());
        }

        /// <summary>
        /// Handle Save button.
        /// First is called CertificateSaveValidate, and only if validation passed is called CertificateSaveInternal
        /// </summary>
        /// <param name="frmData">Wrapper containing posted form data</param>
        /// <returns>result</returns>
        // Add your custom attributes after this line
        // Add your custom attributes before this line
        protected override ActionResult CertificateSaveInternal(FormCollection frmData)
        {
            using (CertificatekbServiceClient serviceClientCertificateKB = new CertificatekbServiceClient())
            {

                CUDBusinessCertificateRequestMessage requestMessage = new CUDBusinessCertificateRequestMessage(UserContext.CurrentUserContext);
                requestMessage.EntitiesToCreate = new CustomListDataContract<BusinessCertificateCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new CustomList<BusinessCertificateCreateDataContract>();
                // The uploaded certificate, as the upload filled the screen, is the one created.
                requestMessage.EntitiesToCreate.Items.Add(new BusinessCertificateCreateDataContract
                {
                    ThumbPrint = Model.BusinessCertificate.Value.ThumbPrint.Value,
                    CertificateData = Model.BusinessCertificate.Value.BinaryData.Value,
                    SerialNumber = Model.SerialNumber.Value,
                    Subject = Model.Subject.Value,
                    Issuer = Model.Issuer.Value,
                    ValidTo = Model.ValidTo.Value
                });

                CUDBusinessCertificateResponseMessage responseMessage = serviceClientCertificateKB.CUDBusinessCertificate(requestMessage);
                // A success message is added only when the service reports at least one created
                // entity. In every case the user is redirected to user management.
                if (responseMessage.CreatedEntities.Count > 0)
                {
                    AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Community.Certificatekb.BusinessCertificate", "Certificate", 5));
                }

            }
            return RedirectToAction("Users", "UserManagement", "Index", new Dictionary<string, object>());
        }

        /// <summary>
        /// Action method triggered when the user presses the upload button.
        /// First it validates the form data, and if validation succedes, it proceeds with CertificateUploadInternal
        /// </summary>
        /// <param name="frmData">Form posted data</param>
        /// <returns>Action result</returns>
        // Add your custom attributes after this line
        // Add your custom attributes before this line
        protected override ActionResult CertificateUploadInternal(FormCollection frmData)
        {
            bool success = false;
            if (Request.Files.Count > 0)
            {
                // Only the first posted file is read. Any additional files in the request are
                // ignored.
                BinaryReader b = new BinaryReader(Request.Files[0].InputStream);
                byte[] binData = new byte[b.BaseStream.Length];
                // Convert.ToInt32 throws OverflowException for streams longer than int.MaxValue
                // bytes. The buffer allocated on the line above is replaced by the array ReadBytes
                // returns.
                binData = b.ReadBytes(Convert.ToInt32(b.BaseStream.Length));
                X509Certificate2 cert = null;
                // The constructor parses the bytes as a certificate and throws
                // CryptographicException on unreadable data. It is caught here, so the details row
                // stays hidden and a validation error is shown instead.
                try
                {
                    cert = new X509Certificate2(binData);
                }
                catch (CryptographicException)
                {
                    AddMessageToPanel(MessageType.Error, "The uploaded file is not a valid certificate.");
                    ViewData["trCertificateInformationDisplay"] = "none";
                    return base.CertificateUploadInternal(frmData);
                }
                Model.BusinessCertificate.Value.ThumbPrint.Value = cert.Thumbprint;
                Model.Subject.Value = cert.GetNameInfo(X509NameType.SimpleName, false);
                // Passing true reads the issuer's name instead of the subject's. Both use the
                // simple name form, not the full distinguished name.
                Model.Issuer.Value = cert.GetNameInfo(X509NameType.SimpleName, true);
                Model.ValidFrom.Value = cert.NotBefore;
                Model.ValidTo.Value = cert.NotAfter;
                Model.SerialNumber.Value = cert.SerialNumber;
                Model.KeyUsage.Value = GetKeyUsage(cert);
                // The raw certificate bytes are kept on the model alongside the displayed fields.
                Model.BusinessCertificate.Value.BinaryData.SetAttributeValue(binData, true, true);

                success = true;
            }
            if (success)
            {
                // The certificate details row is made visible only after a file was read and its
                // fields populated.
                ViewData["trCertificateInformationDisplay"] = "block";
            }
            else
            {
                ViewData["trCertificateInformationDisplay"] = "none";
            }
            // The base handler runs after the model is filled, so the rendered view shows the
            // extracted certificate values.
            return base.CertificateUploadInternal(frmData);
        }

        private string GetKeyUsage(X509Certificate2 certificate)
        {
            string keyUsagevalue = "";
            CertificateHelper.KeyUsage keyUsage = CertificateHelper.GetKeyUsage(certificate);

            // The key usage is shown as the enum's string form returned by CertificateHelper.
            keyUsagevalue = keyUsage.ToString();
            return keyUsagevalue;
        }
    }
}
