/*
 * Converts reply envelope view models into service data contracts, either singly or for each child
 * of a tree node. The create and update paths copy the same optional fields, each only when
 * present, so an absent field keeps the contract's default instead of overwriting it. The tree
 * overloads pass each child's value to the single-model methods. Only the update path carries the
 * version number, and only the plain path fills audit data through the shared helper.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		/// <summary>
		/// Returns null for a null model. Otherwise each wrapped field is copied only when its
		/// wrapper exists and HasValue is true; for example, a model whose Name wrapper is null
		/// yields a contract with Name left at its default while the other fields still copy.
		/// </summary>
		public static ReplyEnvelopeDataContract Transform(ReplyEnvelopeModel model)
		{
			ReplyEnvelopeDataContract returnItem = null;
			if (model != null)
			{
				returnItem = new ReplyEnvelopeDataContract();
				if (model != null)
				{
					// InternalUID is copied without the presence check the other fields use, so it
					// is always written.
					returnItem.InternalUID = model.InternalUID;
				}
				if (model.Reference != null && model.Reference.HasValue)
				{
					returnItem.Reference = model.Reference.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					returnItem.Description = model.Description.Value;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					returnItem.Name = model.Name.Value;
				}
				if (model.IsSubmitted != null && model.IsSubmitted.HasValue)
				{
					returnItem.IsSubmitted = model.IsSubmitted.Value;
				}
				if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
				{
					// The wrapped value is cast explicitly to bool before it is stored in the
					// contract's flag.
					returnItem.IsEncrypted = (bool)model.IsEncrypted.Value;
				}
				if (model.IsSigned != null && model.IsSigned.HasValue)
				{
					returnItem.IsSigned = (bool)model.IsSigned.Value;
				}
				if (model.IsExternalProposal != null && model.IsExternalProposal.HasValue)
				{
					returnItem.IsExternalProposal = model.IsExternalProposal.Value;
				}
				if (model.IsCounterProposal != null && model.IsCounterProposal.HasValue)
				{
					returnItem.IsCounterProposal = model.IsCounterProposal.Value;
				}
				if (model.CreatedByUserCode != null && model.CreatedByUserCode.HasValue)
				{
					returnItem.CreatedByUserCode = model.CreatedByUserCode.Value;
				}
				// Items only needs a non-null reference, with no HasValue check, and the whole
				// collection goes through TransformToCUDList, the same conversion the update path
				// uses.
				if (model.Items != null)
				{
					returnItem.Items = TransformToCUDList(model.Items);
				}
				if (model.ReplyNotesTitle != null && model.ReplyNotesTitle.HasValue)
				{
					returnItem.ReplyNotesTitle = model.ReplyNotesTitle.Value;
				}
				if (model.ReplyNotesDivisionIdentifier != null && model.ReplyNotesDivisionIdentifier.HasValue)
				{
					returnItem.ReplyNotesDivisionIdentifier = model.ReplyNotesDivisionIdentifier.Value;
				}
				if (model.RelatedDocuments != null && model.RelatedDocuments.HasValue)
				{
					returnItem.RelatedDocuments = model.RelatedDocuments.Value;
				}
				if (model.ReplyNotesIsClosed != null && model.ReplyNotesIsClosed.HasValue)
				{
					returnItem.ReplyNotesIsClosed = model.ReplyNotesIsClosed.Value;
				}
				if (model.ExpandedOnScreen != null && model.ExpandedOnScreen.HasValue)
				{
					returnItem.ExpandedOnScreen = model.ExpandedOnScreen.Value;
				}
				if (model.SupplierDocumentsDeliveryDate != null && model.SupplierDocumentsDeliveryDate.HasValue)
				{
					returnItem.SupplierDocumentsDeliveryDate = model.SupplierDocumentsDeliveryDate.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					// Id is unwrapped twice, first from its wrapper and then from the inner value,
					// and the result is cast to long.
					returnItem.Id = (long)model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					returnItem.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.ContractDetailContractReplyEnvelopesId != null && model.ContractDetailContractReplyEnvelopesId.HasValue)
				{
					returnItem.ContractDetailContractReplyEnvelopesId = model.ContractDetailContractReplyEnvelopesId.Value;
				}
				// Audit data is filled from the model after every field is copied;
				// TransformToUpdate has no such step.
				ModelHelper.FillAuditData(returnItem, model);
			}
			return returnItem;
		}

		/// <summary>
		/// Returns null, not an empty list, when the node is null or has no children, so callers
		/// must check for null. Only direct children are visited, and each one's Value goes through
		/// Transform above, so a child with a null Value adds a null entry to the list.
		/// </summary>
		public static CustomListDataContract<ReplyEnvelopeDataContract> Transform(NodeBase<ReplyEnvelopeModelValueNode> models)
		{
			CustomListDataContract<ReplyEnvelopeDataContract> returnList = null;
			if (models != null && models.HasChildNodes)
			{
				returnList = new CustomListDataContract<ReplyEnvelopeDataContract>();
				// The item list is created here before anything is added, since the new contract's
				// Items is not assumed to exist.
				returnList.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<ReplyEnvelopeDataContract>();
				foreach (ReplyEnvelopeModelValueNode node in models.ChildNodes)
				{
					returnList.Items.Add(Transform(node.Value));
				}
			}
			return returnList;
		}

		/// <summary>
		/// Follows the same copy-when-present rules as Transform but builds the update contract,
		/// copies VersionNumber as well, and skips the audit fill. A null model returns null.
		/// </summary>
		public static ReplyEnvelopeUpdateDataContract TransformToUpdate(ReplyEnvelopeModel model)
		{
			ReplyEnvelopeUpdateDataContract returnItem = null;
			if (model != null)
			{
				returnItem = new ReplyEnvelopeUpdateDataContract();
				if (model != null)
				{
					returnItem.InternalUID = model.InternalUID;
				}
				if (model.Reference != null && model.Reference.HasValue)
				{
					returnItem.Reference = model.Reference.Value;
				}
				if (model.Description != null && model.Description.HasValue)
				{
					returnItem.Description = model.Description.Value;
				}
				if (model.Name != null && model.Name.HasValue)
				{
					returnItem.Name = model.Name.Value;
				}
				if (model.IsSubmitted != null && model.IsSubmitted.HasValue)
				{
					returnItem.IsSubmitted = model.IsSubmitted.Value;
				}
				if (model.IsEncrypted != null && model.IsEncrypted.HasValue)
				{
					returnItem.IsEncrypted = (bool)model.IsEncrypted.Value;
				}
				if (model.IsSigned != null && model.IsSigned.HasValue)
				{
					returnItem.IsSigned = (bool)model.IsSigned.Value;
				}
				if (model.IsExternalProposal != null && model.IsExternalProposal.HasValue)
				{
					returnItem.IsExternalProposal = model.IsExternalProposal.Value;
				}
				if (model.IsCounterProposal != null && model.IsCounterProposal.HasValue)
				{
					returnItem.IsCounterProposal = model.IsCounterProposal.Value;
				}
				if (model.CreatedByUserCode != null && model.CreatedByUserCode.HasValue)
				{
					returnItem.CreatedByUserCode = model.CreatedByUserCode.Value;
				}
				if (model.Items != null)
				{
					returnItem.Items = TransformToCUDList(model.Items);
				}
				if (model.ReplyNotesTitle != null && model.ReplyNotesTitle.HasValue)
				{
					returnItem.ReplyNotesTitle = model.ReplyNotesTitle.Value;
				}
				if (model.ReplyNotesDivisionIdentifier != null && model.ReplyNotesDivisionIdentifier.HasValue)
				{
					returnItem.ReplyNotesDivisionIdentifier = model.ReplyNotesDivisionIdentifier.Value;
				}
				if (model.RelatedDocuments != null && model.RelatedDocuments.HasValue)
				{
					returnItem.RelatedDocuments = model.RelatedDocuments.Value;
				}
				if (model.ReplyNotesIsClosed != null && model.ReplyNotesIsClosed.HasValue)
				{
					returnItem.ReplyNotesIsClosed = model.ReplyNotesIsClosed.Value;
				}
				if (model.ExpandedOnScreen != null && model.ExpandedOnScreen.HasValue)
				{
					returnItem.ExpandedOnScreen = model.ExpandedOnScreen.Value;
				}
				if (model.SupplierDocumentsDeliveryDate != null && model.SupplierDocumentsDeliveryDate.HasValue)
				{
					returnItem.SupplierDocumentsDeliveryDate = model.SupplierDocumentsDeliveryDate.Value;
				}
				if (model.Id != null && model.Id.HasValue)
				{
					returnItem.Id = (long)model.Id.Value.Value;
				}
				if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
				{
					returnItem.UniqueIdentifier = model.UniqueIdentifier.Value;
				}
				if (model.ContractDetailContractReplyEnvelopesId != null && model.ContractDetailContractReplyEnvelopesId.HasValue)
				{
					returnItem.ContractDetailContractReplyEnvelopesId = model.ContractDetailContractReplyEnvelopesId.Value;
				}
				if (model.VersionNumber != null && model.VersionNumber.HasValue)
				{
					// VersionNumber is unwrapped twice, like Id, and narrowed to int for the
					// update contract.
					returnItem.VersionNumber = (int)model.VersionNumber.Value.Value;
				}
			}
			return returnItem;
		}

		/// <summary>
		/// Mirrors the tree overload of Transform. It returns null for a null or childless node,
		/// and otherwise adds one entry per direct child, which is null when that child's Value is
		/// null.
		/// </summary>
		public static CustomListDataContract<ReplyEnvelopeUpdateDataContract> TransformToUpdate(NodeBase<ReplyEnvelopeModelValueNode> models)
		{
			CustomListDataContract<ReplyEnvelopeUpdateDataContract> returnList = null;
			if (models != null && models.HasChildNodes)
			{
				returnList = new CustomListDataContract<ReplyEnvelopeUpdateDataContract>();
				returnList.Items = new global::Fenlalio.CommonLibrary.Collections.CustomList<ReplyEnvelopeUpdateDataContract>();
				foreach (ReplyEnvelopeModelValueNode node in models.ChildNodes)
				{
					returnList.Items.Add(TransformToUpdate(node.Value));
				}
			}
			return returnList;
		}
	}
}
