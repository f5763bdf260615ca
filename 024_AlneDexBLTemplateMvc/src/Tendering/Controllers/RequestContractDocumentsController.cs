/*
 * Handles the server-side events of the contract documents form for a procedure request, or for an
 * amendment of it, through overrides of a generated base controller. Most handlers call a
 * tendering or documents service, copy the results into the contract document list under
 * Model.DocumentList, write refreshed fragments through the writer returned by
 * CreateHtmlTextWriter, and return an EmptyResult. The remove, upload and company-document
 * handlers first reload the request state and stop when it is ChangeRequested and no amendment is
 * loaded. Handlers that change the list then call UpdateAllDocumentsToSign, which rebuilds the
 * semicolon-separated SignAllDocumentIds, and UpdateDocClassifDescriptions, which fills in
 * classification texts. Many handlers end in RefreshContractDocuments, which re-initializes and
 * renders the document list field set.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class RequestContractDocumentsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestContractDocumentsControllerGenerated
    {

        /// <summary>
        /// This method is executed before the Element initialization method
        /// </summary>
        public override void InitializeContractDocumentsContractDocumentsFieldElement()
        {
            // SignAllDocumentIds is rebuilt from the current document list before the base
            // initialization builds this element, so the element starts from the list as it now
            // stands.
            UpdateAllDocumentsToSign();
            base.InitializeContractDocumentsContractDocumentsFieldElement();
        }


        /// <summary>
        /// Event handler for Init ActionType on RequestContractDocuments Form.
        /// </summary>
        protected override void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitRequestContractDocumentsModelRequestMessage req)
        {
            // The base fills the rest of the request first; the lines below only set
            // ProcedureRequestUID.
            base.FillInitModelRequestMessage(req);

            // The amendment UID is checked after the index UID, so when both are set the amendment
            // UID wins.
            if (IndexProcedureRequestUID != null)
            {
                req.ProcedureRequestUID = IndexProcedureRequestUID;
            }

            if (AmendmentProcedureRequestUID != null)
            {
                req.ProcedureRequestUID = AmendmentProcedureRequestUID;
            }
        }

        /// <summary>
        /// Event handler for Index ActionType on RequestContractDocuments Form.
        /// </summary>
        protected override ActionResult IndexInternal()
        {
            // The Index action carries the procedure request UID, which is copied into the model
            // so later postbacks and service calls can use Model.ProcedureRequestUID.
            Model.ProcedureRequestUID.Value = IndexProcedureRequestUID;
            return base.IndexInternal();
        }

        /// <summary>
        /// Event handler for Amendment ActionType on RequestContractDocuments Form.
        /// </summary>
        protected override ActionResult AmendmentInternal()
        {
            // The Amendment action carries both identifiers; later handlers read them from
            // Model.ProcedureRequestUID and Model.RequestAmendmentUID.
            Model.ProcedureRequestUID.Value = AmendmentProcedureRequestUID;
            Model.RequestAmendmentUID.Value = AmendmentRequestAmendmentUID;
            return base.AmendmentInternal();
        }

        /// <summary>
        /// Event handler for ChargeForProcedureChanged method on RequestContractDocuments Form
        /// </summary>
        protected override ActionResult ChargeForProcedureChangedInternal()
        {
            // The response stays null if the service call throws before assignment; the success
            // check below covers that case.
            Services.Contracts.Tendering.ContractDocumentsChangeBooleanValueResponseMessage resp = null;
            using (var serviceClient = new Services.Contracts.Tendering.TenderingServiceClient())
            {
                Services.Contracts.Tendering.ContractDocumentsChangeBooleanValueRequestMessage req = new Services.Contracts.Tendering.ContractDocumentsChangeBooleanValueRequestMessage(this.CurrentUserContext);
                req.ProcedureRequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier.Value;

                // When no amendment is loaded, an empty string is sent as the amendment
                // identifier, and IsAmendment below is set from the perspective, not from this
                // value.
                req.RequestAmendmentUniqueIdentifier = Model.CurrentAmendment == null || !Model.CurrentAmendment.HasValue ? string.Empty : Model.CurrentAmendment.Value.UniqueIdentifier.Value;

                req.IsAmendment = Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum.Amendment;

                // The new paid flag for the whole document list comes from the value posted with
                // the event.
                req.DocumentListIsPaid = ChargeForProcedureChangedValue;
                req.ChangeType = AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentBooleanChangeTypeDataContract.ChargeForProcedure;

                resp = serviceClient.ContractDocumentsChangeBooleanValue(req);
            }
            // Local state changes only after the service reports success; on failure the tables
            // are still rendered below, showing the unchanged model.
            if (resp != null && resp.Success)
            {
                // The list-level paid flag and version number are set from the posted value and
                // the server's new version, so the next change is sent with the current version.
                Model.DocumentList.Value.IsPaid.Value = ChargeForProcedureChangedValue;
                Model.DocumentList.Value.VersionNumber.Value = resp.ContractDocListVersionNumber;

                // The server returns the documents whose flags it changed as a side effect; each
                // is matched to the local node by Id and its amendment, paid, public, version and
                // signature values are copied over.
                if (resp.ContractDocumentsToUpdate != null && resp.ContractDocumentsToUpdate.Count > 0)
                {
                    foreach (var cDocRefresh in resp.ContractDocumentsToUpdate.Items)
                    {
                        // SingleOrDefault returns null for an Id that is not in the local list,
                        // and that entry is skipped; two local nodes with the same Id would make
                        // it throw.
                        var doc = Model.DocumentList.Value.ContractDocuments.Value.SingleOrDefault(obj => obj.Value.Id.Value == cDocRefresh.Id);
                        if (doc == null)
                            continue;

                        doc.Value.ChangedOnAmendment.Value = cDocRefresh.ChangedOnAmendment;
                        doc.Value.IsPaid.Value           = cDocRefresh.IsPaid;
                        doc.Value.IsPublic.Value         = cDocRefresh.IsPublic;
                        doc.Value.VersionNumber.Value    = cDocRefresh.VersionNumber;
                        doc.Value.Signatures.Value       = cDocRefresh.Signatures;
                    }
                }
            }

            // Both the charging options table and the document grid are re-initialized from the
            // updated model and then rendered into one response, because the change affects both
            // areas.
            InitializeChargingOptionsP2GenTableChargingOptionsElement();
            InitializeGridDocumentListElement();
            using (var w = CreateHtmlTextWriter())
            {
                _fdsChargingOptionsP2GenTblTableChargingOptions.Render(w);
                _grdGridDocumentList.Render(w);
            }
            return new EmptyResult(); ;
        }

        /// <summary>
        /// Event handler for DocumentIsPublicChanged method on RequestContractDocuments Form
        /// </summary>
        protected override ActionResult DocumentIsPublicChangedInternal()
        {
            // The public flag change is made through the model's MakeDocumentPublic with the
            // current user context, then only the document list field set is re-rendered.
            Model.MakeDocumentPublic(DocumentIsPublicChangedContractDocumentId.Value, this.CurrentUserContext);
            return RefreshContractDocuments();
        }

        /// <summary>
        /// Event handler for ChargeForDocumentChanged method on RequestContractDocuments Form
        /// </summary>
        protected override ActionResult ChargeForDocumentChangedInternal()
        {
            // Same request as the procedure-level handler, but the change type is
            // ChargeForDocument and the target is the single document whose Id was posted.
            Services.Contracts.Tendering.ContractDocumentsChangeBooleanValueResponseMessage resp = null;
            using (var serviceClient = new Services.Contracts.Tendering.TenderingServiceClient())
            {
                Services.Contracts.Tendering.ContractDocumentsChangeBooleanValueRequestMessage req = new Services.Contracts.Tendering.ContractDocumentsChangeBooleanValueRequestMessage(this.CurrentUserContext);
                req.ProcedureRequestUniqueIdentifier = Model.CurrentRequest.Value.UniqueIdentifier.Value;

                // The amendment identifier is empty when the amendment node is missing or holds no
                // value.
                req.RequestAmendmentUniqueIdentifier = Model.CurrentAmendment == null || Model.CurrentAmendment.Value == null ? string.Empty : Model.CurrentAmendment.Value.UniqueIdentifier.Value;

                req.IsAmendment = Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum.Amendment;

                req.ContractDocumentId = ChargeForDocumentChangedContractDocumentId.Value;
                req.ChangeType = AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentBooleanChangeTypeDataContract.ChargeForDocument;

                resp = serviceClient.ContractDocumentsChangeBooleanValue(req);
            }
            // On success only the list version is updated at list level; the list-level paid flag
            // is left as it was.
            if (resp != null && resp.Success)
            {
                Model.DocumentList.Value.VersionNumber.Value = resp.ContractDocListVersionNumber;

                // Affected documents are refreshed by Id; unlike the procedure-level handler,
                // IsPublic is not copied here.
                if (resp.ContractDocumentsToUpdate != null && resp.ContractDocumentsToUpdate.Count > 0)
                {
                    foreach (var cDocRefresh in resp.ContractDocumentsToUpdate.Items)
                    {
                        var doc = Model.DocumentList.Value.ContractDocuments.Value.SingleOrDefault(obj => obj.Value.Id.Value == cDocRefresh.Id);
                        if (doc == null)
                            continue;

                        doc.Value.ChangedOnAmendment.Value = cDocRefresh.ChangedOnAmendment;
                        doc.Value.IsPaid.Value = cDocRefresh.IsPaid;
                        doc.Value.VersionNumber.Value = cDocRefresh.VersionNumber;
                        doc.Value.Signatures.Value = cDocRefresh.Signatures;
                    }
                }
            }

            // Only the document list field set is re-rendered; the charging options table is left
            // untouched.
            return RefreshContractDocuments(); 
        }

        /// <summary>
        /// Event handler for RemoveDocuments method on RequestContractDocuments Form
        /// </summary>
        protected override ActionResult RemoveDocumentsInternal()
        {
            // First we must check the procedure and amendment current status to ensure
            // that performing this action is available.
            // Because of asynchronicity we need another query to reload that data.
            using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                // The request is reloaded from the service by its unique identifier so the check
                // below uses the current server state rather than the state held in the model.
                var qry = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                qry.UniqueIdentifier = this.Model.CurrentRequest.Value.UniqueIdentifier.Value;

                // If the query returns nothing, the check is skipped and removal goes ahead.
                var qryResp = serviceClient.GetProcedureRequestByUniqueIdentifier(qry);
                if (qryResp != null && qryResp.QueryResult != null)
                {
                    //If is not the amendment case, verify if procedure is edit able.
                    if (qryResp.QueryResult.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.ChangeRequested
                        && this.Model.CurrentAmendment.Value == null)
                    {
                        // Removal is blocked only when the request is in ChangeRequested state and
                        // no amendment is loaded; in the amendment perspective the same state
                        // still allows removal.
                        AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsInvalidState);
                        return new EmptyResult();
                    }
                }
            }


            // At least one selected document is needed; otherwise a selection error is shown and
            // the list is rendered unchanged.
            if (Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.ChildNodesCount > 0)
            {
                // The selected node values are contract document Ids, collected into a plain list
                // for the request message.
                Fenlalio.CommonLibrary.Collections.CustomList<long> idsToRemove = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                foreach (Int64ValueNode node in Model.SelectedDocs.Value)
                {
                    idsToRemove.Add(node.Value.Value);
                }

                

                
                bool success = false;
                using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {

                    var req = new AlneDex.BLTemplate.Services.Contracts.Tendering.RemoveContractDocumentsRequestMessage(this.CurrentUserContext);
                    // The message carries the Ids and both identifiers from the model, and the
                    // amendment flag from the current perspective.
                    req.DocumentIds = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(idsToRemove);
                    req.IsRequestAmendment = Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum.Amendment;
                    req.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
                    req.RequestAmendmentUniqueIdentifier = Model.RequestAmendmentUID.Value;
                    var resp = serviceClient.RemoveContractDocuments(req);
                    // The response is read without a null check, so a null response from the
                    // client would throw here.
                    success = resp.Success;
                    if (success)
                    {
                        // The server returns which documents were actually deleted, and only those
                        // leave the local list.
                        if (resp.ContractDocumentsToRemove != null)
                        {
                            //Remove documents that was deleted.
                            foreach (long contractDocumentId in resp.ContractDocumentsToRemove.Items)
                            {
                                //search in the local documents list and deletes
                                var doc = Model.DocumentList.Value.ContractDocuments.Value.Single(obj => obj.Value.Id.Value == contractDocumentId);
                                // Single requires exactly one local node with that Id; a returned
                                // Id that is missing locally, or present twice, makes it throw.
                                Model.DocumentList.Value.ContractDocuments.Value.RemoveChildNode(doc);
                            }
                        }

                        // Documents the server changed rather than deleted are replaced with
                        // freshly transformed values, then their classification descriptions are
                        // reloaded.
                        if (resp.ContractDocumentsToRefresh != null)
                        {
                            List<ContractDocumentModelValueNode> UpdatedDocs = new List<ContractDocumentModelValueNode>();
                            foreach (var documentContract in resp.ContractDocumentsToRefresh.Items)
                            {
                                var doc = Model.DocumentList.Value.ContractDocuments.Value.Single(obj => obj.Value.Id.Value == documentContract.Id);

                                // The whole node value is replaced, so any client-only data on it,
                                // such as the classification description, is lost until
                                // UpdateDocClassifDescriptions restores it.
                                doc.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, documentContract);
                                UpdatedDocs.Add(doc);
                            }


                            // The adapter result carries only the classification identifier, which
                            // is why the description lookup is needed right after the replacement.
                            this.UpdateDocClassifDescriptions(UpdatedDocs);

                        }
                    }
                }

                

                // The sign-all list and the selection cleanup run whether or not the service call
                // succeeded, so a failed removal still clears the selection.
                UpdateAllDocumentsToSign();
                //clean selected id's
                Model.SelectedDocs.Value.ClearChildNodes();
            }
            else
            {
                // Reached only when nothing is selected.
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.DocumentSelectionValidation);
            }


            // Every path except the early state-check return re-renders the document list.
            return RefreshContractDocuments();
        }

        /// <summary>
        /// Event handler for OnDocumentsUploaded method on RequestContractDocuments Form
        /// </summary>
        protected override ActionResult OnDocumentsUploadedInternal()
        {
            //Verify if procedure is edit able.
            using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                // Same state check as removal: a request in ChangeRequested state can only take
                // new documents through an amendment.
                var qry = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                qry.UniqueIdentifier = this.Model.CurrentRequest.Value.UniqueIdentifier.Value;

                var qryResp = serviceClient.GetProcedureRequestByUniqueIdentifier(qry);
                if (qryResp != null && qryResp.QueryResult != null)
                {
                    if (qryResp.QueryResult.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.ChangeRequested
                        && this.Model.CurrentAmendment.Value == null)
                    {
                        AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsInvalidState);
                        return new EmptyResult();
                    }
                }
            }


            // Gets model data...
            DocumentUploaderModel uploaderModel = null;
            DocumentAlternateUploadModel alternateModel = null;
            // The popup that uploaded the files stores its model under the key passed with the
            // event; it can be either an uploader model or an alternate upload model.
            MVCInstanceModelBase instanceModel = GetModelInstance<MVCInstanceModelBase>(OnDocumentsUploadedPopupModelKey);
            bool isError = false;

            // The message defaults to the plain upload success text and is replaced below by the
            // uploader's sign-and-upload message when that popup was used.
            string finalMessage = CommonLibrarySentences.DocumentsMessages.DocumentUploadFileSuccess;

            // Outside Draft state, uploads are allowed only from the amendment perspective; the
            // error goes to Messages and nothing is rendered.
            if (Model.CurrentRequest.Value.BaseState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.Draft && Model.CurrentPerspective != RequestContractDocumentsPerspectiveEnum.Amendment)
            {
                finalMessage = CommonLibrarySentences.DocumentsMessages.ErrorUploadDocAfterPublishRequest;
                this.Messages.Add(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    Text = finalMessage
                });

                return new EmptyResult();
            }

            // Only the uploader model produces a message and an error flag through DocHelper; the
            // alternate model keeps the default success text.
            if (instanceModel is DocumentUploaderModel)
            {
                uploaderModel = (DocumentUploaderModel)instanceModel;
                finalMessage = DocHelper.GetDocumentSignAndUploadMessage(uploaderModel, out isError);
            }

            if (instanceModel is DocumentAlternateUploadModel)
            {
                alternateModel = (DocumentAlternateUploadModel)instanceModel;
            }

            // The contract document list and the company document list are created empty when
            // missing, so the adds below have a target.
            if (!Model.DocumentList.Value.ContractDocuments.HasValue)
            {
                Model.DocumentList.Value.ContractDocuments.Value = new NodeBase<ContractDocumentModelValueNode>();
            }

            if (!Model.CompanyDocuments.HasValue)
            {
                Model.CompanyDocuments.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            }

            CustomList<ContractDocumentDataContract> docsToAdd = new CustomList<ContractDocumentDataContract>();
            CustomList<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode> docsToAddLocal = new CustomList<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            // Documents are taken from whichever popup model was found; the uploader wins when it
            // is present.
            if (uploaderModel != null)
            {
                docsToAddLocal.AddRange(uploaderModel.DocumentList.Value);
            }
            else
            {
                docsToAddLocal.AddRange(alternateModel.Documents.Value);
            }

            // Convert to entities and add to local documents list
            foreach (var docAux in docsToAddLocal)
            {
                //This is necessary to be refreshed in TreeModel in UI
                Model.CompanyDocuments.Value.AddChildNode(docAux);

                // Each uploaded document becomes a new contract document whose DocumentId and
                // OriginalDocumentId are both the uploaded document's Id, with the paid and public
                // flags off. The signature count is the number of signature child nodes, for
                // example 2 when the upload carries two signatures, and 0 when it has none.
                ContractDocumentModel doc = new ContractDocumentModel();
                doc.DocumentId.Value = docAux.Value.Id.Value;
                doc.OriginalDocumentId.Value = docAux.Value.Id.Value;
                doc.DocumentFileId.Value = docAux.Value.FileId.Value;
                doc.DocumentName.Value = docAux.Value.Name.Value;
                doc.DocumentDescription.Value = docAux.Value.Description.Value;
                doc.IsPaid.Value = false;
                doc.IsPublic.Value = false;
                if (docAux.Value.Signatures.HasValue)
                    doc.Signatures.Value = docAux.Value.Signatures.Value.ChildNodesCount;
                else
                    doc.Signatures.Value = 0;
                doc.DocClassificationUI.Value = docAux.Value.DocClassificationUI.Value;

                // The model is converted to a data contract so the whole batch is sent in one
                // AddContractDocuments call.
                docsToAdd.Add(AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(doc));
            }

            // Send to server
            bool wasAdded = false;
            // The server's response is turned into nodes right away; they are only added locally
            // when Success is true.
            ContractDocumentModelValueNodeCollectionValueNode addedContractDocNode = new ContractDocumentModelValueNodeCollectionValueNode();
            using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                var req = new AlneDex.BLTemplate.Services.Contracts.Tendering.AddContractDocumentsRequestMessage(this.CurrentUserContext);
                req.ContractDocumentsToAdd = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentDataContract>(docsToAdd);
                req.IsRequestAmendment = Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum.Amendment;
                req.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
                req.RequestAmendmentUniqueIdentifier = Model.RequestAmendmentUID.Value;
                var resp = serviceClient.AddContractDocuments(req);
                // The returned contract documents carry the server-assigned Ids, which
                // MakeDocumentPublic below relies on.
                addedContractDocNode.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.AddedContractDocuments);
                wasAdded = resp.Success;
            }

            if (wasAdded)
            {
                //Add documents that was added.
                List<ContractDocumentModelValueNode> addedDocs = new List<ContractDocumentModelValueNode>();
                // Nodes are added in the order the server returned them, and the same nodes are
                // gathered for the classification lookup.
                foreach (var doc in addedContractDocNode.Value)
                {
                    Model.DocumentList.Value.ContractDocuments.Value.AddChildNode(doc);
                    addedDocs.Add(doc);

                    // Make ppi procurement documents public for now.
                    if (Model.PPIMarketCode.Value.Equals("GovCo"))
                    {
                        // When the model's PPIMarketCode equals "GovCo", each added document is
                        // made public right after it is added, with one call per document.
                        this.Model.MakeDocumentPublic(doc.Value.Id.Value.Value, this.CurrentUserContext);
                    }
                }

                // Descriptions are looked up only for the newly added nodes, not the whole list.
                this.UpdateDocClassifDescriptions(addedDocs);
            }

            // This runs even when the add failed, so SignAllDocumentIds always matches the local
            // list after an upload.
            UpdateAllDocumentsToSign();

            // The message type follows the error flag from DocHelper, which is never set when the
            // alternate popup was used.
            if (isError)
            {
                Messages.Add(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    Text = finalMessage
                });
            }
            else
            {
                Messages.Add(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success,
                    Text = finalMessage
                });
            }

            return RefreshContractDocuments();
        }

        /// <summary>
        /// Event handler for OnCompanyDocsAdded method on RequestContractDocuments Form
        /// </summary>
        protected override ActionResult OnCompanyDocsAddedInternal()
        {
            //Verify if procedure is edit able.
            using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                // Same state check as removal and upload, done before the selected company
                // documents are read.
                var qry = new AlneDex.Services.Marketplace.Contracts.Tendering.GetProcedureRequestByUniqueIdentifierRequestMessage(this.CurrentUserContext);
                qry.UniqueIdentifier = this.Model.CurrentRequest.Value.UniqueIdentifier.Value;

                var qryResp = serviceClient.GetProcedureRequestByUniqueIdentifier(qry);
                if (qryResp != null && qryResp.QueryResult != null)
                {
                    if (qryResp.QueryResult.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestStateDataContract.ChangeRequested
                        && this.Model.CurrentAmendment.Value == null)
                    {
                        AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsInvalidState);
                        return new EmptyResult();
                    }
                }
            }

            // Gets model data...
            Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectCompanyDocsModel selectedCompanyDocsModel = GetModelInstance<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SelectCompanyDocsModel>(OnCompanyDocsAddedPopupModelKey);

            // With no popup model, nothing is rendered and no message is shown.
            if (selectedCompanyDocsModel != null)
            {
                // A model without a selected documents node returns an empty result below without
                // refreshing the list.
                if (selectedCompanyDocsModel.SelectedDocs.HasValue)
                {
                    CustomList<ContractDocumentDataContract> docsToAdd = new CustomList<ContractDocumentDataContract>();

                    // Records that at least one selected document was already in the contract
                    // list, so a warning can be shown after any valid ones are added.
                    bool documentAlreadyAdded = false;

                    if (selectedCompanyDocsModel.SelectedDocs.Value.ChildNodesCount > 0)
                    {

                        // Convert to entities and add to local documents list
                        foreach (var node in selectedCompanyDocsModel.SelectedDocs.Value.ChildNodes)
                        {
                            // Each selected value is a company document Id, resolved against the
                            // company documents the popup loaded; Ids not found there are ignored.
                            Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode documentToAdd = selectedCompanyDocsModel.CompanyDocuments.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == node.Value);
                            if (documentToAdd != null)
                            {
                                // A company document counts as already added when a local contract
                                // document has it as OriginalDocumentId; unlike the upload path,
                                // DocumentId is not set on the new model here.
                                if (Model.DocumentList.Value.ContractDocuments.Value.SingleOrDefault(obj => obj.Value.OriginalDocumentId.Value == documentToAdd.Value.Id.Value) == null)
                                {

                                    ContractDocumentModel doc = new ContractDocumentModel();
                                    doc.DocumentFileId.Value = documentToAdd.Value.FileId.Value;
                                    doc.OriginalDocumentId.Value = documentToAdd.Value.Id.Value;
                                    doc.DocumentName.Value = documentToAdd.Value.Name.Value;
                                    doc.DocumentDescription.Value = documentToAdd.Value.Description.Value;
                                    doc.IsPaid.Value = false;
                                    doc.IsPublic.Value = false;
                                    // The signature count is copied as the number of signature
                                    // nodes, 0 when the document has none.
                                    if (documentToAdd.Value.Signatures.HasValue)
                                        doc.Signatures.Value = documentToAdd.Value.Signatures.Value.ChildNodesCount;
                                    else
                                        doc.Signatures.Value = 0;
                                    doc.DocClassificationUI.Value = documentToAdd.Value.DocClassificationUI.Value;
                                    docsToAdd.Add(AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(doc));
                                }
                                else
                                {
                                    // Duplicates are not sent to the server; only the flag is set.
                                    documentAlreadyAdded = true;
                                }

                            }
                        }
                    }



                    // The service is called only when at least one selected document is new; if
                    // every selection was a duplicate, only the warning below is shown.
                    if (docsToAdd.Count() > 0)
                    {
                        bool wasAdded = false;
                        ContractDocumentModelValueNodeCollectionValueNode addedContractDocNode = new ContractDocumentModelValueNodeCollectionValueNode();
                        if (docsToAdd.Count > 0)
                        {
                            using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                            {
                                var req = new AlneDex.BLTemplate.Services.Contracts.Tendering.AddContractDocumentsRequestMessage(this.CurrentUserContext);
                                req.IsRequestAmendment = Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum.Amendment;
                                req.ProcedureRequestUniqueIdentifer = Model.ProcedureRequestUID.Value;
                                req.RequestAmendmentUniqueIdentifier = Model.RequestAmendmentUID.Value;
                                req.ContractDocumentsToAdd = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentDataContract>(docsToAdd);
                                var resp = serviceClient.AddContractDocuments(req);
                                addedContractDocNode.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, resp.AddedContractDocuments);
                                // Success decides whether the returned documents are added
                                // locally.
                                wasAdded = resp.Success;
                                
                            }
                        }
                        else
                        {
                            AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnCompanyDocsAddedDocValidation);

                            return new EmptyResult();
                        }

                        if (wasAdded)
                        {
                            //Add documents that was added.
                            List<ContractDocumentModelValueNode> addedDocs = new List<ContractDocumentModelValueNode>();
                            // Added documents join the local list, and when PPIMarketCode equals
                            // "GovCo" each is made public with its own call.
                            foreach (var doc in addedContractDocNode.Value)
                            {
                                Model.DocumentList.Value.ContractDocuments.Value.AddChildNode(doc);
                                addedDocs.Add(doc);

                                // Make ppi procurement documents public for now.
                                if (Model.PPIMarketCode.Value.Equals("GovCo"))
                                {
                                    this.Model.MakeDocumentPublic(doc.Value.Id.Value.Value, this.CurrentUserContext);
                                }

                            }

                            this.UpdateDocClassifDescriptions(addedDocs);

                            // The success message is shown only after the server accepted the
                            // batch.
                            AddMessageToPanel(MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnCompanyDocsSuccessfully);


                        }

                    }
                    // The already-added warning is shown alongside any success message; for
                    // example, with three selected documents of which one is already listed, two
                    // are sent and both messages appear.
                    if (selectedCompanyDocsModel.SelectedDocs.Value.ChildNodesCount > 0)
                    {
                        if (documentAlreadyAdded)
                        {
                            AddMessageToPanel(MessageType.Error, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnCompanyDocsAllReadyAddedDocValidation);
                        }
                    }

                    // The sign-all list is rebuilt from the local list whether or not anything was
                    // added.
                    UpdateAllDocumentsToSign();



                    return RefreshContractDocuments();
                }
                else
                {
                    // Reached when the popup model has no selected documents node; nothing is
                    // rendered.
                    return new EmptyResult();
                }
            }
            return new EmptyResult(); ;
        }

        /// <summary>
        /// Event handler for UndoCancel method on RequestContractDocuments Form
        /// </summary>
        protected override ActionResult UndoCancelInternal()
        {
            // Undo applies to a document cancelled within the amendment, so only the amendment
            // identifier and the document Id are sent.
            bool undoCancelSuccess = false;
            using (var serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {

                var req = new AlneDex.BLTemplate.Services.Contracts.Tendering.UndoCancelContractDocumentAmendmentRequestMessage(this.CurrentUserContext);
                req.ContractDocumentId = UndoCancelContractDocumentId.Value;
                req.RequestAmendmentUniqueIdentifier = Model.RequestAmendmentUID.Value;

                var resp = serviceClient.UndoCancelContractDocumentAmendment(req);
                // The response is read without a null check.
                undoCancelSuccess = resp.Success;
            }

            if (undoCancelSuccess)
            {
                // Single requires the posted Id to exist exactly once in the local list; only the
                // cancellation flag is reset, and other values stay as they were.
                var doc = Model.DocumentList.Value.ContractDocuments.Value.Single(obj => obj.Value.Id.Value == UndoCancelContractDocumentId.Value);
                doc.Value.CancelledOnAmendment.Value = false;

                return RefreshContractDocuments();
            }
            // On failure nothing is rendered and no message is added.
            return new EmptyResult();
        }

        protected override ActionResult RefreshContractsInternal()
        {
            // Collects every refreshed node for one classification lookup at the end.
            List<ContractDocumentModelValueNode> docsToRefresh = new List<ContractDocumentModelValueNode>();

            // Each document takes two service calls, one per client, so the cost grows with the
            // number of documents in the list.
            foreach (var doc in Model.DocumentList.Value.ContractDocuments.Value)
            {
                // The contract document is reloaded by its Id; its original document supplies the
                // file id, name, description and classification, and its own value supplies the
                // signature count.
                using (var serviceClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                {

                    var qry = new AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentGetByIdRequestMessage(this.CurrentUserContext);
                    // Id.Value.Value reads the underlying number directly, so every local contract
                    // document needs an Id at this point.
                    qry.Id = doc.Value.Id.Value.Value;
                    var qryResp = serviceClient.ContractDocumentGetById(qry);

                    if (qryResp != null && qryResp.QueryResult != null)
                    {
                        var docRefreshed = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(null, qryResp.QueryResult);
                        doc.Value.OriginalDocumentAux.Value = docRefreshed.OriginalDocumentAux.Value;
                        doc.Value.DocumentFileId.Value = docRefreshed.OriginalDocumentAux.Value.FileId.Value;
                        doc.Value.DocumentName.Value = docRefreshed.OriginalDocumentAux.Value.Name.Value;
                        doc.Value.DocumentDescription.Value = docRefreshed.OriginalDocumentAux.Value.Description.Value;
                        doc.Value.Signatures.Value = docRefreshed.Signatures.Value;
                        doc.Value.DocClassificationUI.Value = docRefreshed.OriginalDocumentAux.Value.DocClassificationUI.Value;
                    }

                }


                // The underlying document is then fetched by DocumentId from the documents
                // service.
                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {

                    var qry = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentGetByIdRequestMessage(this.CurrentUserContext);
                    qry.Id = doc.Value.DocumentId.Value.Value;
                    var qryResp = serviceClient.DocumentGetById(qry);

                    //Only update description. Signatures are update on transformation. Name is the filename in the storage system.
                    if (qryResp != null && qryResp.QueryResult != null &&
                        qryResp.QueryResult.Signatures != null && qryResp.QueryResult.Signatures.ExistingEntities != null)
                    {
                        // The description is overwritten only when the fetched document's
                        // signature data exists; otherwise the value from the contract document
                        // query stays.
                        doc.Value.DocumentDescription.Value = qryResp.QueryResult.Description;
                    }

                }

                docsToRefresh.Add(doc);
            }


            // The classification descriptions are reloaded for all documents, since the refresh
            // above may have changed their classification identifiers.
            UpdateDocClassifDescriptions(docsToRefresh);
            // The success message is added after the loop regardless of whether any individual
            // query returned data.
            AddMessageToPanel(MessageType.Success, AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.RequestContractDocumentsOnDocumentsSavedSuccess);


            // The grid is rendered here, and the document list field set is rendered again by
            // RefreshContractDocuments, so both go into the response.
            InitializeGridDocumentListElement();
            using (var w = CreateHtmlTextWriter())
            {
                _grdGridDocumentList.Render(w);
            }

            return RefreshContractDocuments();
        }

        protected override ActionResult DownloadFileInternal()
        {
            MessageType messageType = MessageType.Success;
            string message = null;

            // DocHelper decides whether the document can be downloaded and, if not, supplies the
            // message type and text shown instead.
            if (DocHelper.DocumentAvailableWithMessage(this.DownloadFileDocumentId, null, out messageType, out message, false, false))
            {
                using (HtmlTextWriter w = CreateHtmlTextWriter())
                {
                    // The download is started by writing a redirect to the file retrieval URL for
                    // the document.
                    WriteRedirectToUrl(w, ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value, false, false, null), true, false, false);

                }

            }
            else
            {
                this.AddMessageToPanel(messageType, message);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Shared by most handlers: it rebuilds the document list field set from the current model,
        /// writes it to the response, and returns an empty MVC result because the HTML has already
        /// been written.
        /// </summary>
        public ActionResult RefreshContractDocuments()
        {
            InitializeDocumentListP2GenElement();

            using (HtmlTextWriter w = CreateHtmlTextWriter())
            {
                _fdsDocumentListP2Gen.Render(w);
            }

            return new EmptyResult();
        }

        protected override ActionResult UpdateToSignContractDocumentInternal()
        {
            // First requires a local contract document with the posted Id and throws otherwise;
            // the chosen document's DocumentId, not its contract document Id, becomes the single
            // id to sign.
            var cDoc = Model.DocumentList.Value.ContractDocuments.Value.ChildNodes.First(o => o.Value.Id.Value == UpdateToSignContractDocumentDocumentId);
            Model.SignDocumentIds.Value = cDoc.Value.DocumentId.Value.Value.ToString();

            return new EmptyResult();
        }

        protected override ActionResult OnDocumentsSignedInternal()
        {
            // The signing popup stores its uploader model under the key passed with the callback.
            var instanceModel = GetModelInstance<DocumentUploaderModel>(OnDocumentsSignedPopupModelKey);

            CustomList<long> documentsIds = new CustomList<long>();
            // Only when the popup returned documents are they reloaded from the documents service
            // to pick up new signatures.
            if (instanceModel.DocumentList != null)
            {
                foreach (var item in instanceModel.DocumentList.Value)
                {
                    documentsIds.Add(item.Value.Id.Value.Value);
                }

                using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
                {
                    var req = new Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsByIdRequestMessage(this.CurrentUserContext);
                    // All signed documents are fetched in one call by their Ids.
                    req.IdList = new EntityIdListDataRecord(documentsIds);

                    var resp = serviceClient.GetDocumentsById(req);

                    // The response and its QueryResult are used without a null check.
                    foreach (var documentDataContract in resp.QueryResult.Items)
                    {
                        var documentModelV2 = DocumentsModelsAdapter.Transform(null, documentDataContract);

                        // Each fetched document replaces OriginalDocumentAux of the first local
                        // contract document with the same DocumentId; the break stops at that
                        // first match, so a second contract document sharing the DocumentId keeps
                        // its old value.
                        foreach (var contractDocumentModelValueNode in Model.DocumentList.Value.ContractDocuments.Value.ChildNodes)
                        {
                            if (contractDocumentModelValueNode.Value.DocumentId.HasValue)
                            {
                                var docValue = contractDocumentModelValueNode.Value.DocumentId.Value;
                                if (docValue.Value == documentModelV2.Id.Value.Value)
                                {
                                    contractDocumentModelValueNode.Value.OriginalDocumentAux.Value = documentModelV2;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            bool isError = false;
            // The message and its type come from DocHelper's reading of the popup model and are
            // shown even when no documents came back.
            var finalMessage = DocHelper.GetDocumentSignErrorMessage(instanceModel, out isError);

            if (isError)
            {
                AddMessageToPanel(MessageType.Error, finalMessage);
            }
            else
            {
                AddMessageToPanel(MessageType.Success, finalMessage);
            }
            // Only the grid is rendered, since signing changes signature data shown there.
            InitializeGridDocumentListElement();
            using (var w = CreateHtmlTextWriter())
            {
                _grdGridDocumentList.Render(w);
            }
            return new EmptyResult();
        }

        private void UpdateAllDocumentsToSign()
        {

            // Builds a semicolon-separated list of every local document's DocumentId; for
            // DocumentIds 10, 12 and 15 the result is "10;12;15".
            StringBuilder sbar = new StringBuilder();

            // A missing or empty list leaves the builder empty, so SignAllDocumentIds is cleared
            // to an empty string.
            if (this.Model.DocumentList.Value.ContractDocuments.HasValue
                && this.Model.DocumentList.Value.ContractDocuments.Value.Count() > 0)
            {

                bool first = true;
                foreach (var v in this.Model.DocumentList.Value.ContractDocuments.Value)
                {
                    // The first id is written without a separator and every later one is preceded
                    // by ";", so there is no leading or trailing separator.
                    if (first)
                    {
                        sbar.Append(v.Value.DocumentId.Value.ToString());
                        first = false;
                    }
                    else
                    {
                        sbar.Append(";");
                        sbar.Append(v.Value.DocumentId.Value.ToString());
                    }
                }
            }


            // The value is always assigned, so a stale list never survives a rebuild.
            Model.SignAllDocumentIds.Value = sbar.ToString();
        }

        protected override ActionResult SignSelectedDocumentsInternal()
        {
            // Signing needs at least one selected document; otherwise a selection error is shown.
            if (Model.SelectedDocs.HasValue && Model.SelectedDocs.Value.ChildNodesCount > 0)
            {
                // Two forms of the same DocumentIds are built: a list for the availability check
                // and a semicolon-separated string for the popup.
                Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> memoryOnlySelectedDocsIds = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();

                StringBuilder sbar = new StringBuilder();
                bool first = true;
                foreach (var node in Model.SelectedDocs.Value)
                {
                    // Selected values are contract document Ids; a selection with no matching
                    // local document is skipped and adds nothing to either form.
                    var doc = Model.DocumentList.Value.ContractDocuments.Value.SingleOrDefault(obj => obj.Value.Id.Value == node.Value);

                    if (doc != null)
                    {
                        // For selected contract documents whose DocumentIds are 5 and 9, the
                        // string becomes "5;9" and the list holds both numbers.
                        if (first)
                        {
                            first = false;
                            sbar.Append(doc.Value.DocumentId.Value.Value.ToString());
                            memoryOnlySelectedDocsIds.Add(doc.Value.DocumentId.Value.Value);
                        }
                        else
                        {
                            sbar.AppendFormat(";{0}", doc.Value.DocumentId.Value.Value.ToString());
                            memoryOnlySelectedDocsIds.Add(doc.Value.DocumentId.Value.Value);
                        }
                    }
                }

                MessageType messageType = MessageType.Success;
                string message = null;


                // The popup opens only when DocHelper confirms the documents can be used;
                // otherwise its message type and text are shown.
                if (DocHelper.DocumentsAvailableWithMessage(memoryOnlySelectedDocsIds, out messageType,out message, false, false))
                {
                    // A button bound to this controller is created only as the element the popup
                    // trigger renders against; it is not rendered itself.
                    MVCViewButton btn = new MVCViewButton(null);
                    btn.Controller = this;
                    MVCViewElement elem = btn;
                    // The trigger opens the MultiSignatureInclude2 action of the DocumentUploader
                    // controller in the Documents area, passing the ids string, the storage and
                    // owner settings from the model, and the parent identifier. The parent is the
                    // amendment UID in the amendment perspective and the procedure request UID
                    // otherwise. The callback URL points to OnDocumentsSigned of this form under
                    // the current model key.
                    MVCViewElementOpenPopupViewTrigger popupViewTriggerModel = new MVCViewElementOpenPopupViewTrigger()
                    {
                        AreaName = "Documents",
                        ControllerName = "DocumentUploader",
                        ActionName = "MultiSignatureInclude2",
                        PopupWidth = 750,
                        PopupHeight = 550,
                        ShowScrollBars = true,
                        PopupResizable = true,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument()
                        {
                            Name = "documentIds",
                            Value = new StringValueWrapper(sbar.ToString())
                        }
                        , new MVCViewArgument()
                        {
                            Name = "SaveToCompanyDocs",
                            Value = Model.SaveToCompanyDocs
                        }
                        , new MVCViewArgument()
                        {
                            Name = "customOwnerCodes",
                            Value = Model.CustomOwnerCodes
                        }
                        , new MVCViewArgument()
                        {
                            Name = "customOwnerTypes",
                            Value = Model.CustomOwnerTypes
                        }
                        , new MVCViewArgument()
                        {
                            Name = "signatureType",
                            Value = Model.SignatureType
                        }
                        , new MVCViewArgument()
                        {
                            Name = "storageType",
                            Value = new StringValueWrapper("File")
                        }
                        
                        , new MVCViewArgument()
                        {
                            Name = "parentUniqueIdentifier",
                            Value = Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum.Amendment ? new StringValueWrapper(Model.RequestAmendmentUID.Value) : new StringValueWrapper(Model.ProcedureRequestUID.Value)
                        }),
                        CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Tendering", "RequestContractDocuments", "OnDocumentsSigned")
                    };
                    // The trigger's output is wrapped in a script element so the browser runs it
                    // and opens the popup.
                    using (HtmlTextWriter w = CreateHtmlTextWriter())
                    {
                        w.Write("<script language=\"javascript\" type=\"text/javascript\"> ");
                        popupViewTriggerModel.Render(elem, w);
                        w.Write("</script>");
                    }
                }
                else
                {

                    AddMessageToPanel(messageType, message);
                }
            }
            else
            {
                AddMessageToPanel(MessageType.Error, CommonLibrarySentences.DocumentsMessages.DocumentSelectionValidation);
            }

            return new EmptyResult();
        }

        #region Not Implemented (can't be changed)

        /// <summary>
        /// CurrentStep implementation (from model)
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            // The current step is read from and written to the model, so it persists with the
            // model between requests.
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }

        /// <summary>
        /// CurrentDocument implementation (from model)
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                // An amendment, when loaded, takes precedence over the request as the current
                // document.
                if (Model.CurrentAmendment.HasValue)
                {
                    return Model.CurrentAmendment.Value;
                }
                else
                {
                    return Model.CurrentRequest.Value;
                }
            }
        }

        /// <summary>
        /// There is no ApprovalArea declared.
        /// No one is going to override this method.
        /// </summary>
        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea { get { return null; } }

        /// <summary>
        /// There is no ModelKey declared for ApprovalArea tasks.
        /// The developer is not allowed to change this feature.
        /// </summary>
        public override StringValueNode TaskApprovalModelKey { get { return null; } set { } }
        /// <summary>
        /// The model not have the required field.
        /// The derived class cannot be changed.
        /// </summary>
        public override string GetInitActionName()
        {
            // The init action name is the string form of the model's InitAction.
            return Model.InitAction.ToString();
        }

        public override void RefresPageElements()
        {
            // Re-initializes every element from the current model.
            this.InitializeElements();
        }

        #endregion

        public override void InitializeValueElement()
        {
            // After the base setup, the checkbox is disabled when the document list carries price
            // data marked as not enabled; when price data is absent, the base setting stays.
            base.InitializeValueElement();

            if (this.Model.DocumentList.Value.Price != null)
            {
                if (!this.Model.DocumentList.Value.Price.IsEnabled)
                {
                    this._cbxValue.IsEnabled = false;
                }
            }
        }

        public override void InitializeTxtPaymentInfoGenElement()
        {
            base.InitializeTxtPaymentInfoGenElement();
            // Disables the payment info text area in the same way, only when payment info is
            // present and marked as not enabled.
            if (this.Model.DocumentList.Value.PaymentInfo != null)
            {
                if (!this.Model.DocumentList.Value.PaymentInfo.IsEnabled)
                {
                    this._txaTxtPaymentInfoGen.IsEnabled = false;
                }
            }
        }

        public override void InitializeExternalCommentsGenElement()
        {
            base.InitializeExternalCommentsGenElement();
            // The stored comments are HTML-decoded before display, so an entity such as "&amp;"
            // appears as "&" in the text area.
            _txaExternalCommentsGen.Value.Value = System.Web.HttpUtility.HtmlDecode(_txaExternalCommentsGen.Value.Value);
        }

        /// <summary>
        /// Event handler for DownloadAllRequestDocuments method on RequestContractDocuments Form
        /// </summary>
        protected override ActionResult DownloadAllRequestDocumentsInternal()
        {
            // The zip name is the request unique identifier with dots replaced by underscores, an
            // underscore, a fourteen-digit UTC timestamp and ".zip"; for example "A.B" gives
            // "A_B_" followed by the timestamp.
            string fileName = this.Model.CurrentRequest.Value.UniqueIdentifier.Value.Replace(".", "_") + "_" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + ".zip";

            // Three parallel lists are built in document order, so the same index across them
            // describes the same file.
            var fileIdList = new Fenlalio.CommonLibrary.Collections.CustomList<string>();
            var keyLocationList = new Fenlalio.CommonLibrary.Collections.CustomList<string>();
            var originalFileNameList = new Fenlalio.CommonLibrary.Collections.CustomList<string>();

            foreach (var doc in this.Model.DocumentList.Value.ContractDocuments.Value.ChildNodes)
            {
                // Every document needs OriginalDocumentAux loaded, since its file id and key
                // location are read directly.
                fileIdList.Add(doc.Value.OriginalDocumentAux.Value.FileId.Value);
                keyLocationList.Add(doc.Value.OriginalDocumentAux.Value.KeyLocation.Value);
                // The entry name inside the zip is the contract document's own DocumentName.
                originalFileNameList.Add(doc.Value.DocumentName.Value);
            }

            return DownloadAll(fileIdList, keyLocationList, originalFileNameList, fileName);
        }

        private ActionResult DownloadAll(Fenlalio.CommonLibrary.Collections.CustomList<string> fileIdList, Fenlalio.CommonLibrary.Collections.CustomList<string> keyLocationList, Fenlalio.CommonLibrary.Collections.CustomList<string> originalFileNameList, string fileName)
        {
            // The documents service builds the zip from the parallel lists and returns the Id of
            // the stored zip document.
            Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsZIPResponseMessage resp = null;
            using (var serviceClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient())
            {
                var req = new Fenlalio.CommonLibrary.Services.Contracts.Documents.GetDocumentsZIPRequestMessage(this.CurrentUserContext);

                req.FileIdList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(fileIdList);
                req.KeyLocationsList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(keyLocationList);
                req.OriginalFileNameList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<string>(originalFileNameList);
                req.ZIPFileName = fileName;

                resp = serviceClient.GetDocumentsZIP(req);
            }

            // A positive DocumentID means the zip was stored, and the browser is redirected to
            // download it; otherwise nothing is written and no message is shown.
            if (resp != null && resp.DocumentID > 0)
            {
                using (HtmlTextWriter w = CreateHtmlTextWriter())
                {
                    WriteRedirectToUrl(w, ArchiveHelper.GetRetrieveFileURL(resp.DocumentID, false, false, null), true, false, false);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Update the document classifications where the contractDocument has a classification
        /// </summary>
        /// <param name="nodes"></param>
        private void UpdateDocClassifDescriptions(List<ContractDocumentModelValueNode> nodes)
        {
            // Get a distinct list from all doc classification guids
            var docClassList = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
            // Gathers each distinct classification identifier from the nodes that have one, so the
            // lookup below asks for each only once.
            foreach (var doc in nodes)
            {
                if (doc.HasValue && doc.Value.DocClassificationUI != null && doc.Value.DocClassificationUI.HasValue)
                {
                    if (!docClassList.Contains(doc.Value.DocClassificationUI.Value))
                    {
                        docClassList.Add(doc.Value.DocClassificationUI.Value);
                    }
                }
            }

            // Query to obtain all docClassifications from uniqueId's
            if (docClassList.Count > 0)
            {
                using (var serviceClient = new AlneDex.Services.Community.Contracts.SupportData.SupportDataServiceClient())
                {
                    // One query returns the classifications for all identifiers in the current
                    // user's language.
                    var resp = serviceClient.DocClassificationsByUniqueIDs(
                            new AlneDex.Services.Community.Contracts.SupportData.DocClassificationsByUniqueIDsRequestMessage(this.CurrentUserContext)
                            {
                                Language = this.CurrentUserContext.CurrentLanguage,
                                UniqueIDs = docClassList
                            });

                    if (resp!=null && resp.QueryResult != null && resp.QueryResult.Items!=null && resp.QueryResult.Items.Count > 0)
                    {
                        // Each classified node takes the description of the first result whose
                        // unique identifier equals its classification identifier; for two nodes
                        // sharing one identifier, one result fills both.
                        foreach (var doc in nodes)
                        {
                            if (doc.HasValue && doc.Value.DocClassificationUI != null && doc.Value.DocClassificationUI.HasValue)
                            {
                                String docClassDesc = null;
                                foreach (var r in resp.QueryResult.Items)
                                {
                                    if (doc.Value.DocClassificationUI.Value == r.UniqueIdentifier)
                                    {
                                        docClassDesc = r.Description;
                                        break;
                                    }
                                }

                                // A node whose identifier has no matching result keeps its
                                // previous description.
                                if (docClassDesc != null)
                                {
                                    doc.Value.DocClassificationDesc.Value = docClassDesc;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
