// Stand-in for the maker's framework: the document upload screen that screens open in a popup (Documents/DocumentAlternateUpload).
// SingleInclude?storageType=.. shows a file box, as do Index and SingleFileUploader (with saveToCompanyDocs); MultiInclude shows one
// that takes several files. Upload (the form's post, with the files) keeps each file in the archive's storage location of that type
// (default File: the locations of the setting ArchiveResourcesConfiguration, as the archive of the web application reads them), under
// a new id (a Temp file in the user's and company's folder of that location, where the archive keeps a user's temporary files),
// stores a document of it (DocHelper.PersistDocument) in the model's Documents, where the openers read them, puts the name and id of
// the last in the model (FileUploading, FileId) and calls the opener back with the model's key (popupModelKey), as a dialog closes.
// Upload with no file shows the page again with its message.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using IAdapter;
    using IAdapter.Configurations;

    public class DocumentAlternateUploadController : MVCControllerBase<DocumentAlternateUploadModel>
    {
        public override string ReleaseName => "Fenlalio";

        public override string AreaName => "Documents";

        public override string ControllerName => "DocumentAlternateUpload";

        public override string ViewName => "DocumentAlternateUpload";

        public override string ScreenCode => "Fenlalio.Documents.DocumentAlternateUpload";

        protected override DocumentAlternateUploadModel CreateModel() => new DocumentAlternateUploadModel();

        // The popup of one file; the other arguments of its openers (stayHere, disableAlternateUpload, whiteListIds, signatureType) change
        // nothing here.
        public virtual ActionResult SingleInclude(string storageType)
        {
            return Include(storageType, null, false);
        }

        // The same, its documents kept among the company's documents too when the opener asks (saveToCompanyDocs).
        public virtual ActionResult Index(string storageType, bool? saveToCompanyDocs)
        {
            return Include(storageType, saveToCompanyDocs, false);
        }

        public virtual ActionResult SingleFileUploader(string storageType, bool? saveToCompanyDocs)
        {
            return Index(storageType, saveToCompanyDocs);
        }

        // The popup of several files.
        public virtual ActionResult MultiInclude(string storageType, bool? saveToCompanyDocs)
        {
            return Include(storageType, saveToCompanyDocs, true);
        }

        private ActionResult Include(string storageType, bool? saveToCompanyDocs, bool multipleFiles)
        {
            InitializeModel(false);
            Model.StorageType.Value = string.IsNullOrEmpty(storageType) ? "File" : storageType;
            Model.SaveToCompanyDocs.Value = saveToCompanyDocs;
            Model.MultipleFiles.Value = multipleFiles;
            InitializeElements();
            return View(ViewName, Model);
        }

        [HttpPost]
        public virtual ActionResult Upload()
        {
            var files = Enumerable.Range(0, Request.Files.Count).Select(i => Request.Files[i]).Where(f => f != null && f.ContentLength > 0).ToList();
            if (Model == null || files.Count == 0)
            {
                if (Model != null)
                    AddMessageToPanel(MessageType.Error, "Select the file to upload.");
                InitializeElements();
                return View(ViewName, Model);
            }
            IAdapterInterface location = AdapterFactory.GetAdapter(Model.StorageType.Value, ConfigurationManager.AppSettings["AdapterResources"]);
            using (var reader = new StreamReader(ConfigurationManager.AppSettings["ArchiveResourcesConfiguration"]))
                location.ResourcesManagementConf = (StorageResourcesManagement)new XmlSerializer(typeof(StorageResourcesManagement)).Deserialize(reader);
            foreach (HttpPostedFileBase file in files)
            {
                byte[] data;
                using (var memory = new MemoryStream())
                {
                    file.InputStream.CopyTo(memory);
                    data = memory.ToArray();
                }
                string fileId = Guid.NewGuid().ToString("N");
                location.Store(fileId, Model.StorageType.Value == "Temp" ? CurrentUserContext.GetUserCode() + CurrentUserContext.GetCompanyCode() + Path.DirectorySeparatorChar : string.Empty, data);
                Model.FileUploading.Value = Path.GetFileName(file.FileName);
                Model.FileId.Value = fileId;
                DocumentModel document = DocHelper.CreateDocument(Model.FileUploading.Value, null, CurrentUserContext.CurrentAppUserId, CurrentUserContext.UserCode, null, null, data.Length, Model.StorageType.Value);
                document.FileId.Value = fileId;
                document.Type.Value = file.ContentType;
                document.SaveToCompanyDocs.Value = Model.SaveToCompanyDocs.Value;
                Model.Documents.AddValueItem(new DocumentModelValueNode(DocHelper.PersistDocument(document)));
            }
            return CloseModalAndCallOpenerCallBackAction();
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
            var form = new MVCViewForm { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            form.Attributes["action"] = Url.Content("~/" + AreaName + "/" + ControllerName + "/Upload");
            form.Attributes["enctype"] = "multipart/form-data";
            var fileBox = new MVCViewFile(null) { Controller = this, Id = "fileUpload", Name = "file", ParentElement = form };
            if (Model.MultipleFiles.Value == true)
                fileBox.Attributes["multiple"] = "multiple";
            form.ChildElements.Add(fileBox);
            form.ChildElements.Add(new MVCViewLiteralElement { Controller = this, Id = "btnUpload", ParentElement = form, Content = "<input type=\"submit\" id=\"btnUpload\" value=\"Upload\" />" });
            ViewData["frmMainForm"] = form;
        }
    }
}
