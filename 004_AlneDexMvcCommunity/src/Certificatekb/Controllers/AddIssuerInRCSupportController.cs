/*
 * Backs a modal that adds an issuer certificate to the current recognized certificate, either
 * typed in or filled from an uploaded certificate file. The upload path is a client-driven polling
 * loop. UploadIssuer records the popup's file id and writes a script that starts
 * WaitForFileInArchive. CheckFileIdInternal asks the archive whether the file is present, then
 * either triggers the import or schedules another check. ImportFileIdInternal parses the file as
 * an X.509 certificate and fills the issuer fields. AddInternal then stores a clone of the issuer,
 * as the other add dialogs do.
 */
using System.Web.UI;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Interface;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.Command;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.UIElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers.Generated;
using AlneDex.Mvc.Community.Certificatekb.Models.Generated;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers 
{
    public class AddIssuerInRCSupportController : AlneDex.Mvc.Community.Certificatekb.Controllers.Generated.AddIssuerInRCSupportControllerGenerated
    {
        public override void InitializeElements()
        {
            base.InitializeElements();
                        // Only the issuer text is required; the delegate returns a constant true.
                        this.Model.Issuer.Value.Issuer.IsRequiredAttribute = new DelegateValueWrapper<bool>(() => 
            { 
                return true;
            });
                    }
        
        protected override ActionResult AddInternal()
        {
            // The issuer collection is created on the first add so the child has a parent node.
            if (!this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers.HasValue)
            {
                this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateIssuersModelValueNode>();
            }
            // The clone keeps the stored issuer apart from the form model that is reset below.
            var added = this.Model.Issuer.Value.Clone(true);
            this.Model.CurrentRecognizedCertificate.Value.CertificateIssuers.Value.AddChildNode(new RecognizedCertificateIssuersModelValueNode(added));
                        // The id list takes the added copy's id (its temporary one), the id its grid row carries.
                        this.Model.CertificateIssuersId.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(added.Id.Value.Value));
            this.Model.Issuer.Value = new RecognizedCertificateIssuersModel();
                        return CloseModalAndCallOpenerAction("Certificatekb", "RecognizedCertificateEdit", "AddIssuer");
        }

        
        public ActionResult UploadIssuer(string popupModelKey)
        {
            // The button opens the alternate upload (DocumentAlternateUpload), whose model is a DocumentAlternateUploadModel; either
            // upload model's file id is taken, as the edit's Import does.
            var model = GetModelInstance<Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase>(popupModelKey);
            // Any model that is not a DocumentAlternateUploadModel is cast to
            // DocumentUploaderModel, so another popup model type would throw here.
            this.Model.UploadFileId.Value = model is DocumentAlternateUploadModel ? ((DocumentAlternateUploadModel)model).FileId.Value : ((DocumentUploaderModel)model).FileId.Value;
            // The hidden check element must be initialized before its ClientId is put into the
            // script.
            this.InitializeCheckFileIdElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // The first check is scheduled after 1 ms and passes 2 to WaitForFileInArchive,
                // whereas the repeat in CheckFileIdInternal passes 0.
                writer.Write("<script language=\"javascript\">BlockMessageWithImage('" + AlneDex.Mvc.Community.Helpers.CommunitySentences.CertificatekbMessages.RecognizedCertificateUploading + "', true);" +
                                 "setTimeout('WaitForFileInArchive(\"" + this._hdnCheckFileId.ClientId + "\", 2)', 1);" +
                             "</script>");
            }
            return new EmptyResult();
        }
        
        protected override ActionResult CheckFileIdInternal(FormCollection frmData)
        {
			Archive.Client.ClientArchive client = new Archive.Client.ClientArchive();
            // Both hidden elements are initialized because the script written below refers to one
            // or the other.
            this.InitializeCheckFileIdElement();
            this.InitializeImportFileIdElement();
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // The file is looked up in the "Public" archive, which is what
                // RetrievePublicFileData reads in the import step.
                if (client.FileExists(this.Model.UploadFileId.Value, "Public"))
                {
                    writer.Write("<script language=\"javascript\">UseArchiveFile('" + this._hdnImportFileId.ClientId + "');</script>");
                }
                else
                {
                    // While the file is missing, the UploadWaitTime app setting is inserted
                    // verbatim as the setTimeout delay, so the check repeats until the file
                    // appears.
                    writer.Write("<script language=\"javascript\">setTimeout('WaitForFileInArchive(\"" + this._hdnCheckFileId.ClientId + "\", 0)', " + System.Configuration.ConfigurationManager.AppSettings["UploadWaitTime"] + ");</script>");
                }
            }
            return new EmptyResult();
        }

        protected override ActionResult ImportFileIdInternal(FormCollection frmData)
        {
			Archive.Client.ClientArchive client = new Archive.Client.ClientArchive();
            // The archive read happens outside the try, so its failures do not become the
            // certificate validation message.
            var data = client.RetrievePublicFileData(this.Model.UploadFileId.Value);
            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                try
                {
                    // The X509Certificate2 constructor parses the bytes; data that is not a
                    // certificate throws and lands in the catch.
                    using (var certificateFromBinaryData = new System.Security.Cryptography.X509Certificates.X509Certificate2(data))
                    {
                    
                    // Only the raw certificate bytes are kept, and the Subject distinguished name
                    // becomes the issuer text.
                    this.Model.Issuer.Value.IssuerCertificate.Value = certificateFromBinaryData.GetRawCertData();
                    this.Model.Issuer.Value.Issuer.Value = certificateFromBinaryData.Subject;
                    // The issuer text box is rebuilt with the new value and rendered, and that
                    // markup forms the response.
                    this.InitializeIssuerValueElement();
                    this._txtIssuerValue.Render(writer);
                    }
                    
                }
                catch
                {
                    // Any exception from parsing or rendering shows this error message instead of
                    // the text box.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, AlneDex.Mvc.Community.Helpers.CommunitySentences.CertificatekbMessages.AddIssuerInRCSupportUploadCertificateValidation.Value);
                }

            }
            return new EmptyResult();
        }
    }
}
