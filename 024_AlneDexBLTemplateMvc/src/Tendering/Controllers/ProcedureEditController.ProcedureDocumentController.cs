/*
 * Builds a zip export of a procedure request and handles editing a request and creating an
 * amendment to it. ExportHelper collects file ids, storage keys and display names into three
 * parallel lists. The files come from a printed request PDF, the model's documents, the contract
 * documents and one price list export per division part, and the lists are then handed to
 * DownloadFileList. EditRequestViewInternal and CreateAmendmentInternal first ask the tendering
 * service how many items are in edition and stop with a warning when the count is above zero.
 * Creating an amendment commits the document change through the procedure profile service, then
 * asks the tendering service to create the amendment and writes a redirect to it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.BI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Sorting;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.DataTypes;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Services.Contracts.DataSheet;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Expressions;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using Fenlalio.BI.MvcLib;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using Fenlalio.CommonLibrary.Attributes;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.Document;
using Fenlalio.CommonLibrary.Messages;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Utils;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
             
         #region ProcedureDocumentController


        /// <summary>
        /// The three lists stay aligned by index: entry i of filesIds, filesKeys and filesNames
        /// together describe one file, so every branch that adds to one list adds to all three. The
        /// bidders grid is replaced by the full list while the PDF is printed and put back after
        /// the download.
        /// </summary>
        private void ExportHelper()
            {
            // The zip name is the request reference with invalid file name characters removed, an
            // underscore, the UTC time as 14 digits from year to second, and ".zip".
            string fileName = this.Model.CurrentRequest.Value.Reference.Value.RemoveInvalidCharsFromStringToUseAsFileName()+"_"+DateTime.UtcNow.ToString("yyyyMMddHHmmss" )+ ".zip";
            CustomList<string> filesIds = new CustomList<string>();
            CustomList<string> filesKeys = new CustomList<string>();
            CustomList<string> filesNames = new CustomList<string>();
            DocumentModel doc = new DocumentModel();
            // Keeps the grid's current page so it can be restored once the export is done.
            var oldValue = this.Model.BiddersGridList.Value;
            // Page 1 with int.MaxValue as page size loads every bidder onto one page, so the
            // printed request includes all of them; the order parameter is left at its default.
            this.Model.BiddersGridList.Value = GetBiddersList(1,int.MaxValue,default(GetAllSuppliersByRequestOrderParamDataContract));
            // The PDF is named after the unique identifier with dots turned into underscores, for
            // example "R.1.2" gives "R_1_2.pdf". The out document supplies the id, key and name
            // added next.
            PrintRequestToFile(this.Model.CurrentRequest.Value.UniqueIdentifier.Value.Replace(".", "_") + ".pdf",this.Model.CurrentRequest.Value.Reference.Value, out doc);
            filesIds.Add(doc.FileId);
            filesKeys.Add(doc.KeyLocation);
            filesNames.Add(doc.Name);
            // Each document in the model's documents list goes into the zip with its own file id,
            // key location and name.
            foreach (var tempdoc in this.Model.DocumentsList.Value.ChildNodes)
            {
                filesIds.Add(tempdoc.Value.FileId.Value);
                filesKeys.Add(tempdoc.Value.KeyLocation.Value);
                filesNames.Add(tempdoc.Value.Name.Value);
            }
            // Contract documents take the file id and key from their original document but the
            // name from the contract document itself.
            foreach (var cDoc in this.Model.ContractDocumentList.Value.ContractDocuments.Value.ChildNodes)
            {
                filesIds.Add(cDoc.Value.OriginalDocumentAux.Value.FileId.Value);
                filesKeys.Add(cDoc.Value.OriginalDocumentAux.Value.KeyLocation.Value);
                filesNames.Add(cDoc.Value.DocumentName.Value);
            }
            DataSheetManagerController questionController = GetQuestionnaireController();
            // Price lists are exported only when the request has divisions; divisions without
            // parts are skipped below.
            if (this.Model.RequestDivisions.HasValue && this.Model.RequestDivisions.ChildNodesCount > 0)
            {
                foreach (NodeBase<KeyValuePairModelValueNode> division in this.Model.RequestDivisions)
                {
                    if (division.ChildNodesCount > 0)
                    {
                        // The counter restarts at 1 for each division, so names can repeat across
                        // divisions: two divisions with one part each both produce
                        // "<identifier>_1.<format>".
                        int order = 1;
                        foreach (KeyValuePairModelValueNode part in division)
                        {
                            // Each part's id is sent to the questionnaire controller, which
                            // exports that part's price list and returns the exported file's id.
                            DataSheetExportPriceListToExcelResponseMessage message = questionController.ExportPriceListToExcel(part.Value.Id.Value.Value);
                            // A null response adds nothing to the zip and shows no message.
                            if (message != null)
                            {
                                // Messages from the export take precedence over the error flag,
                                // and in both cases the part's file is left out of the zip.
                                if (message.HasMessages)
                                {
                                    AddMessagesToPanel(message.Messages.Items);
                                }
                                else if (message.ErrorsDuringExport)
                                {
                                    AddMessageToPanel(MessageType.Error, AlneDex.Mvc.Marketplace.Helpers.MarketplaceSentences.DataSheetMessages.ExportAdvancedPriceListQuestionError.Value);
                                }
                                else
                                {
                                    // Exported price lists are stored under the "Temp" key rather
                                    // than a document key location.
                                    filesIds.Add(message.ExportedFileId);
                                    filesKeys.Add("Temp");
                                    filesNames.Add(string.Format("{0}.{1}", this.Model.CurrentRequest.Value.UniqueIdentifier.Value + "_" + order.ToString(),this.CurrentUserContext.ExportFormat));
                                    // The counter advances only after a successful export, so the
                                    // numbering has no gaps when a part fails.
                                    order++;
                                }
                            }
                        }
                    }
                }
            }
            DownloadFileList(filesIds, filesKeys, filesNames, fileName);
            this.Model.BiddersGridList.Value=oldValue;
        }

        /// <summary>
        /// Refuses with a warning when an amendment is still in edition. Otherwise it records the
        /// start of amendment specification creation, saves the request and redirects to the edit
        /// page in "Update" mode, always returning an empty result.
        /// </summary>
        protected override ActionResult EditRequestViewInternal()
        {
            if (!IsRequestEditionAllowed())
            {
                AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.EditInternalInformationAmendmentInEdition.Value);
                return new EmptyResult();
            }
            // The action is recorded before the save, so the saved request already reflects it.
            OnDocumentExecutedAction(ActionTypeName.StartAmendmentSpecificationCreation);
            SaveRequest(false, false);
            RedirectToProcedureEdit(this.Model.CurrentRequest.Value.UniqueIdentifier.Value, "Update");
            return new EmptyResult();
        }

        /// <summary>
        /// A null response or a null query result counts as allowed; only a positive count of
        /// amendments in edition blocks editing.
        /// </summary>
        protected bool IsRequestEditionAllowed()
        {
            CountRequestAmendmentsByRequestUniqueIdentifierResponseMessage resp = null;
            using (var service = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                var req = new CountRequestAmendmentsByRequestUniqueIdentifierRequestMessage(this.CurrentUserContext);
                req.QueryParameters = new CountRequestAmendmentsByRequestUniqueIdentifierQueryParametersDataContract();
                req.QueryParameters.ProcedureRequestUniqueIdentifier = this.Model.CurrentRequest.Value.UniqueIdentifier.Value;
                resp = service.CountRequestAmendmentsByRequestUniqueIdentifier(req);
            }
            if (resp != null && resp.QueryResult != null && resp.QueryResult.AmendmentsInEditionCount > 0)
            {
                return false; //Not allowed to create an amendment if there are amendments in edition.
            }
            return true;
        }


        /// <summary>
        /// The commit request is built from the current document and step and filled with
        /// buyer-side process info. It is then passed on together with the dossier's PPI and the
        /// current URL and page name, which become the way back from the new amendment.
        /// </summary>
        protected override ActionResult CreateAmendmentInternal()
        {
            SetCurrentUrl();
            if (!IsAmendmentCreationAllowed())
            {
                AddMessageToPanel(MessageType.Warning, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.EditIntenalInformationNotPossibelToCreateAmendment.Value);
                return new EmptyResult();
            }

            CommitDocumentInstanceChangeRequestMessage req = null;

            
            using (var client = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                // The effective date, document and step set here are set again just before the
                // commit in CreateAmendmentForBuyer.
                var req_ = new CommitDocumentInstanceChangeRequestMessage(this.CurrentUserContext);
                
                req_.ChangeEffectiveDate = DateTime.UtcNow;
                req_.Document = ProcedureProfileModelsAdapter.Transform(this.CurrentDocument);
                req_.CurrentStep = ProcedureProfileModelsAdapter.Transform(this.CurrentStep);
                req = req_;
            }
            // Marks the transaction as coming from the buyer side; the last argument is passed as
            // null.
            AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(req, ProcedureOriginSideDataContract.Buyer, this.CurrentDocument, null);
            return CreateAmendmentForBuyer(req, this.Model.CurrentDossier.Value.PPI.Value, this.Model.CurrentUrl.Value,this.Model.CurrentPageName.Value);
            }

        /// <summary>
        /// Checks by dossier rather than by request: any request of the dossier still in edition
        /// blocks amendment creation, and a null response or result counts as allowed.
        /// </summary>
        private bool IsAmendmentCreationAllowed()
        {
            CountRequestsByBuyerDossierUniqueIdentifierResponseMessage resp = null;
            using (var service = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                var req = new CountRequestsByBuyerDossierUniqueIdentifierRequestMessage(this.CurrentUserContext);
                req.QueryParameters = new CountRequestsByBuyerDossierUniqueIdentifierQueryParametersDataContract();
                req.QueryParameters.BuyerDossierUniqueIdentifier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value;
                resp = service.CountRequestsByBuyerDossierUniqueIdentifier(req);
            }
            if (resp != null && resp.QueryResult != null && resp.QueryResult.RequestsInEditionCount > 0)
            {
                return false; //Not allowed to create an amendment if there are requests in edition.
            }
            return true;
        }

        /// <summary>
        /// Order matters here: the action is recorded and the document change is committed before
        /// the tendering service is asked to create the amendment, so the amendment is created from
        /// the committed state.
        /// </summary>
        private ActionResult CreateAmendmentForBuyer(CommitDocumentInstanceChangeRequestMessage req, string ppi,String prevCtxUrl,String prevCtxLbl)
        {
            OnDocumentExecutedAction(ActionTypeName.CreateAmendmentAfterPublication);

            using (var client = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
            {
                // Refreshes the date, document and step right before committing, so the values
                // reflect the state after the action recorded above.
                req.ChangeEffectiveDate = DateTime.UtcNow;
                req.Document = ProcedureProfileModelsAdapter.Transform(this.CurrentDocument);
                req.CurrentStep = ProcedureProfileModelsAdapter.Transform(this.CurrentStep);
                client.CommitDocumentInstanceChange(req);
            }



            using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {

                var amendmentReq = new CreateRequestAmendmentRequestMessage(this.CurrentUserContext);
                // Both unique names come from parameters of the CreateAmendmentAfterPublication
                // action configured on the current step.
                amendmentReq.AmendmentDocUniqueName = CurrentStep.GetActionParameterValue( AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.CreateAmendmentAfterPublication, "DocUniqueName");
                amendmentReq.RequestDocUniqueName = CurrentStep.GetActionParameterValue(AlneDex.ProcurementProcedureDocuments.MetaModel.ActionTypeName.CreateAmendmentAfterPublication, "RequestUniqueName");
                amendmentReq.PPI = ppi;

                var resp = client.CreateRequestAmendment(amendmentReq);

                // On success the created amendment's identifier becomes the target document of the
                // redirect.
                if (resp != null && !String.IsNullOrEmpty(resp.CreatedAmendmentUniqueIdentifier))
                {
                    Dictionary<String, Object> param = new Dictionary<string, object>();
                    param.Add("DocUniqueIdentifier", resp.CreatedAmendmentUniqueIdentifier);
                    String curUrl = prevCtxUrl;
                    // Any "Messages" parameter is removed from the return URL so that old panel
                    // messages are not shown again, for example "/a/b?x=1&Messages=m" becomes
                    // "/a/b?x=1". A URL with no "?" or starting with "?" is kept unchanged because
                    // idx must be above 0.
                    int idx = curUrl.IndexOf("?");
                    if (idx > 0)
                    {
                        String root = curUrl.Substring(0, idx);
                        var query = HttpUtility.ParseQueryString(curUrl.Substring(idx));
                        query.Remove("Messages");
                        curUrl = string.Format("{0}?{1}", root, query.ToString());
                    }
                    param.Add("prevCtxUrl", curUrl);
                    param.Add("prevCtxLbl",prevCtxLbl);
                    // The redirect to the Amendment action of ProcedureEdit in the Tendering area
                    // is written into the response instead of being returned as an ActionResult.
                    using (var writer = CreateHtmlTextWriter())
                    {
                        this.WriteRedirectToAction(writer, "Tendering", "ProcedureEdit", "Amendment", param, false);
                    }
                }

                // This check is separate from the success check, so a response carrying both an
                // identifier and an error code writes the redirect and also shows the warning. The
                // warning text is the global sentence for the code, with the default text given by
                // the service.
                if (resp != null && !String.IsNullOrEmpty(resp.ErrorMessageCode))
                {
                    String str = this.GetGlobalSentenceValue(resp.ErrorMessageCode, resp.ErrorMessageDefault);
                    //ADD ERROR MESSAGE
                    AddMessageToPanel(MessageType.Warning, str);
                    return new EmptyResult();
                }

                // Both branches return an empty result, because the page's output comes from the
                // written redirect or the panel messages.
                return new EmptyResult();
            }
        }

        


    }

    #endregion ProcedureDocumentController

    
}
