/*
 * Converts edited tree-model collections of modification rejection logs, reply details and reply
 * envelope items into create/update/delete list contracts, and turns such contracts back into node
 * lists. Each TransformToCUDList walks the collection's items and puts each one into the new or
 * the existing entities according to its Id. It then adds the collection's removed ids as
 * deletions. The contract and each of its sub-lists are created only when first needed, so a
 * caller can get null back. Each Transform overload passes the contract and the current node list
 * to ModelsAdapterHelper.TransformLists, along with a new empty NodeBase.
 */
using AlneDex.Mvc.Community.Tendering.Models.Config;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Web;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.CommonBusiness.Mvc.Helpers.DocumentsManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
    {
		#region ModificationRejectionLogModelValueNodeCollection
		/// <summary>
		/// Returns null when model is null, or when it has no values and no removed ids. Otherwise
		/// only the sub-lists that were filled are non-null, so consumers must check
		/// ExistingEntities, NewEntities and DeletedEntities for null separately.
		/// </summary>
		public static ModificationRejectionLogCUDListDataContract TransformToCUDList(ModificationRejectionLogModelValueNodeCollectionValueNode model)
        {
			ModificationRejectionLogCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (ModificationRejectionLogModelValueNode item in model.Value)
					{
						// An item counts as existing when its Id node has a value that is either
						// null or positive, so Id 42 becomes an update. An Id node without a
						// value, or with id 0 or a negative id, becomes a create.
						if (item.Value.Id.HasValue && (item.Value.Id.Value == null || item.Value.Id.Value > 0))
						{
							if (dc == null) dc = new ModificationRejectionLogCUDListDataContract();
							// The wrapper and its Items list are set up together before the first
							// Add, and only once per call.
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<ModificationRejectionLogUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<ModificationRejectionLogUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						else
						{
							if (dc == null) dc = new ModificationRejectionLogCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<ModificationRejectionLogCreateDataContract>();
								dc.NewEntities.Items = new CustomList<ModificationRejectionLogCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(item.Value));
						}
					}
				}
				// Removed ids are read even when HasValue is false, so a collection whose items
				// were all removed still yields a contract holding only DeletedEntities.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) dc = new ModificationRejectionLogCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					// Ids are copied in their stored order with no de-duplication, so an id listed
					// twice is sent twice.
					foreach (long removedId in model.RemovedIds)
					{
						dc.DeletedEntities.Add(removedId);
					}
				}
			}

			return dc;
		}

        /// <summary>
        /// The explicit type arguments fix the delegate types, so the two Transform method groups
        /// bind to the overloads that match the create and update contract types for this entity.
        /// </summary>
        public static NodeBase<ModificationRejectionLogModelValueNode> Transform(NodeBase<ModificationRejectionLogModelValueNode> list, ModificationRejectionLogCUDListDataContract dc)
        {
			return ModelsAdapterHelper.TransformLists<ModificationRejectionLogCUDListDataContract, ModificationRejectionLogCreateDataContract, ModificationRejectionLogUpdateDataContract, ModificationRejectionLogModelValueNode, ModificationRejectionLogModel>(dc, list, new NodeBase<ModificationRejectionLogModelValueNode>(), Transform, Transform);
        }
		#endregion

		#region ReplyDetailModelValueNodeCollection
		/// <summary>
		/// Follows the same null-on-empty and lazy-creation rules as the modification rejection log
		/// version.
		/// </summary>
		public static ReplyDetailCUDListDataContract TransformToCUDList(ReplyDetailModelValueNodeCollectionValueNode model)
        {
			ReplyDetailCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (ReplyDetailModelValueNode item in model.Value)
					{
						// Same split as above: an Id with a null or positive value becomes an
						// update, and an id of 0, a negative id or a missing value becomes a
						// create.
						if (item.Value.Id.HasValue && (item.Value.Id.Value == null || item.Value.Id.Value > 0))
						{
							if (dc == null) dc = new ReplyDetailCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<ReplyDetailUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<ReplyDetailUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						else
						{
							if (dc == null) dc = new ReplyDetailCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<ReplyDetailCreateDataContract>();
								dc.NewEntities.Items = new CustomList<ReplyDetailCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(item.Value));
						}
					}
				}
				// A non-empty RemovedIds list alone is enough to produce a non-null contract.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) dc = new ReplyDetailCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					// Each removed id is appended as given, without checking it against the ids
					// sent as updates.
					foreach (long removedId in model.RemovedIds)
					{
						dc.DeletedEntities.Add(removedId);
					}
				}
			}

			return dc;
		}

        /// <summary>
        /// Works like the modification rejection log overload, with ReplyDetail create, update and
        /// model types.
        /// </summary>
        public static NodeBase<ReplyDetailModelValueNode> Transform(NodeBase<ReplyDetailModelValueNode> list, ReplyDetailCUDListDataContract dc)
        {
			return ModelsAdapterHelper.TransformLists<ReplyDetailCUDListDataContract, ReplyDetailCreateDataContract, ReplyDetailUpdateDataContract, ReplyDetailModelValueNode, ReplyDetailModel>(dc, list, new NodeBase<ReplyDetailModelValueNode>(), Transform, Transform);
        }
		#endregion

		#region ReplyEnvelopeItemModelValueNodeCollection
		/// <summary>
		/// Follows the same null-on-empty and lazy-creation rules as the two versions above.
		/// </summary>
		public static ReplyEnvelopeItemCUDListDataContract TransformToCUDList(ReplyEnvelopeItemModelValueNodeCollectionValueNode model)
        {
			ReplyEnvelopeItemCUDListDataContract dc = null;

			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (ReplyEnvelopeItemModelValueNode item in model.Value)
					{
						// Positive or null-valued ids go to ExistingEntities, and all others go to
						// NewEntities.
						if (item.Value.Id.HasValue && (item.Value.Id.Value == null || item.Value.Id.Value > 0))
						{
							if (dc == null) dc = new ReplyEnvelopeItemCUDListDataContract();
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<ReplyEnvelopeItemUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<ReplyEnvelopeItemUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
						else
						{
							if (dc == null) dc = new ReplyEnvelopeItemCUDListDataContract();
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<ReplyEnvelopeItemCreateDataContract>();
								dc.NewEntities.Items = new CustomList<ReplyEnvelopeItemCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(item.Value));
						}
					}
				}
				// Deletions are gathered after all items, so DeletedEntities is filled last.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null) dc = new ReplyEnvelopeItemCUDListDataContract();
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					// Ids are appended in the order they are stored, with no filtering.
					foreach (long removedId in model.RemovedIds)
					{
						dc.DeletedEntities.Add(removedId);
					}
				}
			}

			return dc;
		}

        /// <summary>
        /// Works like the other Transform overloads, with ReplyEnvelopeItem create, update and
        /// model types.
        /// </summary>
        public static NodeBase<ReplyEnvelopeItemModelValueNode> Transform(NodeBase<ReplyEnvelopeItemModelValueNode> list, ReplyEnvelopeItemCUDListDataContract dc)
        {
			return ModelsAdapterHelper.TransformLists<ReplyEnvelopeItemCUDListDataContract, ReplyEnvelopeItemCreateDataContract, ReplyEnvelopeItemUpdateDataContract, ReplyEnvelopeItemModelValueNode, ReplyEnvelopeItemModel>(dc, list, new NodeBase<ReplyEnvelopeItemModelValueNode>(), Transform, Transform);
        }
		#endregion
	}
}
