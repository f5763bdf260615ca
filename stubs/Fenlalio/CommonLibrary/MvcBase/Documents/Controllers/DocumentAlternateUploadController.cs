// Stand-in for the maker's framework: the document upload screen that screens open in a popup (Documents/DocumentAlternateUpload).
// SingleInclude?storageType=.. shows a file box; Upload (the form's post, with the file) keeps the file in the archive's storage
// location of that type (default File: the locations of the setting ArchiveResourcesConfiguration, as the archive of the web
// application reads them), under a new id, puts its name and id in the model (FileUploading, FileId) and calls the opener back
// with the model's key (popupModelKey), as a dialog closes. Upload with no file shows the page again with its message.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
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

        // The popup of one file; the other arguments of its openers (stayHere, disableAlternateUpload, whiteListIds) change nothing here.
        public virtual ActionResult SingleInclude(string storageType)
        {
            InitializeModel(false);
            Model.StorageType.Value = string.IsNullOrEmpty(storageType) ? "File" : storageType;
            InitializeElements();
            return View(ViewName, Model);
        }

        [HttpPost]
        public virtual ActionResult Upload()
        {
            HttpPostedFileBase file = Request.Files.Count > 0 ? Request.Files[0] : null;
            if (Model == null || file == null || file.ContentLength == 0)
            {
                if (Model != null)
                    AddMessageToPanel(MessageType.Error, "Select the file to upload.");
                InitializeElements();
                return View(ViewName, Model);
            }
            byte[] data;
            using (var memory = new MemoryStream())
            {
                file.InputStream.CopyTo(memory);
                data = memory.ToArray();
            }
            string fileId = Guid.NewGuid().ToString("N");
            IAdapterInterface location = AdapterFactory.GetAdapter(Model.StorageType.Value, ConfigurationManager.AppSettings["AdapterResources"]);
            using (var reader = new StreamReader(ConfigurationManager.AppSettings["ArchiveResourcesConfiguration"]))
                location.ResourcesManagementConf = (StorageResourcesManagement)new XmlSerializer(typeof(StorageResourcesManagement)).Deserialize(reader);
            location.Store(fileId, string.Empty, data);
            Model.FileUploading.Value = Path.GetFileName(file.FileName);
            Model.FileId.Value = fileId;
            return CloseModalAndCallOpenerCallBackAction();
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
            var form = new MVCViewForm { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            form.Attributes["action"] = Url.Content("~/" + AreaName + "/" + ControllerName + "/Upload");
            form.Attributes["enctype"] = "multipart/form-data";
            form.ChildElements.Add(new MVCViewFile(null) { Controller = this, Id = "fileUpload", Name = "file", ParentElement = form });
            form.ChildElements.Add(new MVCViewLiteralElement { Controller = this, Id = "btnUpload", ParentElement = form, Content = "<input type=\"submit\" id=\"btnUpload\" value=\"Upload\" />" });
            ViewData["frmMainForm"] = form;
        }
    }
}
