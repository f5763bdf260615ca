/*
 * Converts between MVC tree-node models and service data contracts for three entity kinds and two
 * enumeration kinds. For each entity kind, TransformToCUDList walks the node collection and sorts
 * each entry into new entities (no id or id of zero or less) and existing entities (positive id),
 * and adds the ids listed in RemovedIds as deletions. The result is one create/update/delete
 * contract. The reverse Transform hands the contract, the current list and a fresh NodeBase to
 * ModelsAdapterHelper.TransformLists, with Transform overloads as the per-item converters. The
 * enumeration overloads copy contract items into child nodes and back, carrying the more-entities
 * flag across.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	/// <summary>
	/// Adapter to Models from ContractModels
	/// </summary>
	public static partial class CertificatekbModelsAdapter
	{ 
	/// <summary>
	/// Transforms EldeDexLoggingModelValueNodeCollectionValueNode to CUDList
	/// </summary>
	/// <param name="model"/>
	/// <returns/>
	public static EldeDexLoggingCUDListDataContract TransformToCUDList(EldeDexLoggingModelValueNodeCollectionValueNode model)
	{
        // dc stays null until a new, existing or removed entry is found, so a null model, or one
        // with no values and no removed ids, returns null rather than an empty contract, and
        // callers must allow for that.
        EldeDexLoggingCUDListDataContract dc = null;
        if (model != null)
		{
			if (model.HasValue)
			{
				foreach (EldeDexLoggingModelValueNode entity in model.Value)
				{
					// An entry whose Id is missing or not positive is sent as a create and any
					// other entry as an update; for example Id null or 0 goes to NewEntities,
					// while Id 5 goes to ExistingEntities through TransformToUpdate.
					if (!entity.Value.Id.HasValue || entity.Value.Id.Value <= 0)
					{
						if (dc == null)
                            dc = new EldeDexLoggingCUDListDataContract();
                        // The wrapper and its Items list are created together the first time a new
                        // entity is met, so every later new entity is appended to that same list
                        // instead of replacing it.
                        if(dc.NewEntities == null)
                        {
                            dc.NewEntities = new CustomListDataContract<EldeDexLoggingCreateDataContract>();
                            dc.NewEntities.Items = new CustomList<EldeDexLoggingCreateDataContract>();
                        }
                            dc.NewEntities.Add(TransformToCreate(entity.Value));
					}
					else
					{
						if (dc == null)
                            dc = new EldeDexLoggingCUDListDataContract();
                        // The update list is built the same lazy way, so a model holding only new
                        // entities leaves ExistingEntities null rather than empty.
                        if(dc.ExistingEntities == null)
                        {
                            dc.ExistingEntities = new CustomListDataContract<EldeDexLoggingUpdateDataContract>();
                            dc.ExistingEntities.Items = new CustomList<EldeDexLoggingUpdateDataContract>();
                        }
                            dc.ExistingEntities.Add(TransformToUpdate(entity.Value));
					}
				}
			}
			// Removed ids are read even when HasValue is false, so a delete-only edit still
			// produces a contract; for example an empty Value with RemovedIds {7, 9} yields a
			// contract holding only DeletedEntities 7 and 9.
			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
			{
				if (dc == null)
					dc = new EldeDexLoggingCUDListDataContract();
                if(dc.DeletedEntities == null)
                {
                    dc.DeletedEntities = new CustomListDataContract<long>();
                    dc.DeletedEntities.Items = new CustomList<long>();
                }
					// Ids are copied in the order RemovedIds enumerates them, and repeated ids are
					// not filtered out.
					foreach (long id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
			}
		}
		return dc;
	}

	/// <summary>
	/// Transforms CUDList dc to EldeDexLoggingModelValueNodeCollectionValueNode 
	/// </summary>
	/// <param name="list"/>
	/// <param name="dc"/>
	public static NodeBase<EldeDexLoggingModelValueNode> Transform(NodeBase<EldeDexLoggingModelValueNode> list, EldeDexLoggingCUDListDataContract dc)
	{
		// The new NodeBase passed here is the target that TransformLists fills; the two Transform
		// method groups are resolved by the compiler to the per-item overloads matching the create
		// and update contract types.
		return ModelsAdapterHelper.TransformLists<EldeDexLoggingCUDListDataContract, EldeDexLoggingCreateDataContract, EldeDexLoggingUpdateDataContract, EldeDexLoggingModelValueNode, EldeDexLoggingModel>(dc, list, new NodeBase<EldeDexLoggingModelValueNode>(), Transform, Transform);
	}
		/// <summary>
	/// Transforms CertificateDriversModelValueNodeCollectionValueNode to CUDList
	/// </summary>
	/// <param name="model"/>
	/// <returns/>
	public static CertificateDriversCUDListDataContract TransformToCUDList(CertificateDriversModelValueNodeCollectionValueNode model)
	{
        // The driver conversion partitions entries exactly as the logging one does, and likewise
        // returns null when there is nothing to create, update or delete.
        CertificateDriversCUDListDataContract dc = null;
        if (model != null)
		{
			if (model.HasValue)
			{
				foreach (CertificateDriversModelValueNode entity in model.Value)
				{
					// Missing or non-positive Id selects a create contract and a positive Id an
					// update, the same rule as for logging entries.
					if (!entity.Value.Id.HasValue || entity.Value.Id.Value <= 0)
					{
						if (dc == null)
                            dc = new CertificateDriversCUDListDataContract();
                        if(dc.NewEntities == null)
                        {
                            dc.NewEntities = new CustomListDataContract<CertificateDriversCreateDataContract>();
                            dc.NewEntities.Items = new CustomList<CertificateDriversCreateDataContract>();
                        }
                            dc.NewEntities.Add(TransformToCreate(entity.Value));
					}
					else
					{
						if (dc == null)
                            dc = new CertificateDriversCUDListDataContract();
                        if(dc.ExistingEntities == null)
                        {
                            dc.ExistingEntities = new CustomListDataContract<CertificateDriversUpdateDataContract>();
                            dc.ExistingEntities.Items = new CustomList<CertificateDriversUpdateDataContract>();
                        }
                            dc.ExistingEntities.Add(TransformToUpdate(entity.Value));
					}
				}
			}
			// Deletions are collected independently of the Value branch, so removals survive even
			// when no entries remain.
			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
			{
				if (dc == null)
					dc = new CertificateDriversCUDListDataContract();
                if(dc.DeletedEntities == null)
                {
                    dc.DeletedEntities = new CustomListDataContract<long>();
                    dc.DeletedEntities.Items = new CustomList<long>();
                }
					foreach (long id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
			}
		}
		return dc;
	}

	/// <summary>
	/// Transforms CUDList dc to CertificateDriversModelValueNodeCollectionValueNode 
	/// </summary>
	/// <param name="list"/>
	/// <param name="dc"/>
	public static NodeBase<CertificateDriversModelValueNode> Transform(NodeBase<CertificateDriversModelValueNode> list, CertificateDriversCUDListDataContract dc)
	{
		// The driver contract is merged back into node form through the same shared helper and
		// per-item Transform overloads.
		return ModelsAdapterHelper.TransformLists<CertificateDriversCUDListDataContract, CertificateDriversCreateDataContract, CertificateDriversUpdateDataContract, CertificateDriversModelValueNode, CertificateDriversModel>(dc, list, new NodeBase<CertificateDriversModelValueNode>(), Transform, Transform);
	}
		/// <summary>
	/// Transforms RecognizedCertificateModelValueNodeCollectionValueNode to CUDList
	/// </summary>
	/// <param name="model"/>
	/// <returns/>
	public static RecognizedCertificateCUDListDataContract TransformToCUDList(RecognizedCertificateModelValueNodeCollectionValueNode model)
	{
        // The recognized-certificate conversion follows the same lazy build, returning null for a
        // null or empty model with no removed ids.
        RecognizedCertificateCUDListDataContract dc = null;
        if (model != null)
		{
			if (model.HasValue)
			{
				foreach (RecognizedCertificateModelValueNode entity in model.Value)
				{
					if (!entity.Value.Id.HasValue || entity.Value.Id.Value <= 0)
					{
						if (dc == null)
                            dc = new RecognizedCertificateCUDListDataContract();
                        if(dc.NewEntities == null)
                        {
                            dc.NewEntities = new CustomListDataContract<RecognizedCertificateCreateDataContract>();
                            dc.NewEntities.Items = new CustomList<RecognizedCertificateCreateDataContract>();
                        }
                            dc.NewEntities.Add(TransformToCreate(entity.Value));
					}
					else
					{
						if (dc == null)
                            dc = new RecognizedCertificateCUDListDataContract();
                        if(dc.ExistingEntities == null)
                        {
                            dc.ExistingEntities = new CustomListDataContract<RecognizedCertificateUpdateDataContract>();
                            dc.ExistingEntities.Items = new CustomList<RecognizedCertificateUpdateDataContract>();
                        }
                            dc.ExistingEntities.Add(TransformToUpdate(entity.Value));
					}
				}
			}
			// The same delete-only path applies here; RemovedIds alone is enough to produce a
			// contract.
			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
			{
				if (dc == null)
					dc = new RecognizedCertificateCUDListDataContract();
                if(dc.DeletedEntities == null)
                {
                    dc.DeletedEntities = new CustomListDataContract<long>();
                    dc.DeletedEntities.Items = new CustomList<long>();
                }
					foreach (long id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
			}
		}
		return dc;
	}

	/// <summary>
	/// Transforms CUDList dc to RecognizedCertificateModelValueNodeCollectionValueNode 
	/// </summary>
	/// <param name="list"/>
	/// <param name="dc"/>
	public static NodeBase<RecognizedCertificateModelValueNode> Transform(NodeBase<RecognizedCertificateModelValueNode> list, RecognizedCertificateCUDListDataContract dc)
	{
		// The recognized-certificate contract uses the same shared merge path as the two other
		// entity kinds.
		return ModelsAdapterHelper.TransformLists<RecognizedCertificateCUDListDataContract, RecognizedCertificateCreateDataContract, RecognizedCertificateUpdateDataContract, RecognizedCertificateModelValueNode, RecognizedCertificateModel>(dc, list, new NodeBase<RecognizedCertificateModelValueNode>(), Transform, Transform);
	}
	
		/// <summary>
		/// Transforms enum dc to list
		/// </summary>
		/// <param name="list"></param>
		/// <param name="enumDcList"></param>
		public static NodeBase<ActionTypeLoggingValueNode> Transform(NodeBase<ActionTypeLoggingValueNode> list, CustomListDataContract<ActionTypeLoggingDataContract> enumDcList)
		{
			// A null list is replaced by an empty node, so the method never returns null.
			if (list == null)
				list = new NodeBase<ActionTypeLoggingValueNode>();

			// When the contract is null or has no items, the incoming list, or the empty one just
			// made, is returned untouched.
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// With items present the incoming list is discarded, not merged, so its earlier
				// children are lost and the result holds only the contract's items.
				list = new NodeBase<ActionTypeLoggingValueNode>();
				// HasMoreEntities is carried over so the view still knows the service returned a
				// partial page.
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (var enumDc in enumDcList.Items)
				{
					list.AddChildNode(new ActionTypeLoggingValueNode(enumDc));
				}
			}
			return list;
		}

		/// <summary>
		/// The result is never null; when node is null or has no children, the result is the bare
		/// contract made here, whose Items is never assigned.
		/// </summary>
		public static CustomListDataContract<ActionTypeLoggingDataContract> Transform(NodeBase<ActionTypeLoggingValueNode> node)
		{
			var list = new CustomListDataContract<ActionTypeLoggingDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				list = new CustomListDataContract<ActionTypeLoggingDataContract>();
				list.Items = new CustomList<ActionTypeLoggingDataContract>();
				// HasMoreChildNodes is copied back so the paging flag survives the round trip to
				// the contract.
				list.HasMoreEntities = node.HasMoreChildNodes;

				foreach (ActionTypeLoggingValueNode child in node.ChildNodes)
				{
					// Children without a value, or whose nullable value is empty, are skipped, so
					// the item count can be smaller than ChildNodesCount; for example three
					// children with one empty give two items.
					if (child.HasValue)
					{
						ActionTypeLoggingDataContract? value = child.Value;
						if (value.HasValue)
							list.Items.Add(child.Value.Value);
					}
				}
			}
			return list;
		}
		/// <summary>
		/// Transforms enum dc to list
		/// </summary>
		/// <param name="list"></param>
		/// <param name="enumDcList"></param>
		public static NodeBase<CertificateTypeValueNode> Transform(NodeBase<CertificateTypeValueNode> list, CustomListDataContract<CertificateTypeDataContract> enumDcList)
		{
			// Certificate types follow the same null-to-empty rule as action types: the result is
			// never null.
			if (list == null)
				list = new NodeBase<CertificateTypeValueNode>();

			if (enumDcList != null && enumDcList.Count > 0)
			{
				// As for action types, a non-empty contract replaces the incoming list entirely
				// and carries the more-entities flag into HasMoreChildNodes.
				list = new NodeBase<CertificateTypeValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;

				foreach (var enumDc in enumDcList.Items)
				{
					list.AddChildNode(new CertificateTypeValueNode(enumDc));
				}
			}
			return list;
		}
	}
}
