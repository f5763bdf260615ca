/*
 * Serves a read-only display of one administrative dossier template and a small image endpoint.
 * The init request carries the template id from the index, and after the base fill the model's
 * current template is looked up by that same id and disabled for editing. The image action writes
 * an img tag whose source is an archive file URI, or a bundled default photo when the hash or name
 * is missing.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using System.Web.UI;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers
{
    public class AdministrativeDossierTemplateDisplayController : AdministrativeDossierTemplateDisplayControllerGenerated
    {

        protected override void FillInitModelRequestMessage(InitAdministrativeDossierTemplateDisplayModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            // Pass the index id so the service initializes the model for the same template shown
            // below.
            req.AdministrativeDossierTemplateId = IndexAdministrativeDossierTemplateID;
        }

        protected override void FillModel(InitAdministrativeDossierTemplateDisplayModelResponseMessage resp)
        {
            base.FillModel(resp);
            // A missing index id becomes 0 before the lookup.
            Model.CurrentAdministrativeDossierTemplate.Value = AdministrativeDossierTemplateModel.GetById(IndexAdministrativeDossierTemplateID.GetValueOrDefault());
            Model.CurrentAdministrativeDossierTemplate.IsEnabled = false;
        }

     

        public ActionResult GetImage(string imageHash, string imageName)
        {
            WritePhoto(imageHash, imageName);
            // The markup is written by WritePhoto, so the action returns no further content.
            return new EmptyResult();
        }

        private void WritePhoto(string imageHash, string PhotoImage)
        {

            string src;
            RenderCommonAjaxElements = false;
            // Both hash and name must be non-empty; if either is null or empty, the default photo
            // is used.
            if(string.IsNullOrEmpty(imageHash)==false && string.IsNullOrEmpty(PhotoImage)==false)
            {
                AlneDex.Archive.Client.ClientArchive client = new Archive.Client.ClientArchive();
                src = client.RetrievePublicFileURI(imageHash, PhotoImage);
            }
            else
            {
                src = GenerateContentUrl("Images/default_photo.png");
            }


            using (var textWriter = CreateHtmlTextWriter())
            {
                // Attribute-encoding the URL keeps it from breaking out of the quoted src
                // attribute.
                textWriter.Write(String.Format("<img alt=\"\" src='{0}'></img></a>", HttpUtility.HtmlAttributeEncode(src)));
            }
        }

    }
}
