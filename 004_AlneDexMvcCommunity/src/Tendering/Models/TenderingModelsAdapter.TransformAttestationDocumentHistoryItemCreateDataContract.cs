/*
 * Converts between the tendering service's data contracts and the MVC view models for attestation
 * document history items and reply details. Incoming create contracts are copied into models field
 * by field. Each field's Value and OriginalValue are set together, so a freshly loaded model shows
 * no pending edits. The list overload merges a page of contracts into an existing node tree,
 * matching items by InternalUID. In the other direction, reply detail models become create or
 * update contracts. Only fields whose wrapper exists and has a value are copied, and the list
 * overloads call the single-item overloads for each child node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.Extensions;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
    
        /// <summary>
        /// Fills model from dc, creating a new model when model is null. When dc is null, the model
        /// is returned untouched, which may itself be null.
        /// </summary>
        public static AttestationDocumentHistoryItemModel Transform(AttestationDocumentHistoryItemModel model, AttestationDocumentHistoryItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new AttestationDocumentHistoryItemModel();
                // Id, ContractModificationUniqueIdentifier, SupplierName and SupplierCode are
                // copied even when the contract value is null, so they always overwrite what the
                // model held.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.ContractModificationUniqueIdentifier.Value = dc.ContractModificationUniqueIdentifier;
                model.ContractModificationUniqueIdentifier.OriginalValue = model.ContractModificationUniqueIdentifier.Value;
                model.SupplierName.Value = dc.SupplierName;
                model.SupplierName.OriginalValue = model.SupplierName.Value;
                model.SupplierCode.Value = dc.SupplierCode;
                model.SupplierCode.OriginalValue = model.SupplierCode.Value;
                // The fields guarded by a null check keep the model's current value when the
                // contract leaves them null. Reapplying a partial contract to an existing model
                // therefore does not clear them.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.IsQuestionnairePDF != null)
                {
                    model.IsQuestionnairePDF.Value = dc.IsQuestionnairePDF;
                    model.IsQuestionnairePDF.OriginalValue = model.IsQuestionnairePDF.Value;
                }
                if (dc.TranslatedDescription != null)
                {
                    model.TranslatedDescription.Value = dc.TranslatedDescription;
                    model.TranslatedDescription.OriginalValue = model.TranslatedDescription.Value;
                }
                if (dc.RelatedDocuments != null)
                {
                    model.RelatedDocuments.Value = dc.RelatedDocuments;
                    model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;
                }
                if (dc.OriginalDocumentId != null)
                {
                    model.OriginalDocumentId.Value = dc.OriginalDocumentId;
                    model.OriginalDocumentId.OriginalValue = model.OriginalDocumentId.Value;
                }
                if (dc.OriginalDocumentAux != null)
                {
                    // The nested document goes through the documents adapter, which receives the
                    // model's existing value so that value can be updated rather than replaced.
                    model.OriginalDocumentAux.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.OriginalDocumentAux.Value, dc.OriginalDocumentAux);
                    model.OriginalDocumentAux.OriginalValue = model.OriginalDocumentAux.Value;
                }
                if (dc.IsEncrypted != null)
                {
                    model.IsEncrypted.Value = dc.IsEncrypted;
                    model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                }
                if (dc.IsConfidential != null)
                {
                    model.IsConfidential.Value = dc.IsConfidential;
                    model.IsConfidential.OriginalValue = model.IsConfidential.Value;
                }
                if (dc.IsConfidentialityAccepted != null)
                {
                    model.IsConfidentialityAccepted.Value = dc.IsConfidentialityAccepted;
                    model.IsConfidentialityAccepted.OriginalValue = model.IsConfidentialityAccepted.Value;
                }
        
                // UniqueIdentifier is copied unconditionally, like Id, even though it comes after
                // the guarded fields.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.AttestationDocumentHistoryItemsId != null)
                {
                    model.AttestationDocumentHistoryItemsId.Value = dc.AttestationDocumentHistoryItemsId;
                    model.AttestationDocumentHistoryItemsId.OriginalValue = model.AttestationDocumentHistoryItemsId.Value;
                }
            }
            return model;
        }
        
        /// <summary>
        /// Merges dcs into list and returns it. When dcs is null or empty, list is returned as is,
        /// possibly null, and HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<AttestationDocumentHistoryItemModelValueNode> Transform(NodeBase<AttestationDocumentHistoryItemModelValueNode> list, CustomListDataContract<AttestationDocumentHistoryItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<AttestationDocumentHistoryItemModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Builds an InternalUID lookup of the models already in the tree. Two existing
                // nodes with the same InternalUID would make ToDictionary throw.
                Dictionary<Guid, AttestationDocumentHistoryItemModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (AttestationDocumentHistoryItemCreateDataContract dc in dcs.Items)
                {
                    // For example, with list holding A and dcs holding A, B, B: A is updated in
                    // place and B is added once. The second B then updates that same B model
                    // instead of adding a second node.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        AttestationDocumentHistoryItemModel model = Transform((AttestationDocumentHistoryItemModel)null, dc);
                        list.AddChildNode(new AttestationDocumentHistoryItemModelValueNode(model));
                        models.Add(dc.InternalUID, model); //Add to dict to prevent the possible duplication
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Builds a create contract from a reply detail model, returning null for a null model.
        /// </summary>
        public static ReplyDetailDataContract Transform(ReplyDetailModel model)
        {
            ReplyDetailDataContract dc = null;
            if (model != null)
            {
                dc = new ReplyDetailDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                // Each property is copied only when its wrapper is present and HasValue is true.
                // Otherwise the contract keeps the default it was constructed with.
                if (model.SupplierCode!=null&& model.SupplierCode.HasValue)
					dc.SupplierCode = model.SupplierCode.Value;
                if (model.RequestUniqueIdentifier!=null&& model.RequestUniqueIdentifier.HasValue)
					dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                if (model.ReplyUniqueIdentifier!=null&& model.ReplyUniqueIdentifier.HasValue)
					dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
                // The first Value is the wrapper's payload, and the second unwraps that nullable
                // payload into the contract field.
                if (model.SubmissionDate!=null&& model.SubmissionDate.HasValue)
					dc.SubmissionDate = model.SubmissionDate.Value.Value;
                if (model.IsSubmitted!=null&& model.IsSubmitted.HasValue)
					dc.IsSubmitted = model.IsSubmitted.Value.Value;
                if (model.Id!=null&& model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
            	// Audit data is filled after the field copies. The update conversion below does
            	// not do this and carries VersionNumber instead.
            	Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
		}
        
        /// <summary>
        /// Returns null when models is null or has no child nodes, rather than an empty list.
        /// Otherwise it converts each child's Value in tree order, so a child with a null Value
        /// adds a null item.
        /// </summary>
        public static CustomListDataContract<ReplyDetailDataContract> Transform(NodeBase<ReplyDetailModelValueNode> models)
        {
            CustomListDataContract<ReplyDetailDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ReplyDetailDataContract>();
                dcs.Items = new CustomList<ReplyDetailDataContract>();
                foreach (ReplyDetailModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(Transform(node.Value));
            }
            return dcs;
		}
        
        /// <summary>
        /// Builds an update contract using the same present-and-has-value rule as the create
        /// conversion, plus VersionNumber.
        /// </summary>
        public static ReplyDetailUpdateDataContract TransformToUpdate(ReplyDetailModel model)
        {
            ReplyDetailUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new ReplyDetailUpdateDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.SupplierCode != null && model.SupplierCode.HasValue)
					dc.SupplierCode = model.SupplierCode.Value;
                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
					dc.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;
                if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
					dc.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
                if (model.SubmissionDate != null && model.SubmissionDate.HasValue)
					dc.SubmissionDate = model.SubmissionDate.Value.Value;
                if (model.IsSubmitted != null && model.IsSubmitted.HasValue)
					dc.IsSubmitted = model.IsSubmitted.Value.Value;
                if (model.Id != null && model.Id.HasValue)
					dc.Id = model.Id.Value.Value;
                // VersionNumber is copied only in the update contract, not in the create contract.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
					dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
		}
        
        /// <summary>
        /// Mirrors the create list conversion: null for a missing or childless tree, otherwise one
        /// update contract per child node in order.
        /// </summary>
        public static CustomListDataContract<ReplyDetailUpdateDataContract> TransformToUpdate(NodeBase<ReplyDetailModelValueNode> models)
        {
            CustomListDataContract<ReplyDetailUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ReplyDetailUpdateDataContract>();
                dcs.Items = new CustomList<ReplyDetailUpdateDataContract>();
                foreach (ReplyDetailModelValueNode node in models.ChildNodes)
                    dcs.Items.Add(TransformToUpdate(node.Value));
            }
            return dcs;
		}
    }
}
