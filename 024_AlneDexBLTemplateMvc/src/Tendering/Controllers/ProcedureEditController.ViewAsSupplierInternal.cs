/*
 * Adds actions to the procedure edit controller that send the user to the contract-notice view as
 * a supplier, export the request's price-list questionnaires into one downloadable zip, reload and
 * re-render the request detail, and re-render the identification table after the related-dossier
 * choice changes. Each action writes its output as markup through a writer from
 * CreateHtmlTextWriter and returns an EmptyResult. The questionnaire download builds three
 * parallel lists and hands them to DownloadFileList. DownloadFileList asks the documents service
 * for a zip and writes a redirect to it. RefreshFullDetailInternal reloads the model through
 * CallInitTransactionToFillModel before it rebuilds and renders the page elements.
 */
using System;
using System.Collections.Generic;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Transformers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AdvancedElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Core;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.BLTemplate.Services.Contracts.DataSheet;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using System.Web.UI;
using AlneDex.Archive.Client;
using AlneDex.Services.Archive;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Carries the notice identifier, the current URL, the current page name and the model key
        /// in the query string, so the contract-notice page receives this page's context. The
        /// redirect is written into the response, so the action returns an empty result.
        /// </summary>
        protected override ActionResult ViewAsSupplierInternal()
        {
            Dictionary<string, object> queryString = new Dictionary<string, object>();

            queryString.Add("notice", base.Model.ContractNoticeUniqueIdentifier.Value);
            queryString.Add("prevCtxUrl", base.Model.CurrentUrl.Value);
            queryString.Add("prevCtxLbl", base.Model.CurrentPageName);
            queryString.Add("PEModelKey", base.Model.ModelKey);

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this.WriteRedirectToAction(writer, "Tendering", "ContractNoticeView", "Index", queryString, false);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Exports every price-list sheet under every request division to a file. A failed sheet is
        /// reported to the message panel and skipped, so one failure does not stop the loop.
        /// </summary>
        protected override ActionResult DownloadQuestionnaireExcelInternal()
        {
            // The zip name is the request reference with invalid file-name characters removed,
            // then an underscore, a 14-digit UTC timestamp and ".zip".
            string zipFilename = FileHelper.RemoveInvalidCharsFromStringToUseAsFileName(Model.CurrentRequest.Value.Reference.Value) + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

            // These lists are parallel: position i in each describes the same exported file, so
            // they are always appended together.
            CustomList<string> fileIdList = new CustomList<string>();
            CustomList<string> keyLocationsList = new CustomList<string>();
            CustomList<string> originalFileNameList = new CustomList<string>();

            DataSheetManagerController dataSheetCtrl = this.GetQuestionnaireController();

            if (Model.RequestDivisions.HasValue && Model.RequestDivisions.ChildNodesCount > 0)
            {
                foreach (var divisionDataSheet in Model.RequestDivisions)
                {
                    if (divisionDataSheet.ChildNodesCount > 0)
                    {
                        // The sequence restarts at 1 for each division and advances only on a
                        // successful export. A failed sheet therefore leaves no gap in the
                        // numbering, e.g. success, failure, success gives _1 and _2.
                        int sequence = 1;
                        foreach (var priceListDataSheet in divisionDataSheet)
                        {
                            var response = dataSheetCtrl.ExportPriceListToExcel(priceListDataSheet.Value.Id.Value.Value);

                            if (response != null)
                            {
                                // A response with messages is treated as failed even if
                                // ErrorsDuringExport is false. A null response is skipped without
                                // any message.
                                if (response.HasMessages)
                                {
                                    this.AddMessagesToPanel(response.Messages.Items);
                                }
                                else if (response.ErrorsDuringExport)
                                {
                                    this.AddMessageToPanel(MessageType.Error, MarketplaceSentences.DataSheetMessages.ExportAdvancedPriceListQuestionError.Value);
                                }
                                else
                                {
                                    fileIdList.Add(response.ExportedFileId);
                                    keyLocationsList.Add("Temp");
                                    // Each name is the request unique identifier, an underscore,
                                    // the sequence number and the user's export format as the
                                    // extension. For example, the third success in a division with
                                    // format Xlsx gives "<id>_3.Xlsx".
                                    originalFileNameList.Add(string.Format("{0}.{1}", Model.CurrentRequest.Value.UniqueIdentifier + "_" + sequence, CurrentUserContext.ExportFormat.ToString()));
                                    sequence += 1;
                                }
                            }
                        }
                    }
                }
            }

            // If no sheet exported successfully, no zip is requested and nothing is written. An
            // empty result is returned in both cases.
            if (fileIdList.Count > 0)
            {
                this.DownloadFileList(fileIdList, keyLocationsList, originalFileNameList, zipFilename);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Points CurrentContextUrl at this controller's View action, with the request's unique
        /// identifier passed as the DocUniqueIdentifier argument.
        /// </summary>
        private void SetCurrentUrl()
        {
            MVCViewArgumentCollection ctxArgs = new MVCViewArgumentCollection(new MVCViewArgument
            {
                Name = "DocUniqueIdentifier",
                Value = new StringValueWrapper(Model.CurrentRequest.Value.UniqueIdentifier)
            });

            this.CurrentContextUrl.Value = MVCHelper.CreateUrl(this.AreaName, this.ControllerName, "View", ctxArgs);

        }

        /// <summary>
        /// Stores the bytes in the archive and builds a document record from the user, the byte
        /// length and the stored file's MD5 and SHA-256 hashes. It persists the record, hands the
        /// persisted model back through document and returns its id.
        /// </summary>
        private long PrintByteArrayToFile(string filename, string fileDescription, out DocumentModel document, byte[] pdfCode)
        {
            ClientArchive archive = new ClientArchive();

            string storageKey = archive.StoreFileFromByteArr(filename, pdfCode);

            string fileHashString = archive.GetFileHash(storageKey, SignatureHelperHashType.MD5);
            string urlHash = archive.GetFileHash(storageKey, SignatureHelperHashType.SHA256);

            document = DocHelper.CreateDocument(filename, fileDescription, this.CurrentUserContext.CurrentAppUserId,
                this.CurrentUserContext.UserCode, urlHash, fileHashString, pdfCode.Length, "File", 0);

            OwnerModel ownerModel = new OwnerModel();
            ownerModel.OwnerType.Value = "ProcedureRequest";
            ownerModel.Code.Value = Model.CurrentRequest.Value.UniqueIdentifier;
            // A new owner collection replaces any existing one, so the current procedure request
            // becomes the document's only owner.
            document.Owners.Value = new NodeBase<OwnerModelValueNode>();

            document.Owners.Value.AddChildNode(new OwnerModelValueNode(ownerModel));

            // Both file-id properties take the archive storage key, so the persisted record points
            // at the bytes just stored.
            document.FileId.Value = storageKey;
            document.File.Value.FileId.Value = storageKey;

            // document is reassigned to the persisted result, and the returned id is read from
            // that result.
            document = DocHelper.PersistDocument(document);

            return document.Id.Value.Value;
        }

        /// <summary>
        /// The three lists must have equal length and matching order. The request also carries the
        /// zip name and the request's PPI value as the document identifier.
        /// </summary>
        private void DownloadFileList(CustomList<string> fileIdList, CustomList<string> keyLocationList, CustomList<string> originalFileNameList, string outputFilename)
        {
            GetDocumentsZIPResponseMessage response = null;
            using (DocumentsServiceClient client = new DocumentsServiceClient())
            {
                GetDocumentsZIPRequestMessage request = new GetDocumentsZIPRequestMessage(UserContext.CurrentUserContext)
                {
                    FileIdList = new CustomListDataContract<string>(fileIdList),
                    KeyLocationsList = new CustomListDataContract<string>(keyLocationList),
                    OriginalFileNameList = new CustomListDataContract<string>(originalFileNameList),
                    ZIPFileName = outputFilename,
                    DocUniqueIdentifier = Model.CurrentRequest.Value.PPI.Value
                };

                response = client.GetDocumentsZIP(request);
            }

            // The redirect is written only when the service returns a response with a positive
            // document id. Otherwise the method writes nothing.
            if (response != null && response.DocumentID > 0)
            {
                using (HtmlTextWriter writer = base.CreateHtmlTextWriter())
                {
                    // The retrieval URL receives the PPI value as specifyFilename. The redirect is
                    // written with open set to true.
                    this.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(response.DocumentID, isTemp: false, replaceFilename: false, specifyFilename: Model.CurrentRequest.Value.PPI.Value), open: true);
                }
            }
        }

        /// <summary>
        /// The model is refilled from the tendering service first, so the element initializers that
        /// follow work on the reloaded request. The questionnaire is reset and set to the Evaluate
        /// perspective before the main form and the post-it container are rendered. Toolbars are
        /// refreshed last.
        /// </summary>
        private void RefreshFullDetailInternal()
        {
            this.CallInitTransactionToFillModel(Model.CurrentRequest.Value.UniqueIdentifier);

            this.InitializeElements();
            this.InitializeQuestionnaireElement();
            this.SetWarningMessageForSuspendedRequest();

            this.ResetQuestionnaire();
            DataSheetManagerController sheetManager = this.GetQuestionnaireController();
            sheetManager.DataSheetCurrentPerpective = DataSheetManagerPerspectiveEnum.Evaluate;

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._frmMainForm.Render(writer);
                this._divPostItContainer.Render(writer);
            }

            this.RefreshToolbars();
        }

        private void SetWarningMessageForSuspendedRequest()
        {
            // Only a suspended request disables the model and adds a warning; the warning text
            // includes the suspension reason. Other states leave IsEnabled unchanged.
            if(Model.CurrentRequest.Value.BaseState.Value == ProcedureRequestStateDataContract.Suspended)
            {
                Model.IsEnabled = false;
                base.AddMessageToPanel(MessageType.Warning, string.Format(BusinessLineSentences.TenderingMessages.RequestViewBuyerSideInitializeSuspenedMsg.Value, Model.SuspensionReason.Value));
                Model.IsEnabled = false;
            }
        }
        /// <summary>
        /// Each collection property is replaced with an empty node before the service call, so
        /// entries from an earlier load are cleared before FillModel runs on the new response.
        /// </summary>
        private void CallInitTransactionToFillModel(string selectedRequestUniqueIdentifier)
        {
            InitProcedureEditModelResponseMessage initProcedureEditModelResponse = null;

            // atribuÃ­ a instÃ¢ncia Ã  propriedade do modelo.
            Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
            Model.AvailableTeams.Value = new NodeBase<ProcedureTeamModelValueNode>();
            Model.SpecificLegalFrameworks.Value = new NodeBase<SpecificLegalFrameworkItemModelValueNode>();
            Model.LegalFrameworks.Value = new NodeBase<LegalFrameworkItemModelValueNode>();
            Model.BiddersGridList.Value = new NodeBase<RelatedPPIModelValueNode>();
            Model.DivisionInformations.Value = new NodeBase<DataSheetDivisionInformationModelValueNode>();
            Model.RequestAttestationDocs.Value = new NodeBase<RequestAttestationModelValueNode>();
            Model.AssociateBuyerDossierPAAReasonNoAquisitions.Value = new NodeBase<AssociatedBuyerDossierPAAReasonModelValueNode>();
            Model.AssociateBuyerDossierPAAReasonNoDefinedAquisitions.Value = new NodeBase<AssociatedBuyerDossierPAAReasonModelValueNode>();
            Model.AssociateBuyerDossierPAAReasonHigherBasePrice.Value = new NodeBase<AssociatedBuyerDossierPAAReasonModelValueNode>();

            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                // The service receives the request identifier and the name of the action that
                // initialized the model.
                InitProcedureEditModelRequestMessage initProcedureEditModelRequest = new InitProcedureEditModelRequestMessage(this.CurrentUserContext)
                {
                    DocUniqueIdentifier = selectedRequestUniqueIdentifier,
                    ControllerInitActionName = Model.InitAction.ToString()
                };

                initProcedureEditModelResponse = client.InitProcedureEditModel(initProcedureEditModelRequest);
            }

            FillModel(initProcedureEditModelResponse);
        }

        /// <summary>
        /// When the current dossier is not related to a buyer dossier, any previously selected
        /// related dossiers are cleared. The identification table is then rebuilt and rendered.
        /// </summary>
        protected override ActionResult RelatedToAnotherDossierChangedInternal(System.Web.Mvc.FormCollection frmData)
        {
            if(Model.CurrentDossier.Value.IsRelatedToBuyerDossier.Value.Value.Equals(false))
            {
                Model.SelectedRelatedDossiers.Value = new NodeBase<BuyerDossierModelValueNode>();
            }

            this.InitializeIdentificationTableElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _tblIdentificationTable.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Rebuilds and renders the identification table like the action above, but leaves the
        /// selected related dossiers untouched.
        /// </summary>
        public ActionResult RefreshRelatedDossierField()
        {
            this.InitializeIdentificationTableElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                _tblIdentificationTable.Render(writer);
            }

            return new EmptyResult();
        }
    }
}
