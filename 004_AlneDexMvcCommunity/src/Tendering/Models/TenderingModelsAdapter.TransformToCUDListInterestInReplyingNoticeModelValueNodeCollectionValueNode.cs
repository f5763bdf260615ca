/*
 * Converts three kinds of editable notice and reply collections from the MVC tree model into
 * create/update/delete list contracts for the tendering service, and back. Each TransformToCUDList
 * walks the collection's value nodes and sorts each one by its Id into new or existing entities.
 * It then appends the collection's removed ids as deletions, creating the contract and each of its
 * sub-lists only when something goes into it. Each Transform overload passes a contract and the
 * current node list to ModelsAdapterHelper.TransformLists, along with a fresh empty NodeBase and
 * the Transform method group twice.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Attributes.DataContractGenerator;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	public static partial class TenderingModelsAdapter
	{
		
		/// <summary>
		/// Returns null when model is null, or when it has no value nodes and no removed ids, so a
		/// caller receives null rather than an empty contract when there is nothing to send.
		/// </summary>
		public static InterestInReplyingNoticeCUDListDataContract TransformToCUDList(InterestInReplyingNoticeModelValueNodeCollectionValueNode model)
		{
			InterestInReplyingNoticeCUDListDataContract dataContract = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (InterestInReplyingNoticeModelValueNode node in model.Value)
					{
						// A missing or non-positive Id marks a row that is not yet stored: an Id
						// of null, 0 or -3 goes to NewEntities through TransformToCreate, while an
						// Id of 7 goes to ExistingEntities through TransformToUpdate.
						if(!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if(dataContract == null)
							{
								dataContract = new InterestInReplyingNoticeCUDListDataContract();
							}
							// The wrapper and its Items list are created together on first use,
							// because Add is called on the wrapper straight after; a group that
							// receives no entries stays null instead of empty.
							if(dataContract.NewEntities == null)
							{
								dataContract.NewEntities = new CustomListDataContract<InterestInReplyingNoticeCreateDataContract>();
								dataContract.NewEntities.Items = new CustomList<InterestInReplyingNoticeCreateDataContract>();
							}
							dataContract.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if(dataContract == null)
							{
								dataContract = new InterestInReplyingNoticeCUDListDataContract();
							}
							if(dataContract.ExistingEntities == null)
							{
								dataContract.ExistingEntities = new CustomListDataContract<InterestInReplyingNoticeUpdateDataContract>();
								dataContract.ExistingEntities.Items = new CustomList<InterestInReplyingNoticeUpdateDataContract>();
							}
							dataContract.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// Removed ids are read after the value nodes and regardless of HasValue, so a
				// collection whose rows were all deleted still yields a contract that holds only
				// DeletedEntities.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if(dataContract == null)
					{
						dataContract = new InterestInReplyingNoticeCUDListDataContract();
					}
					if(dataContract.DeletedEntities == null)
					{
						dataContract.DeletedEntities = new CustomListDataContract<long>();
						dataContract.DeletedEntities.Items = new CustomList<long>();
					}
					// Ids are copied in the order given, with no check for duplicates or for ids
					// that also appear among the value nodes.
					foreach (long removedId in model.RemovedIds)
					{
						dataContract.DeletedEntities.Add(removedId);

					}

				}
			}
			return dataContract;
		}

		
		/// <summary>
		/// The result is built into a new empty NodeBase rather than into list, and the two
		/// Transform arguments are method groups that bind to whichever overloads match the
		/// delegate types TransformLists expects.
		/// </summary>
		public static NodeBase<InterestInReplyingNoticeModelValueNode> Transform(NodeBase<InterestInReplyingNoticeModelValueNode> list, InterestInReplyingNoticeCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<InterestInReplyingNoticeModelValueNode>(), Transform, Transform);
		}
		
		/// <summary>
		/// Follows the same rules as the interest-in-replying version: a missing or non-positive Id
		/// means create, a positive Id means update, RemovedIds become deletions, and null is
		/// returned when nothing was added.
		/// </summary>
		public static ContractModificationNoticeCUDListDataContract TransformToCUDList(ContractModificationNoticeModelValueNodeCollectionValueNode model)
		{
			ContractModificationNoticeCUDListDataContract dataContract = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (ContractModificationNoticeModelValueNode node in model.Value)
					{
						if(!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if(dataContract == null)
							{
								dataContract = new ContractModificationNoticeCUDListDataContract();
							}
							if(dataContract.NewEntities == null)
							{
								dataContract.NewEntities = new CustomListDataContract<ContractModificationNoticeCreateDataContract>();
								dataContract.NewEntities.Items = new CustomList<ContractModificationNoticeCreateDataContract>();
							}
							dataContract.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if(dataContract == null)
							{
								dataContract = new ContractModificationNoticeCUDListDataContract();
							}
							if(dataContract.ExistingEntities == null)
							{
								dataContract.ExistingEntities = new CustomListDataContract<ContractModificationNoticeUpdateDataContract>();
								dataContract.ExistingEntities.Items = new CustomList<ContractModificationNoticeUpdateDataContract>();
							}
							dataContract.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// As above, deletions are collected even when the collection has no value nodes.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if(dataContract == null)
					{
						dataContract = new ContractModificationNoticeCUDListDataContract();
					}
					if(dataContract.DeletedEntities == null)
					{
						dataContract.DeletedEntities = new CustomListDataContract<long>();
						dataContract.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (long removedId in model.RemovedIds)
					{
						dataContract.DeletedEntities.Add(removedId);

					}

				}
			}
			return dataContract;
		}

		
		/// <summary>
		/// Delegates to the shared helper with a fresh empty node list, in the same way as the
		/// interest-in-replying overload.
		/// </summary>
		public static NodeBase<ContractModificationNoticeModelValueNode> Transform(NodeBase<ContractModificationNoticeModelValueNode> list, ContractModificationNoticeCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<ContractModificationNoticeModelValueNode>(), Transform, Transform);
		}
		
		/// <summary>
		/// Applies the same split for bidders' reply lists: rows without a positive Id are created,
		/// rows with one are updated, and removed ids are deleted.
		/// </summary>
		public static ProcedureBiddersRepliesListCUDListDataContract TransformToCUDList(ProcedureBiddersRepliesListModelValueNodeCollectionValueNode model)
		{
			ProcedureBiddersRepliesListCUDListDataContract dataContract = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (ProcedureBiddersRepliesListModelValueNode node in model.Value)
					{
						if(!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if(dataContract == null)
							{
								dataContract = new ProcedureBiddersRepliesListCUDListDataContract();
							}
							if(dataContract.NewEntities == null)
							{
								dataContract.NewEntities = new CustomListDataContract<ProcedureBiddersRepliesListCreateDataContract>();
								dataContract.NewEntities.Items = new CustomList<ProcedureBiddersRepliesListCreateDataContract>();
							}
							dataContract.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if(dataContract == null)
							{
								dataContract = new ProcedureBiddersRepliesListCUDListDataContract();
							}
							if(dataContract.ExistingEntities == null)
							{
								dataContract.ExistingEntities = new CustomListDataContract<ProcedureBiddersRepliesListUpdateDataContract>();
								dataContract.ExistingEntities.Items = new CustomList<ProcedureBiddersRepliesListUpdateDataContract>();
							}
							dataContract.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// A non-empty RemovedIds alone is enough to make this method return a contract
				// instead of null.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if(dataContract == null)
					{
						dataContract = new ProcedureBiddersRepliesListCUDListDataContract();
					}
					if(dataContract.DeletedEntities == null)
					{
						dataContract.DeletedEntities = new CustomListDataContract<long>();
						dataContract.DeletedEntities.Items = new CustomList<long>();
					}
					foreach (long removedId in model.RemovedIds)
					{
						dataContract.DeletedEntities.Add(removedId);

					}

				}
			}
			return dataContract;
		}

		
		/// <summary>
		/// Like the other two overloads, returns whatever TransformLists builds from dc and list
		/// into the new empty NodeBase.
		/// </summary>
		public static NodeBase<ProcedureBiddersRepliesListModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListModelValueNode> list, ProcedureBiddersRepliesListCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<ProcedureBiddersRepliesListModelValueNode>(), Transform, Transform);
		}
	}
}
