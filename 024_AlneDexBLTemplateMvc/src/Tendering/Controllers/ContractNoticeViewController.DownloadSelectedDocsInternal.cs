/*
 * Handles two actions on a contract notice view: zipping the supplier's selected notice documents
 * for download, and printing the notice as a PDF. DownloadSelectedDocsInternal turns the selected
 * tree nodes into three parallel lists (file id, key location, file name) and hands them to
 * DownloadFileList. DownloadFileList asks the documents service for a ZIP and, when a document id
 * comes back, writes a redirect to its retrieval URL and then calls RegisterSupplierDownloadedFile
 * to record the first download against an opportunity dossier. PrintInternal renders the view
 * container in view-only mode to PDF, stores it as a temp file, registers a temp document and
 * redirects to it. Both actions return an EmptyResult, since the redirect is written through an
 * HtmlTextWriter rather than returned as the result.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Audit;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Encryption;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager.Converters;
using Fenlalio.CommonLibrary.Language;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.CustomControls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.DataTypes;
using System.Web;
using System.Web.UI;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Common.ExceptionHandling;
using Fenlalio.CommonLibrary.MvcLib.Documents;
using Fenlalio.CommonLibrary.Common.Documents;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.Messages;



namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
  {
	  public partial class ContractNoticeViewController : ContractNoticeViewControllerGenerated , IMVCViewFlatTreeController
    {
		protected override ActionResult DownloadSelectedDocsInternal()
        {
            // The checks short-circuit left to right, so an unset node, a node without a value or
            // a selection with zero children all fall through to the validation error instead of
            // throwing.
            if (Model.SelectedDocuments != null && Model.SelectedDocuments.HasValue && Model.SelectedDocuments.Value.ChildNodesCount > 0)
            {
                CustomList<long> mySelectedIdList = new CustomList<long>(Model.SelectedDocuments.Value.ChildNodes.Select(s => (long)s.Value).ToList());
                // These three lists are kept in step: entry i of each describes the same document,
                // because all three are appended together below.
                CustomList<string> fileIdList = new CustomList<string>();
                CustomList<string> keyLocationList = new CustomList<string>();
                CustomList<string> originalFileNameList = new CustomList<string>();
                // The ZIP name is the request identifier with dots replaced by underscores, plus a
                // UTC timestamp, e.g. "R.12" becomes "R_12_<yyyyMMddHHmmss>.zip".
                string outputFilename = Model.CurrentNotice.Value.RequestUniqueIdentifier.Value.Replace(".", "_") + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

                foreach (long documentId in mySelectedIdList)
                {   
                    // Looks up the notice's own document with this id; a selected id with no
                    // matching document yields null and is skipped.
                    ContractNoticeDocumentModelValueNode noticeDocumentToUse = Model.CurrentNotice.Value.ContractNoticeDocumentList.Value.ContractNoticeDocuments.Value.ChildNodes.
                           FirstOrDefault(n => n.Value.DocumentId == documentId);

                    // Only documents not marked as paid are zipped: an unset IsPaid node, one
                    // without a value, or a false value all qualify. Paid documents are dropped
                    // without a message, so if every selection is paid the lists stay empty and
                    // the service is still called with them.
                    if (noticeDocumentToUse != null && (noticeDocumentToUse.Value.IsPaid == null || !noticeDocumentToUse.Value.IsPaid.HasValue ||
                                                       noticeDocumentToUse.Value.IsPaid.Value.Value == false))
                    {
                        fileIdList.Add(noticeDocumentToUse.Value.DocumentFileId.Value);
                        keyLocationList.Add(noticeDocumentToUse.Value.DocumentKeyLocation.Value);
                        originalFileNameList.Add(noticeDocumentToUse.Value.DocumentName.Value);
                    }
                }

                DownloadFileList(fileIdList, keyLocationList, originalFileNameList, outputFilename);

            }
            else
            {
                // Reached only when nothing is selected; no download is attempted.
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.DocumentSelectionValidation.Value);
            }

            return new EmptyResult();
        }


		/// <summary>
		/// Sends the parallel lists to the documents service as one ZIP request, then redirects the
		/// browser to the resulting file and records the download.
		/// </summary>
		private void DownloadFileList(CustomList<string> fileIdList, CustomList<string> keyLocationList, CustomList<string> originalFileNameList, string outputFilename)
        {
            GetDocumentsZIPResponseMessage getDocumentsZIPResponse = null;
	
	        using (DocumentsServiceClient docServiceClient = new DocumentsServiceClient())
	        {
	            var getDocumentsZIPRequest = new GetDocumentsZIPRequestMessage(UserContext.CurrentUserContext);
	            getDocumentsZIPRequest.FileIdList = new CustomListDataContract<string>(fileIdList);
	            getDocumentsZIPRequest.KeyLocationsList = new CustomListDataContract<string>(keyLocationList);
	            getDocumentsZIPRequest.OriginalFileNameList = new CustomListDataContract<string>(originalFileNameList);
	            getDocumentsZIPRequest.ZIPFileName = outputFilename;
	            // The ZIP is tied to the notice's PPI, while its file name comes from the request
	            // identifier.
	            getDocumentsZIPRequest.DocUniqueIdentifier = Model.CurrentNotice.Value.PPI.Value;
	
	            getDocumentsZIPResponse = docServiceClient.GetDocumentsZIP(getDocumentsZIPRequest);
	        }
	
	        // A null response or a document id of zero or less produces no redirect, no
	        // registration and no error message.
	        if (getDocumentsZIPResponse != null && getDocumentsZIPResponse.DocumentID > 0)
	        {
	            using (HtmlTextWriter writer = CreateHtmlTextWriter())
	            {
	                WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(getDocumentsZIPResponse.DocumentID, false, false, Model.CurrentNotice.Value.PPI.Value), true);
	            }
	            // Registration happens only after a ZIP was produced and the redirect written.
	            RegisterSupplierDownloadedFile();
	        }
        }

		/// <summary>
		/// Calls the tendering service to record that the current company downloaded a request
		/// document, but only when the notice has an opportunity dossier, no download is recorded
		/// yet, and the interest state is INTEREST_TO_BE_CONFIRMED.
		/// </summary>
		private void RegisterSupplierDownloadedFile()
        {
            RegisterRequestDocumentDownloadedResponseMessage resp = null;

            if (Model.HasOpportunityDossier.HasValue && Model.HasOpportunityDossier.Value == true)
            {
                // A missing or valueless flag is treated the same as "not yet downloaded".
                if (!Model.AlreadyDownloadedAnyRequestDocument.HasValue || !Model.AlreadyDownloadedAnyRequestDocument.Value.HasValue ||
                    Model.AlreadyDownloadedAnyRequestDocument.Value.Value == false)
                {                 
                    if (Model.OpportunityDossierInterestState.HasValue && Model.OpportunityDossierInterestState.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.INTEREST_TO_BE_CONFIRMED)
                    {
                        using (TenderingServiceClient client = new TenderingServiceClient())
                        {
                            resp = client.RegisterRequestDocumentDownloaded(new RegisterRequestDocumentDownloadedRequestMessage(CurrentUserContext)
                            {
                                ContractNoticePPI = Model.CurrentNotice.Value.PPI.Value,
                                CompanyCode = CurrentUserContext.CurrentCompanyCode,
                                RequestUniqueIdentifier = Model.CurrentNotice.Value.RequestUniqueIdentifier.Value
                            });
                        }
                        // Caching the outcome on the model means later downloads with this model
                        // skip the service call; a null response leaves the flag false so a later
                        // download tries again.
                        Model.AlreadyDownloadedAnyRequestDocument.Value = resp != null && resp.RequestDocumentDownloadRegistered;
                    }
                }
            }
        }


		protected override ActionResult PrintInternal()
        {
            // Only when external storage is explicitly true is the page HTML refreshed from the
            // blob before printing; unset or false goes straight to rendering.
            if (Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.HasValue)
            {
                if (Model.CurrentNotice.Value.PublicFilesIsOnExternalStorage.Value.Value == true)
                {
                    // Print mode is switched on before the HTML is fetched and switched back off
                    // just before the action returns.
                    Model.InPrintMode.Value = true;
                    // contrato está o storage externo, 
                    DownloadAzureBlobHTMLContentAndUpdatePageHTML();
                }
            }

            // Elements must be initialized before the container is used; the print list is then
            // cleared so the container, in view-only mode, is the only element sent to the
            // converter.
            OnBeforeInitializeElements();
            InitializeContainerElement();
            this.PrintElements.Clear();
            _tblContainer.ViewMode = MVCViewElementViewMode.ViewOnly;
            this.PrintElements.Add(_tblContainer);          

            AlneDex.Archive.Client.ClientArchive archive = new AlneDex.Archive.Client.ClientArchive();
            // The PDF name uses the notice's UniqueIdentifier with dots replaced by underscores,
            // e.g. "N.7" becomes "N_7.pdf".
            string fileName = Model.CurrentNotice.Value.UniqueIdentifier.Value.Replace(".", "_") + ".pdf";

            using (Html2PdfConverter converter = new Html2PdfConverter(Request, ControllerContext, ViewData))
            {
                // Load skin header and footer
                converter.LoadSkinHeaderAndFooter(CurrentUserContext.OriginalSkinCode);

                // Add elements
                foreach (MVCViewElement elm in this.PrintElements)
                {
                    converter.AddToBody(elm);
                }

                // These screen codes are added before the PDF bytes are produced with
                // translations; AddIfNew keeps repeated prints from adding duplicates.
                IncludedScreenCodes.AddIfNew("BusinessLine.Tendering.ProcedureEdit");
                IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ExpenseTypeEnum");
                IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.BudgetOriginEnum");
                IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.ItemIntegrationStateEnum");

                // Convert to PDF byte array
                string previousTempArchiveGUID = archive.StoreTempFileFromByteArr(fileName, converter.getPDFByteArrayWithTranslations(GetTranslationResourcePath()), CurrentUserContext.UserCode, CurrentUserContext.CurrentCompanyCode);

                {
                    // The temp document is owned by the current user alone.
                    CustomListDataContract<OwnerDataContract> owners = new CustomListDataContract<OwnerDataContract>
                                                    {
                                                      new OwnerDataContract() {Code = CurrentUserContext.GetUserCode(),
                                                      OwnerType = "User" }
                                                    };




                    // Stays null unless the service returns an id; the redirect below is written
                    // only when it has a value.
                    long? documentID = null;
                    using (DocumentsServiceClient docServiceClient = new DocumentsServiceClient())
                    {
                        var request = new CreateTempDocumentRequestMessage(CurrentUserContext);
                        request.FileName = fileName;
                        request.FileId = previousTempArchiveGUID;
                        // The size is sent as zero rather than the PDF's byte length.
                        request.FileSize = 0;
                        request.Owners = owners;
                        var response = docServiceClient.CreateTempDocument(request);
                        documentID = response.DocumentID;
                    }
                    if (documentID.HasValue)
                    {
                        using (HtmlTextWriter writer = CreateHtmlTextWriter())
                        {
                            WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(documentID.Value), true);
                        }
                    }
                }                
            }

            // Resets the flag set for external-storage notices; it is also set to false when it
            // was never turned on.
            Model.InPrintMode.Value = false;
            return new EmptyResult();
        }
	}
}
