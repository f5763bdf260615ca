/*
 * Serves the notice's downloadable files and the purchase of access to it. The questionnaire HTML
 * is read by its hash from external storage or the archive, turned into a PDF, stored as a public
 * file, and the browser is redirected to that file's address. The single-file and all-documents
 * actions collect the unpaid documents into three parallel lists and pass them to
 * DownloadFileList, which builds the zip. Buying access records the current company on the
 * notice's access list, sets the model flag and redirects back to the notice.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using System.Net.Http;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using AlneDex.Archive.Client.Helpers;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System.Text;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeViewController : ContractNoticeViewControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult DownloadQuestionnaireInternal()
        {
            ClientArchive clientArchive = new ClientArchive();

            Object webContent = null;
            try
            {
                // Comparing against true makes a null flag count as not external, so the archive
                // is used.
                if (Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value == true)
                    webContent = AzureStorageFileShareHelper.RetrieveFileContent(Model.CurrentNotice.Value.QuestionnaireHTMLHash.Value, null, true);
                else
                    webContent = clientArchive.RetrievePublicFileData(Model.CurrentNotice.Value.QuestionnaireHTMLHash.Value);

            }
            catch (Exception ex) { LogHelper.Instance.Error(ex); throw; }

            // With no content nothing is written to the response, and the action still returns an
            // empty result.
            if (webContent != null)
            {
                byte[] converted = null;
                using (var htmlPDFConverter = new Html2PdfConverter(Request, ControllerContext, ViewData))
                {
                    // Byte content is decoded as UTF-8; any other object is passed through its
                    // ToString text.
                    if (webContent is byte[])
                        htmlPDFConverter.AddToBody(new UTF8Encoding().GetString((byte[])webContent));
                    else
                        htmlPDFConverter.AddToBody(webContent.ToString());
                    converted = htmlPDFConverter.getPDFByteArrayWithTranslations(GetTranslationResourcePath());
                }

                // Dots in the stored name become underscores before ".pdf" is added, e.g.
                // "Questionnaire.pdf" becomes "Questionnaire_pdf.pdf".
                string filename = Model.CurrentNotice.Value.QuestionnairePdfFileName.Value.Replace(".", "_") + ".pdf";

                // The PDF is stored as a public file, and its URI is then fetched by the returned
                // id together with the same file name.
                string tempFileId = clientArchive.StorePublicFileFromByteArr(filename, converted);
                string govFileUrl = clientArchive.RetrievePublicFileURI(tempFileId, filename);

                using (var tw = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(tw, govFileUrl);
                }
            }

            return new EmptyResult();

        }

        protected override ActionResult BuyAccessToContractNoticeInternal()
        {
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient service = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // Only the current user's company is granted access, with the purchase-code access
                // method.
                SaveContractNoticeAccessListRequestMessage saveRequestMessage = new SaveContractNoticeAccessListRequestMessage(CurrentUserContext);
                saveRequestMessage.CNUniqueIdentifier = Model.CurrentNotice.Value.UniqueIdentifier.Value;
                saveRequestMessage.CompanyCodeList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>();
                saveRequestMessage.CompanyCodeList.Add(CurrentUserContext.CurrentCompanyCode);
                saveRequestMessage.AccessMethod = ContractNoticeAccessMethodDataContract.PurchaseCode;
                saveRequestMessage.HasAccess = true;

                service.SaveContractNoticeAccessList(saveRequestMessage);
            }

            // The flag is set only after the service call returns; if the call throws, it stays
            // unchanged.
            Model.HasAccessToContractNotice.Value = true;
            Dictionary<string, object> routeValues = new Dictionary<string, object> { { "notice", Model.CurrentNotice.Value.UniqueIdentifier.Value } };
            return RedirectToAction("Tendering", "ContractNoticeView", "Index", routeValues);

        }

        protected override ActionResult DownloadFileInternal()
        {
            if(DownloadFileDocumentId != null)
            {
                bool downloadedFromDocuments = true;

                CustomList<string> documentFileIdList = new CustomList<string>();
                CustomList<string> documentKeyLocationList = new CustomList<string>();
                CustomList<string> documentName = new CustomList<string>();
                // The request identifier with dots replaced is joined to a 14-digit UTC stamp,
                // e.g. "A.B" gives "A_B_" followed by the stamp and ".zip".
                string zipFileName = Model.CurrentNotice.Value.RequestUniqueIdentifier.Value.Replace(".", "_") + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

                // Notice documents are searched first. Warranty documents are searched only when
                // no notice document matches.
                var documentToDownoad = Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.Value.ChildNodes.FirstOrDefault(o => o.Value.DocumentId.Value == DownloadFileDocumentId);

                if(documentToDownoad == null)
                {
                    documentToDownoad = Model.WarrantyDocuments.Value.ChildNodes.FirstOrDefault(o => o.Value.DocumentId.Value == DownloadFileDocumentId);
                    // A warranty match turns off the event logging in the finally block. This also
                    // means documentToDownoad is never null whenever that logging runs.
                    downloadedFromDocuments = false;
                }

                if (documentToDownoad != null)
                {
                    // A missing or null paid flag counts as unpaid. A paid document leaves the
                    // lists empty, but DownloadFileList is still called.
                    if (documentToDownoad.Value.IsPaid == null || !documentToDownoad.Value.IsPaid.HasValue || !documentToDownoad.Value.IsPaid.Value.Value)
                    {
                        documentFileIdList.Add(documentToDownoad.Value.DocumentFileId.Value);
                        documentKeyLocationList.Add(documentToDownoad.Value.DocumentKeyLocation.Value);
                        documentName.Add(documentToDownoad.Value.DocumentName.Value);
                    }
                }

                bool commandSucceeded = false;
                string exceptionMessage = null;

                try
                {
                    DownloadFileList(documentFileIdList, documentKeyLocationList, documentName, zipFileName);

                    commandSucceeded = true;
                }
                catch (Exception ex)
                {
                    exceptionMessage = ex.Message;
                    // The failure message is kept for the event log, and the exception is rethrown
                    // after the finally block has logged a Failed result.
                    throw;
                }
                finally
                {
                    // Only downloads of notice documents are logged as events; downloads of
                    // warranty documents are not.
                    if (downloadedFromDocuments)
                    {
                        EventsHelper.LogEvent(CommonSettings.ApplicationName.ToString(),
                                    "BusinessLine.Tendering.ContractNoticeView.ContractNoticeView_DownloadFile",
                                    documentToDownoad.Value.ContractDocumentUniqueIdentifier.Value,
                                    "Community.Tendering.ContractDocument",
                                    commandSucceeded ? BTResultDataContract.Success : BTResultDataContract.Failed,
                                    exceptionMessage,
                                    Model.CurrentNotice.Value.PPI.Value,
                                    null,
                                    null,
                                    string.Empty);
                    }
                }
            }
            return new EmptyResult();
        }
        protected override ActionResult DownloadAllDocsInternal()
        {
            CustomList<string> documentFileIdList = new CustomList<string>();
            CustomList<string> documentKeyLocationList = new CustomList<string>();
            CustomList<string> documentName = new CustomList<string>();
            string zipFileName = Model.CurrentNotice.Value.RequestUniqueIdentifier.Value.Replace(".", "_") + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

            // Only notice documents are gathered here, and warranty documents are left out. The
            // three lists grow together, so entry i of each list describes the same file.
            foreach (var documentToDownoad in Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.Value.ChildNodes)
            {
                if (documentToDownoad.Value.IsPaid == null || !documentToDownoad.Value.IsPaid.HasValue || !documentToDownoad.Value.IsPaid.Value.Value)
                {
                    documentFileIdList.Add(documentToDownoad.Value.DocumentFileId.Value);
                    documentKeyLocationList.Add(documentToDownoad.Value.DocumentKeyLocation.Value);
                    documentName.Add(documentToDownoad.Value.DocumentName.Value);
                }
            }

            // Any zip, redirect and download registration come from DownloadFileList. An empty
            // selection still reaches the document service.
            DownloadFileList(documentFileIdList, documentKeyLocationList, documentName, zipFileName);
            return new EmptyResult();
        }
    }
}
