/*
 * Runs the create, update and view perspectives of a procedure profile catalog edit page.
 * Initialisation locks the revision type when creating, and filling disables the model in view
 * mode. Uploading through a popup stores the document id on the current catalog, which saving then
 * needs. Saving asks the procedure profile service for a new catalog revision and switches to the
 * update perspective. Changing state and downloading call their own services. Each action returns
 * an empty result and reports through the message panel or by writing HTML to the response.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
	using System;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Common.Xml;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Menu;
	using Fenlalio.CommonLibrary.MvcLib.DataTable;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
	using Fenlalio.CommonLibrary.SOA.DataContracts;
	using AlneDex.BLTemplate.Mvc.Helpers;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
	using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.DocumentsManager.FileManagement;
    
    
    public class ProcedureProfileCatalogEditController : ProcedureProfileCatalogEditControllerGenerated
	{
		/// <summary>
		/// Only the update perspective highlights a toolbar item; create and view get null.
		/// </summary>
		protected override ProcedureProfileCatalogEditControllerGenerated.ToolBarEnum? GetToolBarSelectedItem()
		{
			if ((Model.CurrentPerspective != ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog))
			{
				return null;
			}
			return ProcedureProfileCatalogEditControllerGenerated.ToolBarEnum.UpdateButton;
		}

        protected override void InitModelInternal()
        {
            base.InitModelInternal();
            // On create the revision type is fixed to "VERSION" and disabled, so SaveInternal
            // later sends NewVersion = true.
            if (Model.InitAction == ProcedureProfileCatalogEditInitActionEnum.CreateCatalog)
            {
                Model.RevisionType.Value = "VERSION";
                Model.RevisionType.IsEnabled = false;
            }
        }

		protected override void OnAfterFillModel()
		{
			base.OnAfterFillModel();

			// Runs after the base fill so the disabled state is not overwritten by filled values.
			if (Model.CurrentPerspective == ProcedureProfileCatalogEditPerspectiveEnum.ViewCatalog)
			{
				Model.IsEnabled = false;
			}
		}

		protected override ActionResult CreateRevisionInternal()
		{
			// The popup model may be either uploader type; only the first document of its list is
			// used and any others are ignored.
			MVCInstanceModelBase modelInstance = GetModelInstance<MVCInstanceModelBase>(CreateRevisionPopupModelKey);

			DocumentModelValueNode documentNode = null;

			if (modelInstance is DocumentAlternateUploadModel)
			{
				documentNode = (modelInstance as DocumentAlternateUploadModel).Documents.Value.FirstOrDefault();
			}
			else if (modelInstance is DocumentUploaderModel)
			{
				documentNode = (modelInstance as DocumentUploaderModel).DocumentList.Value.FirstOrDefault();
			}

			// The extension test ignores case, so "catalog.XML" is accepted while "catalog.txt"
			// gives an error and leaves ConfigurationFileId unchanged. A null name skips the test
			// and reaches the branch that stores the id.
			if(documentNode != null && documentNode.Value.Name.Value != null && !documentNode.Value.Name.Value.EndsWith(".xml", StringComparison.InvariantCultureIgnoreCase))
            {
                AddMessageToPanel(MessageType.Error, ProcedureProfileMessages.ProcedureProfileCatalogEditUploadedFileMustBeXml.Value);
            }
            else if (documentNode != null)
            {
                Model.CurrentCatalog.Value.ConfigurationFileId.Value = documentNode.Value.Id.Value;
                AddMessageToPanel(MessageType.Success, TenderingMessages.CatalogSuccessfullyUploaded.Value);
            }

			return new EmptyResult();
		}

		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			// Checks run in order, revision type first and then the uploaded file, so only the
			// first failure is reported.
			if(!Model.RevisionType.HasValue)
			{
                AddMessageToPanel(MessageType.Error, ProcedureProfileMessages.ProcedureProfileCatalogEditSaveRevisionValidation.Value);
            }
            else if(!Model.CurrentCatalog.Value.ConfigurationFileId.HasValue)
            {
                AddMessageToPanel(MessageType.Error, ProcedureProfileMessages.ProcedureProfileCatalogEditSaveFileValidation.Value);
            }
			else
			{
				MessageType msgType = MessageType.Success;
				string message = null;
				
				// When the document is not available, the out parameters carry the type and text
				// shown at the else branch below.
				if (DocHelper.DocumentAvailableWithMessage(Model.CurrentCatalog.Value.ConfigurationFileId.Value, null, out msgType, out message))
				{
					//Create the new revision and update the model to point at the new profile revision
					using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient profileMarketplaceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
					{
						CreateProcedureProfileCatalogRevisionRequestMessage newRevisionRequest = new CreateProcedureProfileCatalogRevisionRequestMessage(UserContext.CurrentUserContext);
						newRevisionRequest.ProcedureProfileCatalog = ProcedureProfileModelsAdapter.Transform(Model.CurrentCatalog.Value);
						// Only the exact string "VERSION" requests a new version; any other
						// revision type sends false.
						newRevisionRequest.NewVersion = Model.RevisionType.Value == "VERSION";
						newRevisionRequest.Info = new Fenlalio.CommonLibrary.SOA.RequestMessageInfo()
						{
							ApplicationName = CommonSettings.ApplicationName,
							CompanyCode = CurrentUserContext.CurrentCompanyCode,
							UserCode = CurrentUserContext.UserCode
						};

						CreateProcedureProfileCatalogRevisionResponseMessage createResponse = profileMarketplaceClient.CreateProcedureProfileCatalogRevision(newRevisionRequest);

						// A null saved catalog marks failure, and the service's ErrorMessage is
						// shown instead.
						if (createResponse.SavedProcedureProfileCatalog != null)
						{
							// The saved catalog is merged into the current model value. Switching
							// to the update perspective makes the toolbar highlight UpdateButton.
							Model.CurrentCatalog.Value = ProcedureProfileModelsAdapter.Transform(Model.CurrentCatalog.Value, createResponse.SavedProcedureProfileCatalog);
							AddMessageToPanel(MessageType.Success, BuildGenericSuccessMessage(GenericSentences.Actions_Revision, GenericSentences.Revision));
							Model.CurrentPerspective = ProcedureProfileCatalogEditPerspectiveEnum.UpdateCatalog;
						}
						else
						{
							AddMessageToPanel(MessageType.Error, createResponse.ErrorMessage);
						}
					}
					// The table is re-rendered after both success and service error, but not when
					// the document check fails.
					RefreshPage();
				}
				else
				{
					AddMessageToPanel(msgType, message);
				}
			}
			return new EmptyResult();
		}

		protected override ActionResult ChangeStateInternal()
		{
			// Without a new state no service call is made, yet the page is still refreshed below.
			if (ChangeStateNewState.HasValue)
			{
				using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient client = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
				{
					ChangeProcedureProfileCatalogStateRequestMessage request = new ChangeProcedureProfileCatalogStateRequestMessage(UserContext.CurrentUserContext);
					request.UniqueName = Model.CurrentCatalog.Value.UniqueName.Value;
					// The catalog is identified to the service by its unique name together with
					// its version.
					request.ProfileVersion = Model.CurrentCatalog.Value.CatalogVersion.Value;
					request.NewState = ChangeStateNewState.Value;

					ChangeProcedureProfileCatalogStateResponseMessage response = client.ChangeProcedureProfileCatalogState(request);
					if (response.Success)
					{
						// The local state changes only after the service reports success, so a
						// failed change leaves the shown state as it was.
						Model.CurrentCatalog.Value.State.Value = ChangeStateNewState.Value;
						AddMessageToPanel(MessageType.Success, BuildEntitiesSuccessMessages(Meta.Entity.Marketplace.ProcedureProfile.ProcedureProfileCatalog, TenderingSentences.Catalog, BuildGenericToken(GenericSentences.State, GenericSentences.Of)));
					}
					else
					{
						AddMessageToPanel(MessageType.Error, response.ErrorMessage);
					}
				}
			}
			RefreshPage();
			return new EmptyResult();
		}

		/// <summary>
		/// Rebuilds the table container before rendering it, so the output reflects the current
		/// model, such as a new revision or state.
		/// </summary>
		private void RefreshPage()
		{
			InitializeTableContainerElement();
			using (HtmlTextWriter wr = CreateHtmlTextWriter())
			{
				_tblTableContainer.Render(wr);
			}
		}

		protected override ActionResult DownloadDocumentInternal()
		{
			if (DownloadDocumentDocId.HasValue)
			{
				// If the id is missing, no document is found or the archive returns an empty URI,
				// nothing is written and the empty result is returned.
				DocumentModel model = DocumentModel.GetById(DownloadDocumentDocId.Value);

				if (model != null)
				{
				    ClientArchive archive = new ClientArchive();                    

				    // The public URI is requested from the archive by file id and document name,
				    // and the response then redirects the browser to it.
				    string azureDownloadURI = archive.RetrievePublicFileURI(model.FileId.Value, model.Name.Value);

				    if (!string.IsNullOrEmpty(azureDownloadURI))
				    {
				        using (HtmlTextWriter wrt = CreateHtmlTextWriter())
				        {
				            WriteRedirectToUrl(wrt, azureDownloadURI);
				        }
				    }
				}
			}
			return new EmptyResult();
		}
    }
}
