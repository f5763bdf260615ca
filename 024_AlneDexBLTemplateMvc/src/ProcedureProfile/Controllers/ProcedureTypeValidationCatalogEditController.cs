/*
 * Drives the edit page for a procedure type validation catalog on top of a generated base
 * controller. It picks the toolbar selection and field enablement from the current perspective and
 * init action, accepts an uploaded XML configuration file, and saves it as a new catalog revision
 * through the procedure profile service. Upload and save share state through Model.CurrentCatalog:
 * CreateRevisionInternal stores the uploaded file's id in ConfigurationFileId, and SaveInternal
 * calls the service only once that id and a revision type are both set. Save and state-change
 * handlers re-render the table container through RefreshPage and return an EmptyResult, while
 * downloads redirect to an archive URL.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class ProcedureTypeValidationCatalogEditController : Generated.ProcedureTypeValidationCatalogEditControllerGenerated
    {
        protected override ToolBarEnum? GetToolBarSelectedItem()
        {
            // Only the UpdateCatalog perspective highlights a toolbar item; every other
            // perspective returns null, so no item is selected.
            if (Model.CurrentPerspective == ProcedureTypeValidationCatalogEditPerspectiveEnum.UpdateCatalog)
            {
                return ToolBarEnum.UpdateButton;
            }

            return null;
        }

        protected override void InitModelInternal()
        {
            // The base call comes first, so the assignments below replace whatever the generated
            // initialisation leaves in RevisionType.
            base.InitModelInternal();

            if (Model.InitAction == ProcedureTypeValidationCatalogEditInitActionEnum.InitAddCatalog)
            {
                // A newly added catalog is fixed to the "VERSION" revision type and the field is
                // locked, so a save from this state sends NewVersion = true.
                Model.RevisionType.Value = "VERSION";
                Model.RevisionType.IsEnabled = false;
            }
        }

        protected override void OnAfterFillModel()
        {
            base.OnAfterFillModel();

            if (Model.CurrentPerspective == ProcedureTypeValidationCatalogEditPerspectiveEnum.ViewCatalog)
            {
                // This runs after the model is filled, so the ViewCatalog perspective ends up
                // read-only whatever the fill enabled.
                Model.IsEnabled = false;
            }
        }

        protected override ActionResult CreateRevisionInternal()
        {
            // The popup model is one of two uploader types, and only the first document is used.
            // Any type other than DocumentUploaderModel falls into the direct cast below and
            // throws InvalidCastException if it is not a DocumentAlternateUploadModel.
            var mvcModel = GetModelInstance(CreateRevisionPopupModelKey);
            DocumentModelValueNode uploadedFile;

            if (mvcModel is DocumentUploaderModel)
            {
                var uploader = (DocumentUploaderModel)mvcModel;
                uploadedFile = uploader.DocumentList.Value.FirstOrDefault();
            }
            else
            {
                var uploader = (DocumentAlternateUploadModel)mvcModel;
                uploadedFile = uploader.Documents.Value.FirstOrDefault();
            }

            // A named file that does not end in ".xml" (case-insensitive) is rejected and
            // ConfigurationFileId is left as it was. For example, "rules.XML" is accepted and
            // "rules.txt" produces the error. A file with a null name skips this check and is
            // accepted.
            if (uploadedFile != null && uploadedFile.Value.Name.Value != null && !uploadedFile.Value.Name.Value.EndsWith(".xml", StringComparison.InvariantCultureIgnoreCase))
            {
                AddMessageToPanel(MessageType.Error, BusinessLineSentences.ProcedureProfileMessages.ProcedureTypeValidationCatalogEditUploadedFileMustBeXml.Value);
            }
            else
            {
                // When nothing was uploaded, neither branch does anything and no message is shown.
                if (uploadedFile != null)
                {
                    Model.CurrentCatalog.Value.ConfigurationFileId.Value = uploadedFile.Value.Id.Value;
                    AddMessageToPanel(MessageType.Success, BusinessLineSentences.TenderingMessages.CatalogSuccessfullyUploaded.Value);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Checks run in order, so each save shows at most one validation error: the revision
            // type first, then the configuration file. The service is called only when both pass.
            if (!Model.RevisionType.HasValue)
            {
                Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                {
                    Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureTypeValidationCatalogEditSaveRevisionValidation.Value,
                    MessageType = MessageType.Error
                });
            }
            else if (!Model.CurrentCatalog.Value.ConfigurationFileId.HasValue)
            {
                Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                {
                    Text = BusinessLineSentences.ProcedureProfileMessages.ProcedureTypeValidationCatalogEditSaveFileValidation.Value,
                    MessageType = MessageType.Error
                });
            }
            else
            {
                using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient procedureProfileService = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
                    // NewVersion is true only when the revision type is exactly "VERSION"; any
                    // other value asks the service for a revision that is not a new version.
                    CreateProcedureTypeValidationCatalogRevisionRequestMessage requestMessage = new CreateProcedureTypeValidationCatalogRevisionRequestMessage(UserContext.CurrentUserContext)
                    {
                        ProcedureTypeValidationCatalog = ProcedureProfileModelsAdapter.Transform(Model.CurrentCatalog.Value),
                        NewVersion = Model.RevisionType.Value == "VERSION",
                        Info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo
                        {
                            ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                            CompanyCode = CurrentUserContext.CurrentCompanyCode,
                            UserCode = CurrentUserContext.UserCode
                        }
                    };

                    CreateProcedureTypeValidationCatalogRevisionResponseMessage result = procedureProfileService.CreateProcedureTypeValidationCatalogRevision(requestMessage);

                    // A null saved catalog counts as failure, and the service's ErrorMessage is
                    // shown. On success the current model is merged with the saved catalog and the
                    // perspective moves to UpdateCatalog, which also makes GetToolBarSelectedItem
                    // highlight the update button.
                    if (result.SavedProcedureTypeValidationCatalog != null)
                    {
                        Model.CurrentCatalog.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentCatalog.Value, result.SavedProcedureTypeValidationCatalog);
                        AddMessageToPanel(MessageType.Success, BuildGenericSuccessMessage("Global.Actions.Revision", "Revision", MVCModelMessageForActionEnum.Revision.AsInt()));
                        Model.CurrentPerspective = ProcedureTypeValidationCatalogEditPerspectiveEnum.UpdateCatalog;
                    }
                    else
                    {
                        Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                        {
                            Text = result.ErrorMessage,
                            MessageType = MessageType.Error
                        });
                    }
                }
            }

            // The refresh runs on every path, so validation and service errors are rendered as
            // well as successes.
            RefreshPage();
            return new EmptyResult();
        }

        protected override ActionResult ChangeStateInternal()
        {
            // Without a requested new state, the service is not called and the page is only
            // refreshed.
            if (ChangeStateNewState != null)
            {
                using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient procedureProfileService = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
                    ChangeProcedureProfileCatalogStateRequestMessage requestMessage = new ChangeProcedureProfileCatalogStateRequestMessage(UserContext.CurrentUserContext)
                    {
                        UniqueName = Model.CurrentCatalog.Value.UniqueName.Value,
                        ProfileVersion = Model.CurrentCatalog.Value.CatalogVersion.Value,
                        NewState = ChangeStateNewState.Value
                    };
                    ChangeProcedureProfileCatalogStateResponseMessage result = procedureProfileService.ChangeProcedureProfileCatalogState(requestMessage);

                    if (result.Success)
                    {
                        // The local state changes only after the service reports success. A
                        // failure leaves the state unchanged and shows the service's message as a
                        // warning, not an error.
                        Model.CurrentCatalog.Value.State.Value = ChangeStateNewState.Value;
                        AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.ProcedureProfile.ProcedureProfileCatalog", "Catalog", MVCModelMessageForActionEnum.MarkAsSuccess.AsInt()));
                    }
                    else
                    {
                        Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                        {
                            Text = result.ErrorMessage,
                            MessageType = MessageType.Warning
                        });
                    }
                }
            }

            RefreshPage();
            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds the table container first and then renders it into a writer from
        /// CreateHtmlTextWriter. The using block disposes the writer once rendering finishes.
        /// </summary>
        private void RefreshPage()
        {
            InitializeTableContainerElement();

            using (HtmlTextWriter out2 = CreateHtmlTextWriter())
            {
                _tblTableContainer.Render(out2);
            }
        }

        /// <summary>
        /// Performs the execution of download action for this MVC model
        /// </summary>
        protected override ActionResult DownloadDocumentInternal()
        {
            if (DownloadDocumentDocId != null)
            {
                // A missing document id, an unknown document, or an empty archive URL each ends in
                // an EmptyResult with no message to the user.
                Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel doc = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel.GetById(DownloadDocumentDocId.Value);
                if (doc != null)
                {
                    var client = new AlneDex.Archive.Client.ClientArchive();
                    // The archive client resolves a public URI from the document's stored file id
                    // and name, and the browser is redirected there instead of the controller
                    // streaming the file.
                    var clientURL = client.RetrievePublicFileURI(doc.FileId.Value, doc.Name.Value);
                    if (!string.IsNullOrEmpty(clientURL))
                    {
                        using (HtmlTextWriter outt = this.CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(outt, clientURL, true, false, false);
                        }
                    }
                }
            }

            return new EmptyResult();
        }
    }
}
