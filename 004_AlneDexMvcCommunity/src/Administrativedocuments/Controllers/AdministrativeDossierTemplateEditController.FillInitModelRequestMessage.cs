/*
 * Edits an administrative dossier template and serves the AJAX pieces of its form. When the
 * perspective is update, the template id is added to the init request. After loading, FillModel
 * makes sure a template value exists, and SelectImage and the save path then use that value.
 * Saving persists the template, posts a success message and writes a redirect to the management
 * index into the response. The image actions write their HTML straight to the response and return
 * an empty result.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using System;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Client;
using static AlneDex.Mvc.Community.Helpers.CommunitySentences;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Service;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
public partial class AdministrativeDossierTemplateEditController:AdministrativeDossierTemplateEditControllerGenerated
{


        /// <summary>
        /// Only the update perspective puts a template id on the request. Create, and any other
        /// perspective, leaves the request as the base method filled it.
        /// </summary>
        protected override void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDossierTemplateEditModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            switch (Model.CurrentPerspective)
            {
                case AdministrativeDossierTemplateEditPerspectiveEnum.CreateAdministrativeDossierTemplate:
                    break;

                case AdministrativeDossierTemplateEditPerspectiveEnum.UpdateAdministrativeDossierTemplate:
                    req.AdministrativeDossierTemplateId = UpdateAdministrativeDossierTemplateID;
                    break;
            }
        }

        protected override void FillModel(AlneDex.Services.Community.Contracts.Administrativedocuments.InitAdministrativeDossierTemplateEditModelResponseMessage resp)
        {
            base.FillModel(resp);

            // A null template is replaced with an empty model, so SelectImage and SaveInternal can
            // use Value without checking for null.
            if (Model.CurrentAdministrativeDossierTemplate.Value == null)
            {
                Model.CurrentAdministrativeDossierTemplate.Value = new AdministrativeDossierTemplateModel();
            }
        }
        /// <summary>
        /// Returns true only for a non-null file with a nonzero ContentLength. A missing file and
        /// an empty file post the same error message to the panel.
        /// </summary>
        private bool Validate(HttpPostedFileBase img)
        {
            bool isValid = true;
            if (img != null)
            {
                if (img.ContentLength == 0)
                {
                    AddMessageToPanel(MessageType.Error, AdministrativeDocumentsMessages.AdministrativeDossierValidateImageValidation.Value);
                    isValid = false;
                }

            }
            else
            {
                AddMessageToPanel(MessageType.Error, AdministrativeDocumentsMessages.AdministrativeDossierValidateImageValidation.Value);
                isValid = false;
            }


            return isValid;
        }


      

        /// <summary>
        /// With no template value, nothing is persisted and no message or redirect is written. The
        /// response is then just the empty result.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {


          


            if (Model.CurrentAdministrativeDossierTemplate.HasValue)
            {
                // Persist runs before the message is added, so if it throws, no success message or
                // redirect is produced.
                Model.CurrentAdministrativeDossierTemplate.Value.Persist();

                // The create perspective passes 2 to the message builder, and every other
                // perspective passes 5. The entity key and display name are the same in both
                // cases.
                if (Model.CurrentPerspective == AdministrativeDossierTemplateEditPerspectiveEnum.CreateAdministrativeDossierTemplate)
                {
                    this.AddMessageToPanel(MessageType.Success,this.BuildEntitiesSuccessMessages("Community.AdministrativeDocuments.AdministrativeDocumentTemplate", "Administrative Document Template", 2));
                }
                else
                {
                    this.AddMessageToPanel(MessageType.Success, this.BuildEntitiesSuccessMessages("Community.AdministrativeDocuments.AdministrativeDocumentTemplate", "Administrative Document Template", 5));
                }


                // The redirect markup goes directly into the response output instead of being
                // returned as an ActionResult, which is why the method returns EmptyResult.
                using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
                {
                    WriteRedirectToAction(writer, "Administrativedocuments", "AdministrativeDossierTemplateManagement", "Index", null, false);
                }
            }


            return new EmptyResult();
        }

        /// <summary>
        /// Looks up the popup model by key and takes its FileId from either uploader model type.
        /// </summary>
        public ActionResult SelectImage(string popupModelKey)
        {
            MVCInstanceModelBase m = GetModelInstance<MVCInstanceModelBase>(popupModelKey);


            // If the popup model is neither uploader type, fileId stays null and the template's
            // ImageHash is cleared.
            string fileId = null;

            if (m is DocumentUploaderModel)
            {
                DocumentUploaderModel uploader = (DocumentUploaderModel)m;

                fileId = uploader.FileId.Value;
            }






            if (m is DocumentAlternateUploadModel)
            {
                DocumentAlternateUploadModel uploader = (DocumentAlternateUploadModel)m;

                fileId = uploader.FileId.Value;
            }






            Model.CurrentAdministrativeDossierTemplate.Value.ImageHash.Value = fileId;



            // Row 4 of the document identification table is re-initialized and written again after
            // ImageHash changes.
            InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Element();
            using (HtmlTextWriter width = CreateHtmlTextWriter())
            {
                this.WriteRow(width, _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4);

            }
            return new EmptyResult();
        }

        public ActionResult GetImage(string imageHash, string imageName)
        {
            // An empty name becomes "Image", so GetImage("abc", null) still goes to the archive.
            // Only an empty hash leads to the default photo.
            if(string.IsNullOrEmpty(imageName))
            { 
             imageName = "Image";
            }

            WritePhoto(imageHash, imageName);

            return new EmptyResult();
        }

        private void WritePhoto(string imageHash, string PhotoImage)
        {
            // RenderCommonAjaxElements is switched off before the image markup is written.
            base.RenderCommonAjaxElements = false;
            string photoUrl; 
            // The archive URL is used only when both the hash and the name are non-empty. For
            // example, ("", "x") gets the default photo.
            if (!string.IsNullOrEmpty(imageHash) && !string.IsNullOrEmpty(PhotoImage))
            {
                AlneDex.Archive.Client.ClientArchive tmpClientArchive = new AlneDex.Archive.Client.ClientArchive();

                photoUrl = tmpClientArchive.RetrievePublicFileURI(imageHash, PhotoImage);

            }
            else
            {
                photoUrl = GenerateContentUrl("Images/default_photo.png");
            }

            using (HtmlTextWriter ctcWriter = CreateHtmlTextWriter())
            {
                // The URL is attribute-encoded before it is placed in the single-quoted src
                // attribute.
                ctcWriter.Write(string.Format("<img alt=\"\" src='{0}' style=\"max-width: 100%; max-height: 100%;\"></img></a>", HttpUtility.HtmlAttributeEncode(photoUrl)));
            }



        }
    }

}
