/*
 * Converts between the community categories tree models and the service data contracts for three
 * entity kinds (categories groups, category mappings and categorization systems) and for lists of
 * categories-group search order values. Each TransformToCUDList method walks a collection node and
 * sorts its children into update or create contracts, then adds the node's removed ids as
 * deletions. The reverse Transform overloads hand a CUD list data contract to
 * ModelsAdapterHelper.TransformLists, along with the current node and this class's Transform
 * overloads for single items. The search order pair copies enum values between a NodeBase of value
 * nodes and a CustomListDataContract.
 */
#region using

using AlneDex.Services.Community.Contracts.Categories;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System;

#endregion

namespace AlneDex.Mvc.Community.Categories.Models
{
	/// <summary>
	/// Transformer class of CategoriesGroupDataContract and CategoriesGroupModel.
	/// </summary>
	public static partial class CategoriesModelsAdapter
	{
		#region Methods

		#region CategoriesGroupCategoriesGroupDataContract

		/// <summary>
		/// Returns null when the model is null, or when it has no value and no removed ids, so
		/// callers must handle a null result. The contract and each of its lists are created only
		/// when the first entry of that kind appears, so a category with no entries stays null
		/// rather than empty.
		/// </summary>
		public static CategoriesGroupCUDListDataContract TransformToCUDList(CategoriesGroupModelValueNodeCollectionValueNode model)
		{
			CategoriesGroupCUDListDataContract cudList = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (CategoriesGroupModelValueNode node in model.Value)
					{
						// Only a present, strictly positive Id counts as an existing entity. For
						// example Id 5 goes to ExistingEntities through TransformToUpdate, while a
						// null Id, 0 or -3 goes to NewEntities through TransformToCreate.
						if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
						{
							if (cudList == null)
								cudList = new CategoriesGroupCUDListDataContract();
							// Both the list wrapper and its Items collection are created together
							// on first use, and later nodes of the same kind add to that same
							// list.
							if (cudList.ExistingEntities == null)
							{
								cudList.ExistingEntities = new CustomListDataContract<CategoriesGroupUpdateDataContract>();
								cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategoriesGroupUpdateDataContract>();
							}
							cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
						else
						{
							if (cudList == null)
								cudList = new CategoriesGroupCUDListDataContract();
							if (cudList.NewEntities == null)
							{
								cudList.NewEntities = new CustomListDataContract<CategoriesGroupCreateDataContract>();
								cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategoriesGroupCreateDataContract>();
							}
							cudList.NewEntities.Add(TransformToCreate(node.Value));
						}
					}
				}
				// Deletions are gathered even when the model has no value, so a collection whose
				// items were all removed still produces a contract that holds only
				// DeletedEntities.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (cudList == null)
						cudList = new CategoriesGroupCUDListDataContract();
					if (cudList.DeletedEntities == null)
					{
						cudList.DeletedEntities = new CustomListDataContract<Int64>();
						cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
					}
					// Ids are copied in the order RemovedIds gives them, with no check for
					// duplicates or against the ids of the nodes handled above.
					foreach (long id in model.RemovedIds)
					{
						cudList.DeletedEntities.Add(id);
					}
				}
			}
			return cudList;
		}

		/// <summary>
		/// Builds the tree node for a categories group list from its CUD data contract. It passes
		/// the existing list, a fresh empty NodeBase and two method groups named Transform, and the
		/// compiler binds each one to the single-item overload whose signature fits the matching
		/// delegate parameter of TransformLists.
		/// </summary>
		public static NodeBase<CategoriesGroupModelValueNode> Transform(NodeBase<CategoriesGroupModelValueNode> list, CategoriesGroupCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists
				<CategoriesGroupCUDListDataContract
					, CategoriesGroupCreateDataContract
					, CategoriesGroupUpdateDataContract
					, CategoriesGroupModelValueNode
					, CategoriesGroupModel>(
						dc
					, list
					, new NodeBase<CategoriesGroupModelValueNode>()
					, Transform
					, Transform);
		}

		#endregion

		#region CategoryMappingCategoryMappingDataContract

		/// <summary>
		/// Same rules as the categories group version: a positive Id means update, a missing or
		/// non-positive Id means create, RemovedIds become deletions, and the result is null when
		/// there is nothing to send.
		/// </summary>
		public static CategoryMappingCUDListDataContract TransformToCUDList(CategoryMappingModelValueNodeCollectionValueNode model)
		{
			CategoryMappingCUDListDataContract cudList = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (CategoryMappingModelValueNode node in model.Value)
					{
						if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
						{
							if (cudList == null)
								cudList = new CategoryMappingCUDListDataContract();
							if (cudList.ExistingEntities == null)
							{
								cudList.ExistingEntities = new CustomListDataContract<CategoryMappingUpdateDataContract>();
								cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategoryMappingUpdateDataContract>();
							}
							cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
						else
						{
							if (cudList == null)
								cudList = new CategoryMappingCUDListDataContract();
							if (cudList.NewEntities == null)
							{
								cudList.NewEntities = new CustomListDataContract<CategoryMappingCreateDataContract>();
								cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategoryMappingCreateDataContract>();
							}
							cudList.NewEntities.Add(TransformToCreate(node.Value));
						}
					}
				}
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (cudList == null)
						cudList = new CategoryMappingCUDListDataContract();
					if (cudList.DeletedEntities == null)
					{
						cudList.DeletedEntities = new CustomListDataContract<Int64>();
						cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
					}
					foreach (long id in model.RemovedIds)
					{
						cudList.DeletedEntities.Add(id);
					}
				}
			}
			return cudList;
		}

		/// <summary>
		/// Mirrors the categories group reverse transform, with the category mapping types passed
		/// to ModelsAdapterHelper.TransformLists.
		/// </summary>
		public static NodeBase<CategoryMappingModelValueNode> Transform(NodeBase<CategoryMappingModelValueNode> list, CategoryMappingCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists
				<CategoryMappingCUDListDataContract
					, CategoryMappingCreateDataContract
					, CategoryMappingUpdateDataContract
					, CategoryMappingModelValueNode
					, CategoryMappingModel>(
						dc
					, list
					, new NodeBase<CategoryMappingModelValueNode>()
					, Transform
					, Transform);
		}

		#endregion

		#region CategorizationSystemCategorizationSystemDataContract

		/// <summary>
		/// Same split into update, create and delete lists as the other two TransformToCUDList
		/// methods, with a null result when nothing applies.
		/// </summary>
		public static CategorizationSystemCUDListDataContract TransformToCUDList(CategorizationSystemModelValueNodeCollectionValueNode model)
		{
			CategorizationSystemCUDListDataContract cudList = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (CategorizationSystemModelValueNode node in model.Value)
					{
						if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
						{
							if (cudList == null)
								cudList = new CategorizationSystemCUDListDataContract();
							if (cudList.ExistingEntities == null)
							{
								cudList.ExistingEntities = new CustomListDataContract<CategorizationSystemUpdateDataContract>();
								cudList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationSystemUpdateDataContract>();
							}
							cudList.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
						else
						{
							if (cudList == null)
								cudList = new CategorizationSystemCUDListDataContract();
							if (cudList.NewEntities == null)
							{
								cudList.NewEntities = new CustomListDataContract<CategorizationSystemCreateDataContract>();
								cudList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationSystemCreateDataContract>();
							}
							cudList.NewEntities.Add(TransformToCreate(node.Value));
						}
					}
				}
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (cudList == null)
						cudList = new CategorizationSystemCUDListDataContract();
					if (cudList.DeletedEntities == null)
					{
						cudList.DeletedEntities = new CustomListDataContract<Int64>();
						cudList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
					}
					foreach (long id in model.RemovedIds)
					{
						cudList.DeletedEntities.Add(id);
					}
				}
			}
			return cudList;
		}

		public static NodeBase<CategorizationSystemModelValueNode> Transform(NodeBase<CategorizationSystemModelValueNode> list, CategorizationSystemCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists
				<CategorizationSystemCUDListDataContract
					, CategorizationSystemCreateDataContract
					, CategorizationSystemUpdateDataContract
					, CategorizationSystemModelValueNode
					, CategorizationSystemModel>(
						dc
					, list
					, new NodeBase<CategorizationSystemModelValueNode>()
					, Transform
					, Transform);
		}

		#endregion

		/// <summary>
		/// A null or empty enumDcList leaves the given list as it is, and a null list is replaced
		/// by an empty node, so the result is never null.
		/// </summary>
		public static NodeBase<CategoriesGroupsSearchOrderParamValueNode> Transform(NodeBase<CategoriesGroupsSearchOrderParamValueNode> list, CustomListDataContract<CategoriesGroupsSearchOrderParamDataContract> enumDcList)
		{
			if (list == null)
				list = new NodeBase<CategoriesGroupsSearchOrderParamValueNode>();
			if (enumDcList != null && enumDcList.Count > 0)
			{
				// When there are items, the incoming list is thrown away instead of being merged.
				// For example a node that already holds two values and a contract with three items
				// gives a new node with only those three children, with HasMoreChildNodes copied
				// from HasMoreEntities.
				list = new NodeBase<CategoriesGroupsSearchOrderParamValueNode>();
				list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				foreach (CategoriesGroupsSearchOrderParamDataContract item in enumDcList.Items)
				{
					list.AddChildNode(new CategoriesGroupsSearchOrderParamValueNode(item));
				}
			}
			return list;
		}

		/// <summary>
		/// Always returns a contract, even for a null node. When the node is null or has no
		/// children, the contract built on the first line comes back with neither Items nor
		/// HasMoreEntities set here.
		/// </summary>
		public static CustomListDataContract<CategoriesGroupsSearchOrderParamDataContract> Transform(NodeBase<CategoriesGroupsSearchOrderParamValueNode> node)
		{
			CustomListDataContract<CategoriesGroupsSearchOrderParamDataContract> enumDcList = new CustomListDataContract<CategoriesGroupsSearchOrderParamDataContract>();
			if (node != null && node.ChildNodesCount > 0)
			{
				enumDcList = new CustomListDataContract<CategoriesGroupsSearchOrderParamDataContract>();
				enumDcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategoriesGroupsSearchOrderParamDataContract>();
				enumDcList.HasMoreEntities = node.HasMoreChildNodes;
				foreach (CategoriesGroupsSearchOrderParamValueNode child in node.ChildNodes)
				{
					// A child that has no value, or whose nullable value is empty, is skipped. So
					// Items can end up shorter than ChildNodesCount, while HasMoreEntities is
					// still copied from the node.
					if (child.HasValue)
					{
						CategoriesGroupsSearchOrderParamDataContract? item = child.Value;
						if (item.HasValue)
						{
							enumDcList.Items.Add(child.Value.Value);
						}
					}
				}
			}
			return enumDcList;
		}

		#endregion
	}
}
