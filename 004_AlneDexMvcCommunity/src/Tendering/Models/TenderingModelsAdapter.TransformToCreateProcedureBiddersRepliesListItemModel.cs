/*
 * Converts bidder-reply list item view models into the create and update data contracts of the
 * tendering service, copying a field only when the model carries a value for it. Each single-item
 * overload returns null for a null model and otherwise fills a new contract field by field. The
 * tree overloads walk the direct children of a node and pass each child's value to the matching
 * single-item overload. Nested collections go through TransformToCUDList, and received envelope
 * ids go through SOAAdapter.Transform.
 */
using Newtonsoft.Json;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds a create contract from one model; fields whose wrapper is null or has no value
        /// are left at whatever the new contract holds by default.
        /// </summary>
        public static ProcedureBiddersRepliesListItemCreateDataContract TransformToCreate(ProcedureBiddersRepliesListItemModel model)
        {
            // Starting from null means a null model gives a null result instead of an empty
            // contract, so callers must check the result.
            ProcedureBiddersRepliesListItemCreateDataContract contract = null;
            if (model != null)
            {
                contract = new ProcedureBiddersRepliesListItemCreateDataContract();
                // InternalUID is the only field copied without any check, so it is always set,
                // even when the model's value for it is null.
                contract.InternalUID = model.InternalUID;

                // Both checks are needed: the wrapper object itself may be null, and a non-null
                // wrapper may still report no value. Here the wrapper's Value is unwrapped once
                // more with a second .Value, unlike ArrivalDateTime and similar fields that take
                // the wrapper's Value directly.
                if (model.Position != null && model.Position.HasValue)
                    contract.Position = model.Position.Value.Value;
                if (model.Accepted != null && model.Accepted.HasValue)
                    contract.Accepted = model.Accepted.Value.Value;
                if (model.ArrivalDateTime != null && model.ArrivalDateTime.HasValue)
                    contract.ArrivalDateTime = model.ArrivalDateTime.Value;
                if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
                    contract.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
                if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
                    contract.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
                if (model.ReplyReference != null && model.ReplyReference.HasValue)
                    contract.ReplyReference = model.ReplyReference.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    contract.CompanyCode = model.CompanyCode.Value;
                if (model.CompanyName != null && model.CompanyName.HasValue)
                    contract.CompanyName = model.CompanyName.Value;
                if (model.LotsRepliedTo != null && model.LotsRepliedTo.HasValue)
                    contract.LotsRepliedTo = model.LotsRepliedTo.Value;
                if (model.SubmissionType != null && model.SubmissionType.HasValue)
                    contract.SubmissionType = new SubmissionTypeDataContract?(model.SubmissionType.Value.Value);
                // Collections are checked only for null, not HasValue, so an empty but non-null
                // collection is still converted and sent.
                if (model.ReceivedEnvelopesIds != null)
                    contract.ReceivedEnvelopesIds = SOAAdapter.Transform(model.ReceivedEnvelopesIds);
                if (model.SerializedEnvelopes != null)
                    contract.SerializedEnvelopes = TransformToCUDList(model.SerializedEnvelopes);
                if (model.SubmissionReceiptId != null && model.SubmissionReceiptId.HasValue)
                    contract.SubmissionReceiptId = model.SubmissionReceiptId.Value;
                if (model.SerializedReceipt != null && model.SerializedReceipt.HasValue)
                    contract.SerializedReceipt = model.SerializedReceipt.Value;
                if (model.AssessmentState != null && model.AssessmentState.HasValue)
                    contract.AssessmentState = new AssessmentStateDataContract?(model.AssessmentState.Value.Value);
                if (model.HasNonConformity != null && model.HasNonConformity.HasValue)
                    contract.HasNonConformity = model.HasNonConformity.Value.Value;
                if (model.NonCompliances != null)
                    contract.NonCompliances = TransformToCUDList(model.NonCompliances);
                // Id is copied on create as well, so a model that already has an id passes it
                // through rather than having it cleared here.
                if (model.Id != null && model.Id.HasValue)
                    contract.Id = model.Id.Value.Value;
                if (model.ProcedureBiddersRepliesListBiddersRepliesListId != null && model.ProcedureBiddersRepliesListBiddersRepliesListId.HasValue)
                    contract.ProcedureBiddersRepliesListBiddersRepliesListId = model.ProcedureBiddersRepliesListBiddersRepliesListId.Value;
            }
            // Holds either null or a contract with only the fields present in the model set.
            return contract;
        }

        /// <summary>
        /// Converts the children of a tree node into a list of create contracts. It returns null,
        /// not an empty list, when the node is null or has no children.
        /// </summary>
        public static CustomListDataContract<ProcedureBiddersRepliesListItemCreateDataContract> TransformToCreate(NodeBase<ProcedureBiddersRepliesListItemModelValueNode> models)
        {
            CustomListDataContract<ProcedureBiddersRepliesListItemCreateDataContract> contracts = null;
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<ProcedureBiddersRepliesListItemCreateDataContract>();
                // Items must be created explicitly because the loop below adds to it directly.
                contracts.Items = new CustomList<ProcedureBiddersRepliesListItemCreateDataContract>();
                foreach (ProcedureBiddersRepliesListItemModelValueNode node in models.ChildNodes)
                {
                    // Items keep the order in which ChildNodes yields them. A child whose Value is
                    // null adds a null entry, since the single-item overload returns null for it.
                    contracts.Items.Add(TransformToCreate(node.Value));
                }
            }
            return contracts;
        }

        /// <summary>
        /// Mirrors the create overload field for field and adds VersionNumber. A field added to one
        /// overload needs the same change in the other.
        /// </summary>
        public static ProcedureBiddersRepliesListItemUpdateDataContract TransformToUpdate(ProcedureBiddersRepliesListItemModel model)
        {
            ProcedureBiddersRepliesListItemUpdateDataContract contract = null;
            if (model != null)
            {
                contract = new ProcedureBiddersRepliesListItemUpdateDataContract();
                // As on create, InternalUID is copied unconditionally.
                contract.InternalUID = model.InternalUID;

                if (model.Position != null && model.Position.HasValue)
                    contract.Position = model.Position.Value.Value;
                if (model.Accepted != null && model.Accepted.HasValue)
                    contract.Accepted = model.Accepted.Value.Value;
                if (model.ArrivalDateTime != null && model.ArrivalDateTime.HasValue)
                    contract.ArrivalDateTime = model.ArrivalDateTime.Value;
                if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue)
                    contract.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
                if (model.ReplyUniqueIdentifier != null && model.ReplyUniqueIdentifier.HasValue)
                    contract.ReplyUniqueIdentifier = model.ReplyUniqueIdentifier.Value;
                if (model.ReplyReference != null && model.ReplyReference.HasValue)
                    contract.ReplyReference = model.ReplyReference.Value;
                if (model.CompanyCode != null && model.CompanyCode.HasValue)
                    contract.CompanyCode = model.CompanyCode.Value;
                if (model.CompanyName != null && model.CompanyName.HasValue)
                    contract.CompanyName = model.CompanyName.Value;
                if (model.LotsRepliedTo != null && model.LotsRepliedTo.HasValue)
                    contract.LotsRepliedTo = model.LotsRepliedTo.Value;
                if (model.SubmissionType != null && model.SubmissionType.HasValue)
                    contract.SubmissionType = new SubmissionTypeDataContract?(model.SubmissionType.Value.Value);
                if (model.ReceivedEnvelopesIds != null)
                    contract.ReceivedEnvelopesIds = SOAAdapter.Transform(model.ReceivedEnvelopesIds);
                // Envelopes and non-compliances use the same TransformToCUDList conversion as on
                // create, so the nested list format is identical on both paths.
                if (model.SerializedEnvelopes != null)
                    contract.SerializedEnvelopes = TransformToCUDList(model.SerializedEnvelopes);
                if (model.SubmissionReceiptId != null && model.SubmissionReceiptId.HasValue)
                    contract.SubmissionReceiptId = model.SubmissionReceiptId.Value;
                if (model.SerializedReceipt != null && model.SerializedReceipt.HasValue)
                    contract.SerializedReceipt = model.SerializedReceipt.Value;
                if (model.AssessmentState != null && model.AssessmentState.HasValue)
                    contract.AssessmentState = new AssessmentStateDataContract?(model.AssessmentState.Value.Value);
                if (model.HasNonConformity != null && model.HasNonConformity.HasValue)
                    contract.HasNonConformity = model.HasNonConformity.Value.Value;
                if (model.NonCompliances != null)
                    contract.NonCompliances = TransformToCUDList(model.NonCompliances);
                if (model.Id != null && model.Id.HasValue)
                    contract.Id = model.Id.Value.Value;
                if (model.ProcedureBiddersRepliesListBiddersRepliesListId != null && model.ProcedureBiddersRepliesListBiddersRepliesListId.HasValue)
                    contract.ProcedureBiddersRepliesListBiddersRepliesListId = model.ProcedureBiddersRepliesListBiddersRepliesListId.Value;
                // VersionNumber appears only on the update path. When the model has none, the
                // contract's version stays at its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    contract.VersionNumber = model.VersionNumber.Value.Value;
            }
            return contract;
        }

        /// <summary>
        /// Same traversal as the create list overload: null for a null or childless node, otherwise
        /// one update contract per child in enumeration order.
        /// </summary>
        public static CustomListDataContract<ProcedureBiddersRepliesListItemUpdateDataContract> TransformToUpdate(NodeBase<ProcedureBiddersRepliesListItemModelValueNode> models)
        {
            CustomListDataContract<ProcedureBiddersRepliesListItemUpdateDataContract> contracts = null;
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<ProcedureBiddersRepliesListItemUpdateDataContract>();
                contracts.Items = new CustomList<ProcedureBiddersRepliesListItemUpdateDataContract>();
                foreach (ProcedureBiddersRepliesListItemModelValueNode node in models.ChildNodes)
                {
                    // A child with a null value yields a null item here too, so consumers of Items
                    // may meet null entries.
                    contracts.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return contracts;
        }
    }
}
