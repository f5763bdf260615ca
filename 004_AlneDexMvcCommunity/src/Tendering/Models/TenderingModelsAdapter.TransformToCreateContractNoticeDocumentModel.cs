/*
 * Converts the MVC contract notice document model into service data contracts for create and
 * update calls. Each model property is an optional wrapper, and a field is copied only when the
 * wrapper is present and reports HasValue, so unset fields keep the contract's defaults. The tree
 * overload sends the value of each child node through the create transformer and collects the
 * results into a list contract. The update transformer mirrors the create one field for field and
 * also copies VersionNumber.
 */
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Contract notice document create model transformer
        /// </summary>
        /// <param name="model">Contract notice document model</param>
        /// <returns>Contract notice document type</returns>
        public static global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCreateDataContract TransformToCreate(ContractNoticeDocumentModel model)
        {
            // The result stays null unless a model is supplied, so callers must handle a null
            // contract.
            global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCreateDataContract result = null;
            if(model != null)
            {
                // A new contract is built on every call, and any field skipped below keeps the
                // default the contract type gives it.
                result = new global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCreateDataContract();
                // InternalUID is copied as is, with no HasValue check like the other fields.
                if(model != null)
                    result.InternalUID = model.InternalUID;  
                
                // Both tests are needed: a null wrapper short-circuits before HasValue is read,
                // which would otherwise throw a NullReferenceException. These value fields unwrap
                // twice, since the wrapper's Value is itself unwrapped before assignment. For
                // example, an Order wrapper that is null or has no value leaves result.Order
                // untouched.
                if(model.Order != null && model.Order.HasValue)
                    result.Order = model.Order.Value.Value;
                
                if(model.DocumentId != null && model.DocumentId.HasValue)
                    result.DocumentId = model.DocumentId.Value.Value;
                
                if(model.IsPaid != null && model.IsPaid.HasValue)
                    result.IsPaid = model.IsPaid.Value.Value;
                
                if(model.IsPublic != null && model.IsPublic.HasValue)
                    result.IsPublic = model.IsPublic.Value.Value;
                
                if(model.QuestionnaireDoc != null && model.QuestionnaireDoc.HasValue)
                    result.QuestionnaireDoc = model.QuestionnaireDoc.Value.Value;
                
                if(model.DocumentSize != null && model.DocumentSize.HasValue)
                    result.DocumentSize = model.DocumentSize.Value.Value;
                
                if(model.DocumentUploadedDateTime != null && model.DocumentUploadedDateTime.HasValue)
                    result.DocumentUploadedDateTime = model.DocumentUploadedDateTime.Value.Value;
                
                if(model.SubmissionAlsoInPaper != null && model.SubmissionAlsoInPaper.HasValue)
                    result.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value.Value;
                
                if(model.ShowAdditionalInformation != null && model.ShowAdditionalInformation.HasValue)
                    result.ShowAdditionalInformation = model.ShowAdditionalInformation.Value.Value;
                
                // From here to SerializedSignatures, each field takes the wrapper's Value with a
                // single unwrap, unlike the double unwrap used above.
                if(model.AdditionalInformation != null && model.AdditionalInformation.HasValue)
                    result.AdditionalInformation = model.AdditionalInformation.Value;
                
                if(model.ContractDocumentUniqueIdentifier != null && model.ContractDocumentUniqueIdentifier.HasValue)
                    result.ContractDocumentUniqueIdentifier = model.ContractDocumentUniqueIdentifier.Value;
                
                if(model.WarrantyDocumentUniqueIdentifier != null && model.WarrantyDocumentUniqueIdentifier.HasValue)
                    result.WarrantyDocumentUniqueIdentifier = model.WarrantyDocumentUniqueIdentifier.Value;
                
                if(model.DocumentName != null && model.DocumentName.HasValue)
                    result.DocumentName = model.DocumentName.Value;
                
                if(model.DocumentDescription != null && model.DocumentDescription.HasValue)
                    result.DocumentDescription = model.DocumentDescription.Value;
                
                if(model.DocumentFileId != null && model.DocumentFileId.HasValue)
                    result.DocumentFileId = model.DocumentFileId.Value;
                
                if(model.DocumentFileHash != null && model.DocumentFileHash.HasValue)
                    result.DocumentFileHash = model.DocumentFileHash.Value;
                
                if(model.DocumentFileHashSha1 != null && model.DocumentFileHashSha1.HasValue)
                    result.DocumentFileHashSha1 = model.DocumentFileHashSha1.Value;
                
                if(model.DocumentKeyLocation != null && model.DocumentKeyLocation.HasValue)
                    result.DocumentKeyLocation = model.DocumentKeyLocation.Value;
                
                if(model.TagUploadedBy != null && model.TagUploadedBy.HasValue)
                    result.TagUploadedBy = model.TagUploadedBy.Value;
                
                if(model.SerializedSignatures != null && model.SerializedSignatures.HasValue)
                    result.SerializedSignatures = model.SerializedSignatures.Value;
                
                // Id goes back to the double unwrap and follows the same rule as Order and the
                // flags above.
                if(model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                
                // The parent list identifier is copied last, and like every other conditional
                // field it keeps its default when the wrapper has no value.
                if(model.ContractNoticeDocListContractNoticeDocumentsId != null && model.ContractNoticeDocListContractNoticeDocumentsId.HasValue)
                    result.ContractNoticeDocListContractNoticeDocumentsId = model.ContractNoticeDocListContractNoticeDocumentsId.Value.Value;
                
            }
            
            // For a non-null model this is a contract that may have nothing set but InternalUID.
            return result;
        }
        
        /// <summary>
        /// Contract notice document create nodes transformer
        /// </summary>
        /// <param name="models">Contract notice document nodes</param>
        /// <returns>Contract notice document type</returns>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractNoticeDocumentModelValueNode> models)
        {
            // Null, not an empty list, is returned when there is nothing to convert, so callers
            // must test for null before using Items.
            CustomListDataContract<global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCreateDataContract> result = null;
            
            // A null node and a node with no children both yield null, and HasChildNodes is read
            // only after the null check passes.
            if(models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCreateDataContract>();
                // Items has to be created here, before the loop calls Add on it.
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentCreateDataContract>();
                // Because the foreach names the element type, each child is cast to
                // ContractNoticeDocumentModelValueNode, and a child of any other type throws an
                // InvalidCastException. Items follow the enumeration order of ChildNodes.
                foreach(ContractNoticeDocumentModelValueNode valueNode in models.ChildNodes)
                {
                    // Each child's Value goes through the create transformer, and its result is
                    // added even when that result is null.
                    result.Items.Add(TransformToCreate(valueNode.Value));
                }
            }
            
            // Items holds one entry per child node, in the same order.
            return result;
        }
        
        
        /// <summary>
        /// Contract notice document update model transformer
        /// </summary>
        /// <param name="model">Contract notice document model</param>
        /// <returns>Contract notice document type</returns>
        public static global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentUpdateDataContract TransformToUpdate(ContractNoticeDocumentModel model)
        {
            // The update conversion follows the same null rule, so a null model gives a null
            // contract.
            global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentUpdateDataContract result = null;
            if(model != null)
            {
                result = new global::AlneDex.Services.Community.Contracts.Tendering.ContractNoticeDocumentUpdateDataContract();
                // InternalUID again skips the HasValue check, so the create and update contracts
                // carry it the same way.
                if(model != null)
                    result.InternalUID = model.InternalUID;  
                
                // The copies here match TransformToCreate one for one. A change to the mapping in
                // one method needs the same change in the other, or create and update will send
                // different data.
                if(model.Order != null && model.Order.HasValue)
                    result.Order = model.Order.Value.Value;
                
                if(model.DocumentId != null && model.DocumentId.HasValue)
                    result.DocumentId = model.DocumentId.Value.Value;
                
                if(model.IsPaid != null && model.IsPaid.HasValue)
                    result.IsPaid = model.IsPaid.Value.Value;
                
                if(model.IsPublic != null && model.IsPublic.HasValue)
                    result.IsPublic = model.IsPublic.Value.Value;
                
                if(model.QuestionnaireDoc != null && model.QuestionnaireDoc.HasValue)
                    result.QuestionnaireDoc = model.QuestionnaireDoc.Value.Value;
                
                if(model.DocumentSize != null && model.DocumentSize.HasValue)
                    result.DocumentSize = model.DocumentSize.Value.Value;
                
                if(model.DocumentUploadedDateTime != null && model.DocumentUploadedDateTime.HasValue)
                    result.DocumentUploadedDateTime = model.DocumentUploadedDateTime.Value.Value;
                
                if(model.SubmissionAlsoInPaper != null && model.SubmissionAlsoInPaper.HasValue)
                    result.SubmissionAlsoInPaper = model.SubmissionAlsoInPaper.Value.Value;
                
                if(model.ShowAdditionalInformation != null && model.ShowAdditionalInformation.HasValue)
                    result.ShowAdditionalInformation = model.ShowAdditionalInformation.Value.Value;
                
                if(model.AdditionalInformation != null && model.AdditionalInformation.HasValue)
                    result.AdditionalInformation = model.AdditionalInformation.Value;
                
                if(model.ContractDocumentUniqueIdentifier != null && model.ContractDocumentUniqueIdentifier.HasValue)
                    result.ContractDocumentUniqueIdentifier = model.ContractDocumentUniqueIdentifier.Value;
                
                if(model.WarrantyDocumentUniqueIdentifier != null && model.WarrantyDocumentUniqueIdentifier.HasValue)
                    result.WarrantyDocumentUniqueIdentifier = model.WarrantyDocumentUniqueIdentifier.Value;
                
                if(model.DocumentName != null && model.DocumentName.HasValue)
                    result.DocumentName = model.DocumentName.Value;
                
                if(model.DocumentDescription != null && model.DocumentDescription.HasValue)
                    result.DocumentDescription = model.DocumentDescription.Value;
                
                if(model.DocumentFileId != null && model.DocumentFileId.HasValue)
                    result.DocumentFileId = model.DocumentFileId.Value;
                
                if(model.DocumentFileHash != null && model.DocumentFileHash.HasValue)
                    result.DocumentFileHash = model.DocumentFileHash.Value;
                
                if(model.DocumentFileHashSha1 != null && model.DocumentFileHashSha1.HasValue)
                    result.DocumentFileHashSha1 = model.DocumentFileHashSha1.Value;
                
                if(model.DocumentKeyLocation != null && model.DocumentKeyLocation.HasValue)
                    result.DocumentKeyLocation = model.DocumentKeyLocation.Value;
                
                if(model.TagUploadedBy != null && model.TagUploadedBy.HasValue)
                    result.TagUploadedBy = model.TagUploadedBy.Value;
                
                if(model.SerializedSignatures != null && model.SerializedSignatures.HasValue)
                    result.SerializedSignatures = model.SerializedSignatures.Value;
                
                // Id follows the same HasValue rule, so an update built from a model with no Id
                // leaves the contract's Id at its default.
                if(model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                
                if(model.ContractNoticeDocListContractNoticeDocumentsId != null && model.ContractNoticeDocListContractNoticeDocumentsId.HasValue)
                    result.ContractNoticeDocListContractNoticeDocumentsId = model.ContractNoticeDocListContractNoticeDocumentsId.Value.Value;
                
                // VersionNumber is copied only on the update path. Like the other value fields, it
                // is unwrapped twice and keeps its default when absent.
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
                
            }
            
            // The result is the filled update contract, or null when no model was given.
            return result;
        }
    }
    
}
