/*
 * Customizes a generated edit controller for a procedure documents catalog. On an update start,
 * InitModelInternal fixes the revision type to "VERSION". CreateRevisionInternal copies the id of
 * the first uploaded document from the popup model into the catalog's ConfigurationFileId, which
 * SaveInternal later requires. SaveInternal then sends the catalog to the profile service as a new
 * revision, merges the saved result back and switches to the update perspective. Every action
 * shown returns EmptyResult and reports through messages or text written to the response writer.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.ViewControls;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
  public class ProcedureDocumentsCatalogEditController : ProcedureDocumentsCatalogEditControllerGenerated
  {
    /// <summary>
    /// The UpdateButton is highlighted only in the UpdateCatalog perspective, which SaveInternal
    /// switches to after a successful save; otherwise the result is null.
    /// </summary>
    protected override ProcedureDocumentsCatalogEditControllerGenerated.ToolBarEnum? GetToolBarSelectedItem()
    {
      if (this.Model.CurrentPerspective != ProcedureDocumentsCatalogEditPerspectiveEnum.UpdateCatalog)
        return null;
      return new ProcedureDocumentsCatalogEditControllerGenerated.ToolBarEnum?(ProcedureDocumentsCatalogEditControllerGenerated.ToolBarEnum.UpdateButton);
    }

    protected override void InitModelInternal()
    {
      base.InitModelInternal();
      // The base initialization runs first, so the revision-type settings below apply on top of
      // it.
      if (this.Model.InitAction != ProcedureDocumentsCatalogEditInitActionEnum.UpdateCatalog)
        return;
      // With "VERSION" fixed and the control disabled, SaveInternal's validation passes for the
      // revision type and the request is sent with NewVersion set to true.
      this.Model.RevisionType.Value = "VERSION";
      this.Model.RevisionType.IsEnabled = false;
    }

    protected override System.Web.Mvc.ActionResult CreateRevisionInternal()
    {
      Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase modelInstance = this.GetModelInstance(this.CreateRevisionPopupModelKey);
      // Any model other than DocumentUploaderModel falls to the else branch and is cast to
      // DocumentAlternateUploadModel.
      if (modelInstance is Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel)
      {
        // Only the first document counts. With an empty list, ConfigurationFileId keeps its
        // earlier value, which may leave it unset for SaveInternal's check.
        Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode firstOrDefault = ((IEnumerable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>) ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentUploaderModel) modelInstance).DocumentList.Value).FirstOrDefault<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
        if (firstOrDefault != null)
          this.Model.CurrentCatalog.Value.ConfigurationFileId.Value = firstOrDefault.Value.Id.Value;
      }
      else
      {
        Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode firstOrDefault = ((IEnumerable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>) ((Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentAlternateUploadModel) modelInstance).Documents.Value).FirstOrDefault<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
        if (firstOrDefault != null)
          this.Model.CurrentCatalog.Value.ConfigurationFileId.Value = firstOrDefault.Value.Id.Value;
      }
      return new EmptyResult();
    }

    protected override System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
    {
      // Checks run in order, first the revision type and then the configuration file. Only the
      // first failure adds an error, and no service call is made when either check fails.
      if (!this.Model.RevisionType.HasValue)
        this.Messages.Add((Fenlalio.CommonLibrary.Messages.IMessage) new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage()
        {
          Text = ProcedureProfileMessages.ProcedureDocumentsCatalogEditSaveRevisionValidation.Value,
          MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error
        });
      else if (!this.Model.CurrentCatalog.Value.ConfigurationFileId.HasValue)
      {
        this.Messages.Add((Fenlalio.CommonLibrary.Messages.IMessage) new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage()
        {
          Text = ProcedureProfileMessages.ProcedureDocumentsCatalogEditSaveFileValidation.Value,
          MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error
        });
      }
      else
      {
        using (ProcedureProfileServiceClient profileServiceClient = new ProcedureProfileServiceClient())
        {
          CreateProcedureDocumentsCatalogRevisionRequestMessage requestMessage = new CreateProcedureDocumentsCatalogRevisionRequestMessage((Fenlalio.CommonLibrary.SOA.IRequestCaller) Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
          requestMessage.ProcedureDocumentsCatalog = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentCatalog.Value);
          // Only the exact string "VERSION" requests a new version. Any other revision type value
          // sends false.
          requestMessage.NewVersion = this.Model.RevisionType.Value == "VERSION";
          requestMessage.Info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
          {
            ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
            CompanyCode = this.CurrentUserContext.CurrentCompanyCode,
            UserCode = this.CurrentUserContext.UserCode
          };
          // The cast selects the CreateProcedureDocumentsCatalogRevision method defined on the
          // generated client type.
          CreateProcedureDocumentsCatalogRevisionResponseMessage revisionResponseMessage = ((ProcedureProfileServiceClientGenerated) profileServiceClient).CreateProcedureDocumentsCatalogRevision(requestMessage);
          // A null saved catalog means the save failed. The service's ErrorMessage is then shown
          // as a fatal error, and the model and perspective stay as they were.
          if (revisionResponseMessage.SavedProcedureDocumentsCatalog != null)
          {
            // The service result is merged into the current catalog model by the adapter. Moving
            // to the UpdateCatalog perspective makes GetToolBarSelectedItem select the
            // UpdateButton.
            this.Model.CurrentCatalog.Value = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentCatalog.Value, revisionResponseMessage.SavedProcedureDocumentsCatalog);
            this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, this.BuildGenericSuccessMessage("Global.Actions.Revision", "Revision"));
            this.Model.CurrentPerspective = ProcedureDocumentsCatalogEditPerspectiveEnum.UpdateCatalog;
          }
          else
            this.Messages.Add((Fenlalio.CommonLibrary.Messages.IMessage) new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage()
            {
              Text = revisionResponseMessage.ErrorMessage,
              MessageType = Fenlalio.CommonLibrary.Messages.MessageType.FatalError
            });
        }
        // The cache is cleared and the table redrawn after each service call, whether it succeeded
        // or failed, but not when validation stopped the save.
        ProcedureDocumentsCatalogCacheManager.Instance.ClearCache();
        this.RefreshPage();
      }
      return new EmptyResult();
    }

    private void RefreshPage()
    {
      // The table container is rebuilt from the current model before rendering, so it shows any
      // catalog returned by the save.
      this.InitializeTableContainerElement();
      using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
        this._tblTableContainer.Render(writer);
    }

    protected override System.Web.Mvc.ActionResult DownloadDocumentInternal()
    {
      // The download finishes with no output if there is no document id, the document is not
      // found, or the archive returns an empty URL.
      long? downloadDocumentDocId = this.DownloadDocumentDocId;
      if (downloadDocumentDocId.HasValue)
      {
        Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel byId = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel.GetById(this.DownloadDocumentDocId.Value);
        if (byId != null)
        {
          // The public URL comes from the archive client, built from the document's file id and
          // name.
          string url = new AlneDex.Archive.Client.ClientArchive().RetrievePublicFileURI(byId.FileId.Value, byId.Name.Value);
          if (!string.IsNullOrEmpty(url))
          {
            // The redirect to the archive URL is written directly to the response, and the action
            // itself still returns EmptyResult.
            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
              this.WriteRedirectToUrl(writer, url, true, false, false);
          }
        }
      }
      return new EmptyResult();
    }
  }
}
