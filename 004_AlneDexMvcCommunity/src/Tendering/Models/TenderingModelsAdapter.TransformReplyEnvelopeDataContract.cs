/*
 * Copies reply envelope data contracts from the service layer into editable view models, either a
 * single envelope or a tree node of envelopes matched by InternalUID. Each copied field sets both
 * Value and OriginalValue, so a freshly loaded model has no difference between the two. The node
 * overload calls the single-envelope overload for each contract, and the single-envelope overload
 * passes its Items to another Transform overload. Existing model instances are updated in place
 * and returned, and new ones are created only when none is supplied or matched.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// A null dc returns the given model untouched, even if it is null. Fields behind a null or
        /// HasValue check keep their earlier model value when the contract leaves them unset. Id,
        /// Reference, IsEncrypted, IsSigned and UniqueIdentifier are overwritten on every call.
        /// </summary>
        public static ReplyEnvelopeModel Transform(ReplyEnvelopeModel model, ReplyEnvelopeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ReplyEnvelopeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying the new Value into OriginalValue leaves the two equal right after
                // loading; each field below follows the same pair of assignments.
                model.Id.OriginalValue = model.Id.Value;
                model.Reference.Value = dc.Reference;                model.Reference.OriginalValue = model.Reference.Value;                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.IsSubmitted != null)
                {
                    model.IsSubmitted.Value = dc.IsSubmitted;                    model.IsSubmitted.OriginalValue = model.IsSubmitted.Value;
                }
                model.IsEncrypted.Value = dc.IsEncrypted;                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;                model.IsSigned.Value = dc.IsSigned;                model.IsSigned.OriginalValue = model.IsSigned.Value;                if (dc.IsExternalProposal != null)
                {
                    model.IsExternalProposal.Value = dc.IsExternalProposal;                    model.IsExternalProposal.OriginalValue = model.IsExternalProposal.Value;
                }
                if (dc.IsCounterProposal != null)
                {
                    model.IsCounterProposal.Value = dc.IsCounterProposal;                    model.IsCounterProposal.OriginalValue = model.IsCounterProposal.Value;
                }
                if (dc.CreatedByUserCode != null)
                {
                    model.CreatedByUserCode.Value = dc.CreatedByUserCode;                    model.CreatedByUserCode.OriginalValue = model.CreatedByUserCode.Value;
                }
                if (dc.Items != null)
                {
                    // The current Items value is passed in so that existing child entries can be
                    // merged with the contract's items rather than replaced.
                    model.Items.Value = Transform(model.Items.Value, dc.Items);                    model.Items.OriginalValue = model.Items.Value;
                }
                if (dc.ReplyNotesTitle != null)
                {
                    model.ReplyNotesTitle.Value = dc.ReplyNotesTitle;                    model.ReplyNotesTitle.OriginalValue = model.ReplyNotesTitle.Value;
                }
                if (dc.ReplyNotesDivisionIdentifier != null)
                {
                    model.ReplyNotesDivisionIdentifier.Value = dc.ReplyNotesDivisionIdentifier;                    model.ReplyNotesDivisionIdentifier.OriginalValue = model.ReplyNotesDivisionIdentifier.Value;
                }
                if (dc.RelatedDocuments != null)
                {
                    model.RelatedDocuments.Value = dc.RelatedDocuments;                    model.RelatedDocuments.OriginalValue = model.RelatedDocuments.Value;
                }
                if (dc.ReplyNotesIsClosed != null)
                {
                    model.ReplyNotesIsClosed.Value = dc.ReplyNotesIsClosed;                    model.ReplyNotesIsClosed.OriginalValue = model.ReplyNotesIsClosed.Value;
                }
                if (dc.ExpandedOnScreen.HasValue)
                {
                    model.ExpandedOnScreen.Value = dc.ExpandedOnScreen;
                    model.ExpandedOnScreen.OriginalValue = model.ExpandedOnScreen.Value;
                }
                if (dc.SupplierDocumentsDeliveryDate.HasValue)
                {
                    model.SupplierDocumentsDeliveryDate.Value = dc.SupplierDocumentsDeliveryDate;
                    model.SupplierDocumentsDeliveryDate.OriginalValue = model.SupplierDocumentsDeliveryDate.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.ContractDetailContractReplyEnvelopesId.HasValue)
                {
                    model.ContractDetailContractReplyEnvelopesId.Value = dc.ContractDetailContractReplyEnvelopesId;
                    model.ContractDetailContractReplyEnvelopesId.OriginalValue = model.ContractDetailContractReplyEnvelopesId.Value;
                }
                // Audit fields are filled by the shared helper after the envelope's own fields
                // have been copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list unchanged, so the result can still be null.
        /// HasMoreChildNodes mirrors HasMoreEntities only when at least one contract arrives.
        /// </summary>
        public static NodeBase<ReplyEnvelopeModelValueNode> Transform(NodeBase<ReplyEnvelopeModelValueNode> list, CustomListDataContract<ReplyEnvelopeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ReplyEnvelopeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup holds the children already in the node. ToDictionary throws if two
                // existing children share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var newChild = Transform(null, dc);
                        list.AddChildNode(new ReplyEnvelopeModelValueNode(newChild));
                        // Registering the new child means a repeated InternalUID later in the same
                        // dcs updates that child instead of adding a second one. For example,
                        // contracts A, B, A on an empty node give two children, and the second A
                        // is merged into the first.
                        dict.Add(dc.InternalUID, newChild);
                    }
                    else
                    {
                         // A matched child is updated in place, so the return value is not needed.
                         // Children whose InternalUID is absent from dcs stay in the node
                         // unchanged.
                         Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

    }
}
