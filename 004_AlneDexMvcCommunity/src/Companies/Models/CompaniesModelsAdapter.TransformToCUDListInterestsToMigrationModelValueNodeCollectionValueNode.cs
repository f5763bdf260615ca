/*
 * Converts editable model collections into create/update/delete list data contracts and turns
 * service data contracts back into tree nodes, for interests-to-migration, industrial
 * classification, company type scope and two enumeration lists. Each TransformToCUDList sorts the
 * model's items by Id into new and existing entities and adds the model's removed Ids as
 * deletions. The reverse Transform overloads for the three CUD types pass the work to
 * ModelsAdapterHelper.TransformLists. The enumeration overloads copy items one by one between a
 * NodeBase of value nodes and a CustomListDataContract, carrying the has-more flag across in both
 * directions. All methods are static and keep no shared state.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    /// <summary>
    /// Managed class responsible for all transformations used to manage the data between controller and models
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {
		/// <summary>
		/// Transforms the specified node into a component proxy CUD data contract.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns></returns>
		public static InterestsToMigrationCUDListDataContract TransformToCUDList(InterestsToMigrationModelValueNodeCollectionValueNode model)
		{
			// The contract is created only when there is something to put in it, so the result
			// stays null for a null model, or for a model with no value and no removed Ids.
			InterestsToMigrationCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (InterestsToMigrationModelValueNode node in model.Value)
					{
						// An item counts as new when its Id is missing or not positive, and as
						// existing when its Id is positive. For example, items with Ids null, 5
						// and 0 give two create contracts and one update contract.
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (dc == null)
							{
								dc = new InterestsToMigrationCUDListDataContract();
							}
							// Each sub-list is created on first use, so a kind with no items keeps
							// NewEntities or ExistingEntities null rather than empty. Callers must
							// check for null before reading either list.
							if (dc.NewEntities == null)
							{
								// Items is assigned as soon as the wrapper is created, before the
								// first Add call on it.
								dc.NewEntities = new CustomListDataContract<InterestsToMigrationCreateDataContract>();
								dc.NewEntities.Items = new CustomList<InterestsToMigrationCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new InterestsToMigrationCUDListDataContract();
							}
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<InterestsToMigrationUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<InterestsToMigrationUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				// This check runs even when the model has no value, so a model with only removals
				// still yields a contract that holds only DeletedEntities. For example, RemovedIds
				// {7, 9} with no items gives DeletedEntities [7, 9], while NewEntities and
				// ExistingEntities stay null.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new InterestsToMigrationCUDListDataContract();
					}
					if (dc.DeletedEntities == null)
					{
						dc.DeletedEntities = new CustomListDataContract<long>();
						dc.DeletedEntities.Items = new CustomList<long>();
					}
					// Ids are copied in the order of RemovedIds, and duplicates are not filtered.
					foreach (long id in model.RemovedIds)
					{
						dc.DeletedEntities.Add(id);
					}
				}
			}
			// The result may be null, or it may hold any mix of the three lists, each of which may
			// be null.
			return dc;
		}

		/// <summary>
		/// Transforms the specified cud data contract list into a value node
		/// </summary>
		/// <param name="list">The element list.</param>
		/// <param name="dc">The data contract.</param>
		/// <returns></returns>
		public static NodeBase<InterestsToMigrationModelValueNode> Transform(NodeBase<InterestsToMigrationModelValueNode> list, InterestsToMigrationCUDListDataContract dc)
		{
			// The two Transform method groups are matched to the delegate parameters of
			// TransformLists by their signatures. A fresh empty NodeBase is passed alongside the
			// existing list.
			return ModelsAdapterHelper.TransformLists<InterestsToMigrationCUDListDataContract, InterestsToMigrationCreateDataContract, InterestsToMigrationUpdateDataContract, InterestsToMigrationModelValueNode, InterestsToMigrationModel>
				(dc, list, new NodeBase<InterestsToMigrationModelValueNode>(), Transform, Transform);
		}
		/// <summary>
		/// Transforms the specified node into a component proxy CUD data contract.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns></returns>
		public static CompanyIndustrialClassificationCUDListDataContract TransformToCUDList(CompanyIndustrialClassificationModelValueNodeCollectionValueNode model)
		{
			// This follows the same steps as the interests-to-migration version: a null result
			// when there is nothing to send, non-positive or missing Ids for creation, positive
			// Ids for update, and RemovedIds for deletion.
			CompanyIndustrialClassificationCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (CompanyIndustrialClassificationModelValueNode node in model.Value)
					{
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (dc == null)
							{
								dc = new CompanyIndustrialClassificationCUDListDataContract();
							}
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<CompanyIndustrialClassificationCreateDataContract>();
								dc.NewEntities.Items = new CustomList<CompanyIndustrialClassificationCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new CompanyIndustrialClassificationCUDListDataContract();
							}
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<CompanyIndustrialClassificationUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<CompanyIndustrialClassificationUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new CompanyIndustrialClassificationCUDListDataContract();
					}
					if (dc.DeletedEntities == null)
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
		/// Transforms the specified cud data contract list into a value node
		/// </summary>
		/// <param name="list">The element list.</param>
		/// <param name="dc">The data contract.</param>
		/// <returns></returns>
		public static NodeBase<CompanyIndustrialClassificationModelValueNode> Transform(NodeBase<CompanyIndustrialClassificationModelValueNode> list, CompanyIndustrialClassificationCUDListDataContract dc)
		{
			// This uses the same delegation as the interests-to-migration overload, with the
			// industrial classification types.
			return ModelsAdapterHelper.TransformLists<CompanyIndustrialClassificationCUDListDataContract, CompanyIndustrialClassificationCreateDataContract, CompanyIndustrialClassificationUpdateDataContract, CompanyIndustrialClassificationModelValueNode, CompanyIndustrialClassificationModel>
				(dc, list, new NodeBase<CompanyIndustrialClassificationModelValueNode>(), Transform, Transform);
		}
		/// <summary>
		/// Transforms the specified node into a component proxy CUD data contract.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <returns></returns>
		public static CompanyTypeScopeCUDListDataContract TransformToCUDList(CompanyTypeScopeModelValueNodeCollectionValueNode model)
		{
			// This mirrors the other TransformToCUDList overloads. The contract and each of its
			// sub-lists appear only once an item of that kind is met.
			CompanyTypeScopeCUDListDataContract dc = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (CompanyTypeScopeModelValueNode node in model.Value)
					{
						if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
						{
							if (dc == null)
							{
								dc = new CompanyTypeScopeCUDListDataContract();
							}
							if (dc.NewEntities == null)
							{
								dc.NewEntities = new CustomListDataContract<CompanyTypeScopeCreateDataContract>();
								dc.NewEntities.Items = new CustomList<CompanyTypeScopeCreateDataContract>();
							}
							dc.NewEntities.Add(TransformToCreate(node.Value));
						}
						else
						{
							if (dc == null)
							{
								dc = new CompanyTypeScopeCUDListDataContract();
							}
							if (dc.ExistingEntities == null)
							{
								dc.ExistingEntities = new CustomListDataContract<CompanyTypeScopeUpdateDataContract>();
								dc.ExistingEntities.Items = new CustomList<CompanyTypeScopeUpdateDataContract>();
							}
							dc.ExistingEntities.Add(TransformToUpdate(node.Value));
						}
					}
				}
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dc == null)
					{
						dc = new CompanyTypeScopeCUDListDataContract();
					}
					if (dc.DeletedEntities == null)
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
		/// Transforms the specified cud data contract list into a value node
		/// </summary>
		/// <param name="list">The element list.</param>
		/// <param name="dc">The data contract.</param>
		/// <returns></returns>
		public static NodeBase<CompanyTypeScopeModelValueNode> Transform(NodeBase<CompanyTypeScopeModelValueNode> list, CompanyTypeScopeCUDListDataContract dc)
		{
			// This uses the same delegation as the other CUD overloads, with the company type
			// scope types.
			return ModelsAdapterHelper.TransformLists<CompanyTypeScopeCUDListDataContract, CompanyTypeScopeCreateDataContract, CompanyTypeScopeUpdateDataContract, CompanyTypeScopeModelValueNode, CompanyTypeScopeModel>
				(dc, list, new NodeBase<CompanyTypeScopeModelValueNode>(), Transform, Transform);
		}

        /// <summary>
        /// Transforms the specified data contract list into a value node
        /// </summary>
        /// <param name="list">The element list.</param>
        /// <param name="enumDcList">The enumeration data contract list.</param>
        /// <returns></returns>
        public static NodeBase<PartnerTypeEnumValueNode> Transform(NodeBase<PartnerTypeEnumValueNode> list, CustomListDataContract<PartnerTypeEnumDataContract> enumDcList)
        {
            // A null list becomes an empty node, so the method never returns null.
            if (list == null)
            {
                list = new NodeBase<PartnerTypeEnumValueNode>();
            }
            // When the contract list holds items, the incoming list is replaced by a new node
            // rather than appended to. For example, a contract list with two values and
            // HasMoreEntities true gives a node with two children and HasMoreChildNodes true. A
            // null or empty contract list returns the incoming node, or a new empty one, as it
            // was.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PartnerTypeEnumValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var val in enumDcList.Items)
                {
                    list.AddChildNode(new PartnerTypeEnumValueNode(val));
                }
            }
            // The caller gets either the original node or a new one, so it should use the returned
            // reference.
            return list;
        }

        /// <summary>
        /// Transforms the specified node into a list of data contracts
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static CustomListDataContract<PartnerTypeEnumDataContract> Transform(NodeBase<PartnerTypeEnumValueNode> node)
        {
            // A non-null list is always returned. When the node is null or has no children, this
            // first instance comes back with no Items assigned here.
            CustomListDataContract<PartnerTypeEnumDataContract> enumDcList = new CustomListDataContract<PartnerTypeEnumDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<PartnerTypeEnumDataContract>();
                enumDcList.Items = new CustomList<PartnerTypeEnumDataContract>();
                // The has-more flag is carried over even when some children are then skipped.
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (PartnerTypeEnumValueNode child in node.ChildNodes)
                {
                    // A child is copied only when it has a value and that value itself has a
                    // value. For example, three children where one is empty give a list of two
                    // items.
                    if (child.HasValue && child.Value.HasValue)
                    {
                        enumDcList.Items.Add(child.Value.Value);
                    }
                }
            }
            return enumDcList;
        }

        /// <summary>
        /// Transforms the specified data contract list into a value node
        /// </summary>
        /// <param name="list">The element list.</param>
        /// <param name="enumDcList">The enumeration data contract list.</param>
        /// <returns></returns>
        public static NodeBase<CreationTypeValueNode> Transform(NodeBase<CreationTypeValueNode> list, CustomListDataContract<CreationTypeDataContract> enumDcList)
        {
            // Like the partner type overload, this replaces a null list with an empty node and
            // builds a new node only when the contract list holds items. In that case
            // HasMoreChildNodes is copied from HasMoreEntities.
            if (list == null)
            {
                list = new NodeBase<CreationTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CreationTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var val in enumDcList.Items)
                {
                    list.AddChildNode(new CreationTypeValueNode(val));
                }
            }
            return list;
        }
    }
}
