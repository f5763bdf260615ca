/*
 * Builds a PDF of the current procedure reply, stores it in the archive as a document owned by
 * that reply, and can bundle it with envelope documents and exported price lists into a ZIP
 * download. ExportAllInternal calls ExportAll. ExportAll calls PrintRequestToFile, which renders
 * through CreatePDF, and then hands three parallel lists (file id, key location and file name) to
 * DownloadFileList. CreatePDF temporarily puts the step manager and the questionnaire controller
 * into print mode. The three lists must stay aligned by index, because entry n in each describes
 * the same file.
 */
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Model;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Services.Contracts.DataSheet;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// CustomController for Marketplace_ProcedureReply
    /// </summary>
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Uploads the rendered PDF and builds a document from the archive's own MD5 checksum and
        /// SHA512 signature of the stored file plus the byte length. It sets the reply as the only
        /// owner, persists the document, and returns the persisted id. The out parameter is
        /// replaced by the persisted result, so callers such as ExportAll can read fields like
        /// KeyLocation that are filled during persistence.
        /// </summary>
        public long PrintRequestToFile(string filename, string fileDescription, out DocumentModel document)
        {
            byte[] bytes = CreatePDF();

            //Perform remote call to store to archive
            ClientArchive archive = new ClientArchive();
            string storedFileId = archive.StoreFileFromByteArr(filename, bytes);
            string checksum = archive.GetFileHash(storedFileId, AlneDex.Services.Archive.SignatureHelperHashType.MD5);
            string signature = archive.GetFileHash(storedFileId, AlneDex.Services.Archive.SignatureHelperHashType.SHA512);

            //Create DocumentModel
            document = DocHelper.CreateDocument(filename, fileDescription, CurrentUserContext.CurrentAppUserId, CurrentUserContext.UserCode, signature, checksum, bytes.Length, "File");
            OwnerModel owner = new OwnerModel();
            owner.OwnerType.Value = "ProcedureReply";
            // The owner code is the reply's UniqueIdentifier, which links the stored document to
            // this reply.
            owner.Code.Value = Model.CurrentReply.Value.UniqueIdentifier.Value;
            // Any existing owners are replaced by a new node holding just this one owner.
            document.Owners.Value = new NodeBase<OwnerModelValueNode>();
            document.Owners.Value.AddChildNode(new OwnerModelValueNode(owner));
            // The archive file id is written to both the document and its nested file model.
            document.FileId.Value = storedFileId;
            document.File.Value.FileId.Value = storedFileId;

            //Persist Document
            document = DocHelper.PersistDocument(document);

            // Reads the id assigned during persistence; the nullable's Value throws if none was
            // set.
            return document.Id.Value.Value;
        }

        protected byte[] CreatePDF()
        {
            byte[] bytes = null;

            base.InitializeElements();

            this._stpmStepManager.RealManager.StepsViewMode = Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.Print;

            DataSheetManagerController questionnaireController = this.GetQuestionnaireController();
            // The current questionnaire perspective is saved here so it can be put back after
            // rendering.
            var currentPrespective = questionnaireController.DataSheetCurrentPerpective;
            questionnaireController.DataSheetCurrentPerpective = DataSheetManagerPerspectiveEnum.Print;
            questionnaireController.InitializeDataSheetPrintElement();


            using (Html2PdfConverter converter = new Html2PdfConverter(this.Request, this.ControllerContext, this.ViewData, false))
            {
                // Every print element is switched to the BI_DataSheet view mode. Include elements
                // are not rendered themselves; the questionnaire's print HTML is added in their
                // place.
                foreach (MVCViewElement element in this.PrintElements)
                {
                    element.ViewMode = MVCViewElementViewMode.BI_DataSheet;

                    if (!(element is MVCViewInclude))
                        converter.AddToBody(element);
                    else
                        converter.AddToBody(
                            questionnaireController.GetPrintQuestionnaireHTML(perspective: DataSheetManagerPerspectiveEnum.Print));
                }

                // The PDF bytes are taken inside the using block, before the converter is
                // disposed.
                bytes = converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
            }

            // The step manager is set to Complete rather than to whatever mode it had before
            // CreatePDF ran.
            this._stpmStepManager.RealManager.StepsViewMode = Fenlalio.CommonLibrary.MvcLib.Models.MVCStepManagerViewMode.Complete;

            questionnaireController.DataSheetCurrentPerpective = currentPrespective;

            return bytes;
        }

        protected override ActionResult ExportAllInternal(FormCollection frmData)
        {
            this.ExportAll();

            // The response is produced by the redirect that DownloadFileList writes directly, so
            // no view result is returned.
            return new EmptyResult();
        }

        private void ExportAll()
        {
            // The ZIP name is the reply reference plus a 14-digit UTC timestamp, e.g. reference
            // "R12" gives "R12_<yyyyMMddHHmmss>.zip".
            string zipFileName = Model.CurrentReply.Value.Reference.Value + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

            CustomList<string> fileIdList = new CustomList<string>();
            CustomList<string> keyLocationsList = new CustomList<string>();
            CustomList<string> originalFileNameList = new CustomList<string>();

            //Proposal PDF
            if (this.CheckAllAvailability())
            {
                // Runs only when CheckAllAvailability succeeds; otherwise nothing is generated or
                // downloaded. This empty model is overwritten by the out parameter below.
                DocumentModel doc = new DocumentModel();
                // The PDF name is the reply's UniqueIdentifier with dots replaced by underscores,
                // e.g. "A.B.1" becomes "A_B_1.pdf". The reply reference is used as the
                // description.
                this.PrintRequestToFile(Model.CurrentReply.Value.UniqueIdentifier.Value.Replace(".", "_") + ".pdf", Model.CurrentReply.Value.Reference.Value, out doc);

                fileIdList.Add(doc.FileId.Value);
                keyLocationsList.Add(doc.KeyLocation.Value);
                originalFileNameList.Add(doc.Name.Value);

                //Envelope documents
                foreach (ReplyEnvelopeModelValueNode envelope in Model.CurrentReply.Value.ReplyEnvelopes.Value)
                {
                    foreach (ReplyEnvelopeItemModelValueNode item in envelope.Value.Items.Value)
                    {
                        // Envelope items without a documents collection are skipped.
                        if (!item.Value.Documents.HasValue)
                            continue;

                        foreach (ReplyEnvelopeItemDocModelValueNode itemDoc in item.Value.Documents.Value)
                        {
                            // Only documents that have an OriginalDocumentId are added, using the
                            // file id, key location and name of their OriginalDocumentAux.
                            if (itemDoc.Value.OriginalDocumentId.HasValue)
                            {
                                fileIdList.Add(itemDoc.Value.OriginalDocumentAux.Value.FileId.Value);
                                keyLocationsList.Add(itemDoc.Value.OriginalDocumentAux.Value.KeyLocation.Value);
                                originalFileNameList.Add(itemDoc.Value.OriginalDocumentAux.Value.File.Value.Name.Value);
                            }
                        }
                    }
                }

                //Divisions
                DataSheetManagerController datasheetController = this.GetQuestionnaireController();
                // Price lists are exported per division entry, and divisions with no children are
                // skipped.
                if (Model.ReplyDivisions.HasValue && Model.ReplyDivisions.ChildNodesCount > 0)
                {
                    foreach (NodeBase<KeyValuePairModelValueNode> division in Model.ReplyDivisions)
                    {
                        if (division.ChildNodesCount > 0)
                        {
                            // The counter restarts at 1 for each division and advances only on a
                            // successful export. Names are therefore
                            // "<UniqueIdentifier>_<i>.<ExportFormat>", numbered within each
                            // division.
                            int i = 1;
                            foreach (KeyValuePairModelValueNode div in division)
                            {
                                var responseMessageExport = datasheetController.ExportPriceListToExcel(div.Value.Id.Value.Value);

                                // Exports that return null, carry messages or report errors are
                                // left out of the ZIP without notice.
                                if (responseMessageExport != null && !responseMessageExport.HasMessages && !responseMessageExport.ErrorsDuringExport)
                                {
                                    fileIdList.Add(responseMessageExport.ExportedFileId);
                                    // Exported price lists are referenced in the "Temp" key
                                    // location rather than in the archive location of a persisted
                                    // document.
                                    keyLocationsList.Add("Temp");
                                    originalFileNameList.Add(string.Format("{0}.{1}", (Model.CurrentReply.Value.UniqueIdentifier.Value + "_" + i.ToString()), this.CurrentUserContext.ExportFormat.ToString()));

                                    i++;
                                }
                            }
                        }
                    }
                }

                // Runs even when only the PDF was collected.
                DownloadFileList(fileIdList, keyLocationsList, originalFileNameList, zipFileName);
            }
        }

        /// <summary>
        /// Sends the aligned lists and the ZIP name to the documents service, which builds the
        /// archive. When the returned DocumentID is positive, it writes a redirect to the archive
        /// retrieve URL for that document; otherwise it writes nothing.
        /// </summary>
        private void DownloadFileList(CustomList<string> fileIdList, CustomList<string> keyLocationList, CustomList<string> originalFileNameList, string outputFilename)
        {
            GetDocumentsZIPResponseMessage response = null;
            using (DocumentsServiceClient service = new DocumentsServiceClient())
            {
                GetDocumentsZIPRequestMessage request = new GetDocumentsZIPRequestMessage(UserContext.CurrentUserContext);
                request.FileIdList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(fileIdList);
                request.KeyLocationsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(keyLocationList);
                request.OriginalFileNameList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(originalFileNameList);
                request.ZIPFileName = outputFilename;

                response = service.GetDocumentsZIP(request);
            }

            // The service client is already disposed at this point. Only the response it returned
            // is used to decide whether to redirect.
            if (response != null && response.DocumentID > 0)
            {
                using (HtmlTextWriter tw = this.CreateHtmlTextWriter())
                    this.WriteRedirectToUrl(tw, ArchiveHelper.GetRetrieveFileURL(response.DocumentID), true);
            }
        }
    }
}
