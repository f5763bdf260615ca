/*
 * Shows the current reply read-only and lets the user print it to PDF or download its attachments.
 * The print path switches the step manager, main table and questionnaire data sheet into print
 * mode. It converts the print elements to PDF, stores the file in the archive, registers it as a
 * temporary document, redirects to it, and restores the normal modes in a finally block. The two
 * attachment downloads both build three parallel lists (file id, key location, name) and pass them
 * to DownloadFileList. DownloadFileList asks the documents service for a zip and redirects to it.
 * Model supplies the reply, attachments, selection and envelope names. The questionnaire
 * controller is shared by the language switch and the print path.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	using System;
	using System.Linq;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	using AlneDex.Mvc.Community.Helpers;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using System.Web.UI;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;
	using Fenlalio.CommonLibrary.SOA;
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	using AlneDex.Mvc.Marketplace.Tendering.Models;//Model classes namespace
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
	using Fenlalio.CommonLibrary.Resources;
	using Fenlalio.ReferenceData.Services.Contracts;
	using AlneDex.Archive.Client;
	using System.Web;
	using System.ServiceModel;
	using AlneDex.Archive.Client.Exceptions;
	
	public class RideDisplayController : RideDisplayControllerGenerated
	{
		
		/// <summary>
		/// Refreshes the elements on the page
		/// </summary>
		public void RefresPageElements()
		{
			// Elements are built first because the render calls below use the element fields; the
			// overridden InitializeElements also disables the model before building.
			InitializeElements();
			// One writer is used for all four elements, so they are written out in the order of
			// the calls below.
			using(HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{	
				// Call rendering methods for each element([source project folder]/Controllers/[controller_name]Controller.cs)
				
				_stpmStepManager.Render(writer);

				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.Render(writer);
			
				_tbToolBar.Render(writer);
			
				this._tbToolBarPlaceHolder.Render(writer);
			}
		}
		
	   /// <summary>
		/// Initializes the elements on the page
		/// </summary>
		public override void InitializeElements()
		{
			// Disabling the model before the base call means the base initialization already sees
			// a disabled model when it builds the elements.
			base.Model.IsEnabled = false;
			base.InitializeElements();
		}
		
		private void Save()
		{

		}

		protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
		{
			// The base call fills the toolbar first; clearing afterwards is what removes the
			// elements it added.
			base.OnPageToolBarInitialize(toolbar);

			// InvalidatedByAmendment is a nullable wrapper, so both its presence and its inner
			// flag are checked. Only an explicit true clears the right-hand toolbar elements; a
			// missing or false value leaves the toolbar as the base built it.
			if (Model.CurrentReply.Value.InvalidatedByAmendment.HasValue && Model.CurrentReply.Value.InvalidatedByAmendment.Value.Value)
			{
				toolbar.RightElements.Clear();
			}
		}

        public override ActionResult SwitchLanguage(string languageCode)
        {
            // The base switch runs first and its result is returned unchanged; the questionnaire
            // cleanup below only adds a side effect.
            var results = base.SwitchLanguage(languageCode);

            var questionnaireController = GetQuestionnaireController();

            //Only if a questionnaire model is loaded
            if (questionnaireController.Model != null)
            {
                //Disposing questionnaire model
                questionnaireController.Model.Dispose();
                // Both this controller's key and the questionnaire controller's key are cleared.
                // Neither keeps pointing at the model that was just disposed.
                questionnaireController.ModelKey = null;
                Model.QuestionnaireModelKey.Value = null;
            }

            return results;
        }

        /// <summary>
        /// Redirects to the archive URL of the requested document.
        /// </summary>
        protected override ActionResult DownloadDocumentInternal()
        {
            using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                // The redirect is written through the writer instead of a view, so the action
                // returns an EmptyResult.
                this.WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadDocumentDocumentId.Value, false, false, null));
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Function to handle print export
        /// </summary>
        protected override ActionResult PrintInternal(FormCollection frmData)
        {
            // The main form and step manager are initialized first because the next two lines set
            // view modes on the elements these calls create.
            this.InitializeMainFormElement();
            this.InitializeStepManagerElement();
            _stpmStepManager.RealManager.StepsViewMode = MVCStepManagerViewMode.PrintMode;
            _frmMainFormTblMainTable.ViewMode = MVCViewElementViewMode.Print;

            var controller = GetQuestionnaireController();
            // The current perspective is saved so the finally block can put it back whether or not
            // the export succeeds.
            var oldQuestionnairePrespective = controller.DataSheetCurrentPerpective;
            try
            {
            controller.DataSheetCurrentPerpective = AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerPerspectiveEnum.PrintMode;

            // Expand/collapse is shown and the tree is kept always expanded, so the PDF contains
            // every node instead of only the collapsed top level.
            controller.DataSheetTreeData.ShowExpandCollapseAll = BooleanValueWrapper.TRUE;
            controller.DataSheetTreeData.AllwaysExpanded = BooleanValueWrapper.TRUE;

            controller.InitializeDataSheetPrintElement();

            ClientArchive clientArchive = new ClientArchive();

            // Dots in the identifier become underscores, so an identifier of "AB.12.7" gives the
            // file name "AB_12_7.pdf".
            string fileName = Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_") + ".pdf";

            using (Fenlalio.CommonLibrary.DocumentsManager.Converters.Html2PdfConverter converter = new Fenlalio.CommonLibrary.DocumentsManager.Converters.Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
            {
                converter.LoadSkinHeaderAndFooter(this.CurrentUserContext.OriginalSkinCode);

                // Elements are added to the PDF body in PrintElements order, and each one is put
                // into print mode first.
                foreach (var p_PrintElement in this.PrintElements)
                {
                    p_PrintElement.ViewMode = MVCViewElementViewMode.Print;

                    // An MVCViewInclude element is not added itself; the questionnaire's
                    // DataSheetPrint element takes its place at the same position in the body.
                    if (!((MVCViewElement)p_PrintElement is MVCViewInclude))
                    {
                        converter.AddToBody(p_PrintElement);
                    }
                    else
                    {
                        converter.AddToBody(controller.DataSheetPrint);
                    }
                }

                try
                {
                    // The PDF bytes are produced with translations, stored as a temporary archive
                    // file for the current user and company, and the returned temp file id links
                    // the document record to that file.
                    string tempFileId = clientArchive.StoreTempFileFromByteArr(fileName, converter.getPDFByteArrayWithTranslations(this.GetTranslationResourcePath()), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);

                    CustomListDataContract<OwnerDataContract> owners = new CustomListDataContract<OwnerDataContract>();
                    // The current user is the single owner of the temporary document.
                    owners.Add(new OwnerDataContract { Code = this.CurrentUserContext.GetUserCode(), OwnerType = "User" });

                    long? downloadDocumentId = null;

                    using (var proxy = new DocumentsServiceClient())
                    {
                        var createTempDocumentRequestMessage = new CreateTempDocumentRequestMessage(this.CurrentUserContext)
                        {
                            FileName = fileName,
                            FileId = tempFileId,
                            FileSize = 0,
                            Owners = owners,
                        };

                        // The service response supplies the document id; the proxy is disposed
                        // before any redirect is written.
                        var createTempDocumentResponseMessage = proxy.CreateTempDocument(createTempDocumentRequestMessage);
                        downloadDocumentId = createTempDocumentResponseMessage.DocumentID;
                    }

                    // When no document id comes back, nothing is written and no message is shown.
                    if (downloadDocumentId != null)
                    {
                        using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
                        {
                            this.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(downloadDocumentId.Value));
                        }
                    }
                }
                catch (ArchiveClientException exception)
                {
                    // Only ArchiveClientException is handled here: it is logged and shown as a
                    // generic panel error. Any other exception still runs the finally block and
                    // then propagates.
                    LogHelper.Instance.Error(exception);
                    base.AddMessageToPanel(MessageType.Error, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.TenderingMessages.ArchiveStoringFileGenericError.Value);
                }
            }

            }
            finally
            {
            // Restores normal view modes after export, also when the export throws, so print
            // mode is not left set on the shared elements.
            _stpmStepManager.RealManager.StepsViewMode = MVCStepManagerViewMode.NormalMode;
            _frmMainFormTblMainTable.ViewMode = MVCViewElementViewMode.Normal;
            controller.DataSheetCurrentPerpective = oldQuestionnairePrespective;
            }

            // Any output was already written as a redirect or a panel message, so no view is
            // returned.
            return new EmptyResult();
        }

        protected override ActionResult DownloadAllDocumentsInternal()
        {
            CustomList<string> fileIdList = new CustomList<string>();
            CustomList<string> keyLocationsList = new CustomList<string>();
            CustomList<string> originalFileNameList = new CustomList<string>();

            // The zip name is the identifier with dots replaced, then "_", then the UTC time as
            // yyyyMMddHHmmss, then ".zip".
            string outputFilename = Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_") + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

            // The three lists are filled in step, so index i in each list always refers to the
            // same attachment.
            foreach (var doc in Model.Attachments.Value.ChildNodes)
            {
                fileIdList.Add(doc.Value.FileId.Value);
                keyLocationsList.Add(doc.Value.KeyLocation.Value);
                originalFileNameList.Add(doc.Value.Name.Value);
            }

            DownloadFileList(fileIdList, keyLocationsList, originalFileNameList, outputFilename);

            return new EmptyResult();
        }

        protected override ActionResult DownloadSelectedDocumentsInternal()
        {
            // When there is no selection or it is empty, no service call is made and only an
            // EmptyResult is returned.
            if (Model.SelectedAttachments != null && Model.SelectedAttachments.HasValue && Model.SelectedAttachments.Value.ChildNodesCount > 0)
            {
                var items = Model.SelectedAttachments.Value.ChildNodes;

                // Each selected node's value is taken as an attachment id.
                var documentIds = new CustomList<long>(items.Select(o => o.Value.Value).ToList());

                CustomList<string> fileIdList = new CustomList<string>();
                CustomList<string> keyLocationsList = new CustomList<string>();
                CustomList<string> originalFileNameList = new CustomList<string>();

                string outputFilename = Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_") + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

                foreach (var documentId in documentIds)
                {
                    // Ids with no matching attachment are skipped, which keeps the three lists
                    // aligned. An id selected twice adds its attachment twice.
                    var doc = Model.Attachments.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == documentId);

                    if (doc != null)
                    {
                        fileIdList.Add(doc.Value.FileId.Value);
                        keyLocationsList.Add(doc.Value.KeyLocation.Value);
                        originalFileNameList.Add(doc.Value.Name.Value);
                    }
                }

                // This call still runs with empty lists when none of the selected ids matched an
                // attachment.
                DownloadFileList(fileIdList, keyLocationsList, originalFileNameList, outputFilename);
            }

            return new EmptyResult();
        }

        private void DownloadFileList(CustomList<String> fileIdList, CustomList<String> keyLocationList, CustomList<String> originalFileNameList, string outputFilename)
        {
            GetDocumentsZIPResponseMessage response = null;

            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                GetDocumentsZIPRequestMessage request = new GetDocumentsZIPRequestMessage(UserContext.CurrentUserContext);
                request.FileIdList = new CustomListDataContract<string>(fileIdList);
                request.KeyLocationsList = new CustomListDataContract<string>(keyLocationList);
                request.OriginalFileNameList = new CustomListDataContract<string>(originalFileNameList);
                request.ZIPFileName = outputFilename;
                // The reply's PPI identifies the zip here and is passed again in the retrieve URL
                // below.
                request.DocUniqueIdentifier = Model.CurrentReply.Value.PPI.Value; ;
                response = client.GetDocumentsZIP(request);
            }

            // A redirect is written only for a positive document id; a null response or an id of
            // zero or less writes nothing.
            if (response != null && response.DocumentID > 0)
            {
                using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
                {
                    this.WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(response.DocumentID, false, false, Model.CurrentReply.Value.PPI.Value));
                }
            }
        }
        /// <summary>
        /// Returns the name of the envelope whose key equals the node's OriginatorEnvelopeId. Null
        /// is returned when the argument is not an InboxEnvelopeModelValueNode, has no value or id,
        /// EnvelopesNames is empty, or nothing matches.
        /// </summary>
        protected StringValueWrapper GetEnvelopeName(object arg0)
        {
            KeyValuePairModelValueNode envelopeName = null;

            if (arg0 is InboxEnvelopeModelValueNode && ((InboxEnvelopeModelValueNode)arg0).HasValue && ((InboxEnvelopeModelValueNode)arg0).Value.OriginatorEnvelopeId != null && ((InboxEnvelopeModelValueNode)arg0).Value.OriginatorEnvelopeId.Value != null)
            {
                var inboxEnvelopeValueNode = (InboxEnvelopeModelValueNode)arg0;
                if (inboxEnvelopeValueNode.Value.OriginatorEnvelopeId.Value.HasValue && Model.EnvelopesNames.HasValue && Model.EnvelopesNames.Value.ChildNodesCount > 0)
                {
                    // Keys are strings, so the id is compared as text: an id of 42 matches only
                    // the key "42".
                    envelopeName = Model.EnvelopesNames.Value.FirstOrDefault(p_envelopeName => p_envelopeName.HasValue && p_envelopeName.Value.Key.HasValue && p_envelopeName.Value.Key.Value == inboxEnvelopeValueNode.Value.OriginatorEnvelopeId.Value.ToString());

                    if (envelopeName != null)
                    {
                        return new StringValueWrapper(envelopeName.Value.Value.Value);
                    }
                }
            }
            return null;
        }

    }
}
