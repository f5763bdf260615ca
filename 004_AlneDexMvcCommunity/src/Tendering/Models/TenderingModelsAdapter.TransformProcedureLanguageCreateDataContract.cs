/*
 * Converts between tendering view models and service data contracts in both directions. Procedure
 * language create contracts are copied into models, and each copied field's OriginalValue is set
 * to the value just written. A list overload merges incoming contracts into an existing node tree
 * keyed by InternalUID, so a repeated load updates matching models instead of adding duplicates.
 * Attestation document history item models go the other way, into a plain or an update contract,
 * copying only fields whose wrapper is non-null and HasValue, so unset fields keep the contract's
 * defaults. The list overload calls the single-item transform for each child node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region ProcedureLanguage

        /// <summary>
        /// Returns the given model untouched, possibly null, when dc is null; otherwise it fills
        /// the given model, or a new one when model is null, and returns it. This in-place fill is
        /// what the list overload relies on to update models it already holds.
        /// </summary>
        public static ProcedureLanguageModel Transform(ProcedureLanguageModel model, ProcedureLanguageCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ProcedureLanguageModel();

                // InternalUID is copied first because the list overload uses it as the identity
                // key when merging.
                model.InternalUID = dc.InternalUID;

                // After each Value assignment, OriginalValue is set from that same Value, so both
                // hold the contract's value when the method returns.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.LocalizationCode.Value = dc.LocalizationCode;
                model.LocalizationCode.OriginalValue = model.LocalizationCode.Value;

                model.LocalizationVersion.Value = dc.LocalizationVersion;
                model.LocalizationVersion.OriginalValue = model.LocalizationVersion.Value;

                model.LocalizationNorm.Value = dc.LocalizationNorm;
                model.LocalizationNorm.OriginalValue = model.LocalizationNorm.Value;
                // Both notice-language ids are copied only when non-null. A null in the contract
                // leaves whatever the model already held, which matters when an existing model is
                // updated through the list overload.
                if (dc.NegotiationRoundNoticeLanguagesId != null)
                {
                    model.NegotiationRoundNoticeLanguagesId.Value = dc.NegotiationRoundNoticeLanguagesId;
                    model.NegotiationRoundNoticeLanguagesId.OriginalValue = model.NegotiationRoundNoticeLanguagesId.Value;
                }
                if (dc.ContractNoticeLanguagesId != null)
                {
                    model.ContractNoticeLanguagesId.Value = dc.ContractNoticeLanguagesId;
                    model.ContractNoticeLanguagesId.OriginalValue = model.ContractNoticeLanguagesId.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Merges a batch of create contracts into the node list and returns it. When dcs is null
        /// or empty, the list is returned as passed, possibly null, with its nodes and
        /// HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<ProcedureLanguageModelValueNode> Transform(NodeBase<ProcedureLanguageModelValueNode> list, CustomListDataContract<ProcedureLanguageCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ProcedureLanguageModelValueNode>();

                // HasMoreChildNodes is overwritten on every non-empty call, so it reflects the
                // latest batch rather than any earlier one.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing children by InternalUID. ToDictionary throws if two
                // existing nodes share an InternalUID, so the list must hold distinct ids before
                // the call.
                Dictionary<Guid, ProcedureLanguageModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ProcedureLanguageCreateDataContract dc in dcs.Items)
                {
                    // Example: the list holds A and the batch is A, B, B. A is updated in place,
                    // the first B adds a node, and the second B updates that new model. This works
                    // because the new model is also added to dict.
                    if (dict.ContainsKey(dc.InternalUID) == false)
                    {
                        ProcedureLanguageModel model = Transform(null, dc);
                        list.AddChildNode(new ProcedureLanguageModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region AttestationDocumentHistoryItem

        /// <summary>
        /// Returns null for a null model. Otherwise each property is copied only when its wrapper
        /// is non-null and HasValue, so an unset field keeps the contract's default rather than
        /// being overwritten with null.
        /// </summary>
        public static AttestationDocumentHistoryItemDataContract Transform(AttestationDocumentHistoryItemModel model)
        {
            AttestationDocumentHistoryItemDataContract dc = null;

            if (model != null)
            {
                dc = new AttestationDocumentHistoryItemDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.ContractModificationUniqueIdentifier != null && model.ContractModificationUniqueIdentifier.HasValue)
                    dc.ContractModificationUniqueIdentifier = model.ContractModificationUniqueIdentifier.Value;

                if (model.SupplierName != null && model.SupplierName.HasValue)
                    dc.SupplierName = model.SupplierName.Value;

                if (model.SupplierCode != null && model.SupplierCode.HasValue)
                    dc.SupplierCode = model.SupplierCode.Value;

                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

                if (model.IsQuestionnairePDF != null && model.IsQuestionnairePDF.HasValue)
                    dc.IsQuestionnairePDF = model.IsQuestionnairePDF.Value;

                if (model.TranslatedDescription != null && model.TranslatedDescription.HasValue)
                    dc.TranslatedDescription = model.TranslatedDescription.Value;

                if (model.RelatedDocuments != null && model.RelatedDocuments.HasValue)
                    dc.RelatedDocuments = model.RelatedDocuments.Value;

                if (model.OriginalDocumentId != null && model.OriginalDocumentId.HasValue)
                    dc.OriginalDocumentId = model.OriginalDocumentId.Value;

                // The auxiliary document is not assigned directly; it is converted through the
                // documents adapter into its own contract type.
                if (model.OriginalDocumentAux != null && model.OriginalDocumentAux.HasValue)
                    dc.OriginalDocumentAux = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.OriginalDocumentAux.Value);

                if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
                    dc.IsEncrypted = model.IsEncrypted.Value;

                if (model.IsConfidential != null && model.IsConfidential.HasValue)
                    dc.IsConfidential = model.IsConfidential.Value;

                if (model.IsConfidentialityAccepted != null && model.IsConfidentialityAccepted.HasValue)
                    dc.IsConfidentialityAccepted = model.IsConfidentialityAccepted.Value;

                // The wrapper's Value is itself a nullable, and the second .Value unwraps it into
                // the contract's Id.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.AttestationDocumentHistoryItemsId != null && model.AttestationDocumentHistoryItemsId.HasValue)
                    dc.AttestationDocumentHistoryItemsId = model.AttestationDocumentHistoryItemsId.Value;

                // Audit data is filled only after all field copies and only in this transform;
                // TransformToUpdate does not call it.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Items keep
        /// the child order, and each node's Value goes through the single-item Transform, which
        /// yields a null entry for a null Value.
        /// </summary>
        public static CustomListDataContract<AttestationDocumentHistoryItemDataContract> Transform(NodeBase<AttestationDocumentHistoryItemModelValueNode> models)
        {
            CustomListDataContract<AttestationDocumentHistoryItemDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AttestationDocumentHistoryItemDataContract>();
                dcs.Items = new CustomList<AttestationDocumentHistoryItemDataContract>();

                foreach (AttestationDocumentHistoryItemModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Applies the same field-by-field, HasValue-guarded mapping as Transform, but into the
        /// update contract. It differs in two ways: it also copies VersionNumber, and it does not
        /// fill audit data.
        /// </summary>
        public static AttestationDocumentHistoryItemUpdateDataContract TransformToUpdate(AttestationDocumentHistoryItemModel model)
        {
            AttestationDocumentHistoryItemUpdateDataContract dc = null;

            if (model != null)
            {
                dc = new AttestationDocumentHistoryItemUpdateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.ContractModificationUniqueIdentifier != null && model.ContractModificationUniqueIdentifier.HasValue)
                    dc.ContractModificationUniqueIdentifier = model.ContractModificationUniqueIdentifier.Value;

                if (model.SupplierName != null && model.SupplierName.HasValue)
                    dc.SupplierName = model.SupplierName.Value;

                if (model.SupplierCode != null && model.SupplierCode.HasValue)
                    dc.SupplierCode = model.SupplierCode.Value;

                if (model.Description != null && model.Description.HasValue)
                    dc.Description = model.Description.Value;

                if (model.IsQuestionnairePDF != null && model.IsQuestionnairePDF.HasValue)
                    dc.IsQuestionnairePDF = model.IsQuestionnairePDF.Value;

                if (model.TranslatedDescription != null && model.TranslatedDescription.HasValue)
                    dc.TranslatedDescription = model.TranslatedDescription.Value;

                if (model.RelatedDocuments != null && model.RelatedDocuments.HasValue)
                    dc.RelatedDocuments = model.RelatedDocuments.Value;

                if (model.OriginalDocumentId != null && model.OriginalDocumentId.HasValue)
                    dc.OriginalDocumentId = model.OriginalDocumentId.Value;

                // As in Transform, the auxiliary document goes through the documents adapter
                // instead of a direct assignment.
                if (model.OriginalDocumentAux != null && model.OriginalDocumentAux.HasValue)
                    dc.OriginalDocumentAux = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(model.OriginalDocumentAux.Value);

                if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
                    dc.IsEncrypted = model.IsEncrypted.Value;

                if (model.IsConfidential != null && model.IsConfidential.HasValue)
                    dc.IsConfidential = model.IsConfidential.Value;

                if (model.IsConfidentialityAccepted != null && model.IsConfidentialityAccepted.HasValue)
                    dc.IsConfidentialityAccepted = model.IsConfidentialityAccepted.Value;

                // Id is unwrapped twice, as in Transform, because the wrapper holds a nullable.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.AttestationDocumentHistoryItemsId != null && model.AttestationDocumentHistoryItemsId.HasValue)
                    dc.AttestationDocumentHistoryItemsId = model.AttestationDocumentHistoryItemsId.Value;

                // VersionNumber is unwrapped the same way as Id. When the model has no version
                // value, the contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    dc.VersionNumber = model.VersionNumber.Value.Value;
            }

            return dc;
        }

        #endregion
    }
}
