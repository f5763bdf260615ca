/*
 * Converts reply envelope view models into create data contracts for the tendering service, one
 * model at a time or for every child of a tree node. The single-model method copies each set field
 * into a new contract and leaves unset fields at the contract's defaults. The tree overload calls
 * it once per child node and collects the results in child order. Both methods return null rather
 * than an empty result when there is nothing to convert.
 */
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region Create

        /// <summary>
        /// Returns null for a null model. Otherwise each optional property is copied only when its
        /// wrapper exists and HasValue is true, so an unset field keeps the contract's default
        /// value instead of overwriting it.
        /// </summary>
        public static ReplyEnvelopeCreateDataContract TransformToCreate(ReplyEnvelopeModel model)
        {
            ReplyEnvelopeCreateDataContract ReplyEnvelopeCreateDataContract = null;
            if (model != null)
            {
                ReplyEnvelopeCreateDataContract = new ReplyEnvelopeCreateDataContract();
                // The model is already known to be non-null here, so InternalUID is always copied,
                // with no HasValue check like the other fields.
                if (model != null)

                    ReplyEnvelopeCreateDataContract.InternalUID = model.InternalUID;
                if (model.Reference != null && model.Reference.HasValue)
                    ReplyEnvelopeCreateDataContract.Reference = model.Reference.Value;
                if (model.Description != null && model.Description.HasValue)
                    ReplyEnvelopeCreateDataContract.Description = model.Description.Value;
                if (model.Name != null && model.Name.HasValue)
                    ReplyEnvelopeCreateDataContract.Name = model.Name.Value;
                if (model.IsSubmitted != null && model.IsSubmitted.HasValue)
                    ReplyEnvelopeCreateDataContract.IsSubmitted = model.IsSubmitted.Value;
                // For IsEncrypted, and likewise IsSigned and Id, the wrapped value is itself
                // wrapped, so it is unwrapped a second time to reach the value the contract
                // property takes.
                if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
                    ReplyEnvelopeCreateDataContract.IsEncrypted = model.IsEncrypted.Value.Value;
                if (model.IsSigned != null && model.IsSigned.HasValue)
                    ReplyEnvelopeCreateDataContract.IsSigned = model.IsSigned.Value.Value;
                if (model.IsExternalProposal != null && model.IsExternalProposal.HasValue)
                    ReplyEnvelopeCreateDataContract.IsExternalProposal = model.IsExternalProposal.Value;
                if (model.IsCounterProposal != null && model.IsCounterProposal.HasValue)
                    ReplyEnvelopeCreateDataContract.IsCounterProposal = model.IsCounterProposal.Value;
                if (model.CreatedByUserCode != null && model.CreatedByUserCode.HasValue)
                    ReplyEnvelopeCreateDataContract.CreatedByUserCode = model.CreatedByUserCode.Value;
                // Items is not unwrapped through HasValue; the whole collection goes to
                // TransformToCUDList in this partial class, which owns the conversion rules for
                // the items.
                if (model.Items != null)
                    ReplyEnvelopeCreateDataContract.Items = TransformToCUDList(model.Items);
                if (model.ReplyNotesTitle != null && model.ReplyNotesTitle.HasValue)
                    ReplyEnvelopeCreateDataContract.ReplyNotesTitle = model.ReplyNotesTitle.Value;
                if (model.ReplyNotesDivisionIdentifier != null && model.ReplyNotesDivisionIdentifier.HasValue)
                    ReplyEnvelopeCreateDataContract.ReplyNotesDivisionIdentifier = model.ReplyNotesDivisionIdentifier.Value;
                if (model.RelatedDocuments != null && model.RelatedDocuments.HasValue)
                    ReplyEnvelopeCreateDataContract.RelatedDocuments = model.RelatedDocuments.Value;
                if (model.ReplyNotesIsClosed != null && model.ReplyNotesIsClosed.HasValue)
                    ReplyEnvelopeCreateDataContract.ReplyNotesIsClosed = model.ReplyNotesIsClosed.Value;
                if (model.ExpandedOnScreen != null && model.ExpandedOnScreen.HasValue)
                    ReplyEnvelopeCreateDataContract.ExpandedOnScreen = model.ExpandedOnScreen.Value;
                if (model.SupplierDocumentsDeliveryDate != null && model.SupplierDocumentsDeliveryDate.HasValue)
                    ReplyEnvelopeCreateDataContract.SupplierDocumentsDeliveryDate = model.SupplierDocumentsDeliveryDate.Value;
                if (model.Id != null && model.Id.HasValue)
                    ReplyEnvelopeCreateDataContract.Id = model.Id.Value.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    ReplyEnvelopeCreateDataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.ContractDetailContractReplyEnvelopesId != null && model.ContractDetailContractReplyEnvelopesId.HasValue)
                    ReplyEnvelopeCreateDataContract.ContractDetailContractReplyEnvelopesId = model.ContractDetailContractReplyEnvelopesId.Value;
            }
            return ReplyEnvelopeCreateDataContract;
        }

        /// <summary>
        /// Only the children of the given node are converted, never the node's own value. A null
        /// node or a node without children yields null, not an empty list. For example, a node with
        /// three children gives a list of three contracts in child order. A child whose Value is
        /// null adds a null entry, because the single-model overload returns null for it.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEnvelopeCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReplyEnvelopeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEnvelopeCreateDataContract> customList = null;
            if (models != null && models.HasChildNodes)
            {
                customList = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReplyEnvelopeCreateDataContract>();
                // Only the outer wrapper is built by its constructor, so the inner collection has
                // to be created here before anything is added to it.
                customList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReplyEnvelopeCreateDataContract>();
                // Each child node is cast to ReplyEnvelopeModelValueNode so that its Value can be
                // passed to the single-model overload.
                foreach (ReplyEnvelopeModelValueNode item in models.ChildNodes)
                {
                    customList.Items.Add(TransformToCreate(item.Value));
                }
            }
            return customList;
        }
        #endregion
    }
}
