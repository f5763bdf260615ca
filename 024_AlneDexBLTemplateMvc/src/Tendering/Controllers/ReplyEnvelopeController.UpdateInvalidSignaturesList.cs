/*
 * Collects the signature ids from the documents of the current reply envelope, has DocHelper check
 * them, and stores the invalid ones in Model.InvalidSignatures. It also copies an uploaded
 * document into the community document store and records it against the community contract detail,
 * and it supplies small boolean predicates over the model. SaveReplyEnvelopeCommunity first
 * resolves the sales contract through the marketplace service and then the procurement contract's
 * detail through the community service. It may then call CloneDocument, and only after that does
 * it save the item document. Each service client is created and disposed inside its own using
 * block.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        /// <summary>
        /// Does nothing unless the parent model is a procedure or negotiation reply edit model; in
        /// every other case InvalidSignatures is left as it was.
        /// </summary>
        private void UpdateInvalidSignaturesList()
        {
            if (Model.ParentModel != null)
            {
                if (Model.ParentModel is Models.ProcedureReplyEditModel || Model.ParentModel is Models.NegotiationReplyEditModel)
                {
                    // Despite the variable name, the values gathered here are the Id of each
                    // signature node, taken from every document's original document data.
                    var documentIds = new CustomListDataContract<long>();

                    foreach (var item in Model.CurrentEnvelope.Value.Items.Value)
                    {
                        if (item.Value.Documents.HasValue)
                        {
                            foreach (var doc in item.Value.Documents.Value)
                            {
                                if (doc.Value.OriginalDocumentAux.HasValue && doc.Value.OriginalDocumentAux.Value.Signatures.HasValue && doc.Value.OriginalDocumentAux.Value.Signatures.Value.HasChildNodes)
                                {
                                    documentIds.AddRange(doc.Value.OriginalDocumentAux.Value.Signatures.Value.ChildNodes.Select<Fenlalio.CommonLibrary.MvcBase.Documents.Models.SignatureModelValueNode, long>((s) => s.Value.Id.Value.Value));
                                }
                            }
                        }
                    }

                    // When no signatures are found, the check is skipped and the existing
                    // InvalidSignatures list is not cleared, so it keeps its earlier contents.
                    if (documentIds.Count > 0)
                    {
                        var invalidSignatureResultIds = new CustomListDataContract<long>();
                        // The empty list created above is replaced by the out parameter, which
                        // receives the ids that failed the check.
                        DocHelper.SignaturesValid(documentIds, out invalidSignatureResultIds, false);

                        if (this.Model.InvalidSignatures.Value == null)
                        {
                            this.Model.InvalidSignatures.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                        }
                        // Clearing first makes the list reflect only the latest check: earlier ids
                        // [5, 7] and a new result of [7] leave just [7].
                        this.Model.InvalidSignatures.Value.ClearChildNodes();
                        this.Model.InvalidSignatures.Value.AddChildNodes(invalidSignatureResultIds.Items.Select((id) =>
                        {
                            return new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(id);
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// With skipDocClone set to true, the item document is saved with a null OriginalDocumentId
        /// and no copy is made in the community store.
        /// </summary>
        private void SaveReplyEnvelopeCommunity(bool skipDocClone = false)
        {
            SalesContractGetByUniqueIdentifierResponseMessage salesResult;
            using (var mktPlc = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                salesResult = mktPlc.SalesContractGetByUniqueIdentifier(new SalesContractGetByUniqueIdentifierRequestMessage(this.CurrentUserContext) { UniqueIdentifier = Model.SalesContractUniqueIdentifier });
            }

            // If the sales contract is not found or has no procurement contract identifier, the
            // method returns without saving and without reporting anything.
            if (salesResult.QueryResult != null)
            {
                var salesResultDC = salesResult.QueryResult;
                if (salesResultDC != null && !String.IsNullOrEmpty(salesResultDC.ProcurementContractUniqueIdentifier))
                {
                    GetContractDetailByProcurementContractUniqueIdentifierResponseMessage communityResult;

                    using (var community = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                    {
                        communityResult = community.GetContractDetailByProcurementContractUniqueIdentifier(new GetContractDetailByProcurementContractUniqueIdentifierRequestMessage(this.CurrentUserContext) { ProcurementContractUniqueIdentifier = salesResultDC.ProcurementContractUniqueIdentifier });
                    }

                    if (communityResult != null && communityResult.QueryResult != null)
                    {

                        long? documentArchiveId = null;
                        // Cloning happens only when the uploaded document has an Id; without one,
                        // both the marketplace id and OriginalDocumentId are sent as null.
                        if (!skipDocClone && this.Model.DocumentForUpload.Value.Id.HasValue)
                        {
                            long? tmpDocumentID = this.Model.DocumentForUpload.Value.Id.Value;

                            if (tmpDocumentID.HasValue)
                            {
                                var cloneDocumentArchiveId = CloneDocument(this.Model.DocumentForUpload.Value.OriginalDocumentAux.Value);
                                documentArchiveId = cloneDocumentArchiveId;
                            }
                        }

                        // A second community client is opened for the save, after the lookup
                        // client from the earlier call has been disposed.
                        using (var community = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
                        {
                            community.SaveReplyEnvelopeItemDoc(new SaveReplyEnvelopeItemDocRequestMessage(this.CurrentUserContext)
                            {
                                ItemDocMarketplaceId = this.Model.DocumentForUpload.Value.Id.HasValue ? this.Model.DocumentForUpload.Value.Id.Value : null
                                ,
                                ContractDetailId = communityResult.QueryResult.Id
                                ,
                                OriginalDocumentId = documentArchiveId
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the id of the newly created community document, or null when the create call
        /// reports no created entities; in that case no file is copied.
        /// </summary>
        private long? CloneDocument(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel OriginalDocument)
        {
            long? CopyDocumentId = null;

            using (ArchiveServiceClient archiveClient = new ArchiveServiceClient())
            {
                // The documents client targets the address held in the
                // CommunityDocumentsEndpointURL app setting, and the same endpoint's URI is later
                // passed to the file copy.
                EndpointAddress communityDocumentEndpoint = new EndpointAddress(ConfigurationManager.AppSettings["CommunityDocumentsEndpointURL"]);

                using (Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient documentsClient = new Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentsServiceClient(communityDocumentEndpoint))
                {
                    CUDDocumentRequestMessage insertMessage = new CUDDocumentRequestMessage(this.CurrentUserContext);
                    insertMessage.EntitiesToCreate = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentCreateDataContract>();

                    // The model is cloned before it is transformed, so the data contract built
                    // here is not taken directly from the caller's model.
                    Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentDataContract contractedDocumentDC = DocumentsModelsAdapter.Transform(OriginalDocument.Clone(true));
                    // The state is set to Uploaded only when the archive holds a file for this
                    // FileId and KeyLocation; otherwise it keeps whatever the transform produced.
                    if (archiveClient.FileExists(OriginalDocument.FileId, OriginalDocument.KeyLocation))
                    {
                        contractedDocumentDC.State = Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentStateDataContract.Uploaded;
                    }
                    var insertDocCreateDC = DocumentsServiceContractsAdapter.TransformToCreateAttributeGroup(contractedDocumentDC);

                    insertMessage.EntitiesToCreate.Add(insertDocCreateDC);

                    var insertResult = documentsClient.CUDDocument(insertMessage);

                    if (insertResult != null && insertResult.CreatedEntities != null && insertResult.CreatedEntities.Items.Count > 0)
                    {
                        // Only one entity was sent for creation, so the first created entity is
                        // taken as the copy.
                        CopyDocumentId = insertResult.CreatedEntities.Items[0].Id;

                        string tmpKeyLocation;

                        // Passes the created entity's File.Id and FileId, the source key location,
                        // the string "Public" and the community endpoint's absolute URI. The
                        // returned key location is not used afterwards.
                        archiveClient.CopyToLocation(out tmpKeyLocation, insertResult.CreatedEntities.Items[0].File.Id, insertResult.CreatedEntities.Items[0].FileId, contractedDocumentDC.KeyLocation, "Public", communityDocumentEndpoint.Uri.AbsoluteUri, true);
                    }
                }
            }
            return CopyDocumentId;
        }

        private bool _isLastRowVisible = true;

        public ReplyEnvelopeController()
        {

        }

        private String _rowStyle = "RepeaterAlternateItemBG";

        /// <summary>
        /// If the envelope is not submitted, the result is false. If it is submitted and
        /// SignDocumentIds is missing or blank, the result is true only when SignAllDocumentIds
        /// holds non-blank text; any non-blank SignDocumentIds gives true. The result is never
        /// null.
        /// </summary>
        private Boolean? IsSubmittedWithDocumentsToSign()
        {
            return (Model.CurrentEnvelope.Value.IsSubmitted != null && (Model.CurrentEnvelope.Value.IsSubmitted.HasValue && object.Equals(Model.CurrentEnvelope.Value.IsSubmitted.Value.Value, true)) ? (Model.SignDocumentIds.HasValue == false || String.IsNullOrWhiteSpace(Model.SignDocumentIds.Value) ? Model.SignAllDocumentIds.HasValue ? !String.IsNullOrWhiteSpace(Model.SignAllDocumentIds.Value) : false : true) : false);
        }

        /// <summary>
        /// True only when the envelope is submitted and IsEncrypted equals true; a missing
        /// IsEncrypted value counts as false.
        /// </summary>
        private Boolean? IsSubmittedAndEncrypted()
        {
            return (Model.CurrentEnvelope.Value.IsSubmitted != null && (Model.CurrentEnvelope.Value.IsSubmitted.HasValue && object.Equals(Model.CurrentEnvelope.Value.IsSubmitted.Value.Value, true)) ? (Model.CurrentEnvelope.Value.IsEncrypted.HasValue ? object.Equals(Model.CurrentEnvelope.Value.IsEncrypted.Value, true) : false) : false);
        }

        /// <summary>
        /// True when the submitted document count is at least 1: a count of 0 gives false and 1
        /// gives true. A missing count also gives false.
        /// </summary>
        private Boolean? HasSubmittedDocuments()
        {
            return Model.SubmitedDocuments != null && Model.SubmitedDocuments.HasValue && !(Model.SubmitedDocuments.Value.Value < 1);
        }

        /// <summary>
        /// Applies exactly the same test as HasSubmittedDocuments.
        /// </summary>
        private Boolean? HasSubmittedDocumentsAlternate()
        {
            return Model.SubmitedDocuments != null && Model.SubmitedDocuments.HasValue && !(Model.SubmitedDocuments.Value.Value < 1);
        }

        /// <summary>
        /// Returns a constant false.
        /// </summary>
        private static Boolean AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Returns a constant false, the same as AlwaysFalse.
        /// </summary>
        private static Boolean AlwaysFalseAlternate()
        {
            return false;
        }

        /// <summary>
        /// Returns the link's IsVisible flag after unwrapping both of its value levels.
        /// </summary>
        private static Boolean IsLinkVisible(MVCViewLink x)
        {
            return x.IsVisible.Value.Value;
        }
    }
}
