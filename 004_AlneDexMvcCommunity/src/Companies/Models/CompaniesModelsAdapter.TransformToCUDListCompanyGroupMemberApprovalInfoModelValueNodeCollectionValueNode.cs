/*
 * Converts edited collections of three kinds of company records between MVC value-node models and
 * service create/update/delete list contracts, in both directions. Each TransformToCUDList walks
 * the model's items, sends those without a positive Id to TransformToCreate and the rest to
 * TransformToUpdate, then copies removed ids into a deleted list. Each Transform overload goes the
 * other way, passing the contract, the current node list and a fresh empty node to
 * ModelsAdapterHelper.TransformLists together with the element-level Transform overloads. The
 * three pairs differ only in types, so a change to one usually belongs in all three.
 */
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
	public static partial class CompaniesModelsAdapter
	{
		/// <summary>
		/// Builds a contract for approval-info records. It returns null when the model is null or
		/// holds nothing to send. For example, items with Ids null, 0 and 7 plus RemovedIds {3}
		/// give two NewEntities, one ExistingEntities and DeletedEntities {3}.
		/// </summary>
		public static CompanyGroupMemberApprovalInfoCUDListDataContract TransformToCUDList(
			CompanyGroupMemberApprovalInfoModelValueNodeCollectionValueNode model)
		{
			// upd stays null until the first item or removed id needs it, so the caller gets null
			// rather than an empty contract when there is no change.
			CompanyGroupMemberApprovalInfoCUDListDataContract upd = null;
			if (model != null)
			{
				// When HasValue is false the items are skipped, but removed ids are still read
				// further down.
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						// A missing, zero or negative Id marks a record that is not yet stored. Id
						// -1 goes to the create list and Id 5 to the update list. item.Value is
						// dereferenced without a null check.
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (upd == null) upd = new CompanyGroupMemberApprovalInfoCUDListDataContract();
							// The wrapper and its Items are built together on first use, so a
							// contract part stays null when no item of that kind appears.
							if (upd.NewEntities == null)
							{
								upd.NewEntities = new CustomListDataContract<CompanyGroupMemberApprovalInfoCreateDataContract>();
								upd.NewEntities.Items = new CustomList<CompanyGroupMemberApprovalInfoCreateDataContract>();
							}
							upd.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (upd == null) upd = new CompanyGroupMemberApprovalInfoCUDListDataContract();
							if (upd.ExistingEntities == null)
							{
								upd.ExistingEntities = new CustomListDataContract<CompanyGroupMemberApprovalInfoUpdateDataContract>();
								upd.ExistingEntities.Items = new CustomList<CompanyGroupMemberApprovalInfoUpdateDataContract>();
							}
							upd.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}

				// The removed-id list is read even when the model has no value. An empty list adds
				// nothing and leaves upd null if there were also no items.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (upd == null) upd = new CompanyGroupMemberApprovalInfoCUDListDataContract();
					if (upd.DeletedEntities == null)
					{
						upd.DeletedEntities = new CustomListDataContract<long>();
						upd.DeletedEntities.Items = new CustomList<long>();
					}

					// Ids are copied in their given order, with no filtering of duplicates.
					foreach (var id in model.RemovedIds)
					{
						upd.DeletedEntities.Add(id);
					}
				}
			}
			return upd;
		}
		/// <summary>
		/// Rebuilds the approval-info node list from a contract. The two Transform method groups
		/// are resolved by the helper's delegate parameter types to the element-level overloads.
		/// The new NodeBase is a fresh container supplied on each call.
		/// </summary>
		public static NodeBase<CompanyGroupMemberApprovalInfoModelValueNode> Transform(NodeBase<CompanyGroupMemberApprovalInfoModelValueNode> list,
			CompanyGroupMemberApprovalInfoCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<CompanyGroupMemberApprovalInfoCUDListDataContract, CompanyGroupMemberApprovalInfoCreateDataContract, CompanyGroupMemberApprovalInfoUpdateDataContract, CompanyGroupMemberApprovalInfoModelValueNode, CompanyGroupMemberApprovalInfoModel>(
				dc,
				list,
				new NodeBase<CompanyGroupMemberApprovalInfoModelValueNode>(),
				Transform,
				Transform
			);
		}
		/// <summary>
		/// Same routing as the approval-info version, for registry fields: Id absent or at most 0
		/// means create, otherwise update, then removed ids go into the deleted list.
		/// </summary>
		public static CompanyRegistryFieldCUDListDataContract TransformToCUDList(
			CompanyRegistryFieldModelValueNodeCollectionValueNode model)
		{
			CompanyRegistryFieldCUDListDataContract upd = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (upd == null) upd = new CompanyRegistryFieldCUDListDataContract();
							if (upd.NewEntities == null)
							{
								upd.NewEntities = new CustomListDataContract<CompanyRegistryFieldCreateDataContract>();
								upd.NewEntities.Items = new CustomList<CompanyRegistryFieldCreateDataContract>();
							}
							upd.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (upd == null) upd = new CompanyRegistryFieldCUDListDataContract();
							if (upd.ExistingEntities == null)
							{
								upd.ExistingEntities = new CustomListDataContract<CompanyRegistryFieldUpdateDataContract>();
								upd.ExistingEntities.Items = new CustomList<CompanyRegistryFieldUpdateDataContract>();
							}
							upd.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}

				// As above, deletions are collected independently of whether any items were
				// present.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (upd == null) upd = new CompanyRegistryFieldCUDListDataContract();
					if (upd.DeletedEntities == null)
					{
						upd.DeletedEntities = new CustomListDataContract<long>();
						upd.DeletedEntities.Items = new CustomList<long>();
					}

					foreach (var id in model.RemovedIds)
					{
						upd.DeletedEntities.Add(id);
					}
				}
			}
			return upd;
		}
		/// <summary>
		/// Reverse mapping for registry fields, delegating to the shared list helper.
		/// </summary>
		public static NodeBase<CompanyRegistryFieldModelValueNode> Transform(NodeBase<CompanyRegistryFieldModelValueNode> list,
			CompanyRegistryFieldCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<CompanyRegistryFieldCUDListDataContract, CompanyRegistryFieldCreateDataContract, CompanyRegistryFieldUpdateDataContract, CompanyRegistryFieldModelValueNode, CompanyRegistryFieldModel>(
				dc,
				list,
				new NodeBase<CompanyRegistryFieldModelValueNode>(),
				Transform,
				Transform
			);
		}
		/// <summary>
		/// Same routing for marketplace configurations. It returns null when there is nothing to
		/// create, update or delete.
		/// </summary>
		public static CompanyMarketplaceConfigurationsCUDListDataContract TransformToCUDList(
			CompanyMarketplaceConfigurationsModelValueNodeCollectionValueNode model)
		{
			CompanyMarketplaceConfigurationsCUDListDataContract upd = null;
			if (model != null)
			{
				if (model.HasValue)
				{
					foreach (var item in model.Value)
					{
						if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
						{
							if (upd == null) upd = new CompanyMarketplaceConfigurationsCUDListDataContract();
							if (upd.NewEntities == null)
							{
								upd.NewEntities = new CustomListDataContract<CompanyMarketplaceConfigurationsCreateDataContract>();
								upd.NewEntities.Items = new CustomList<CompanyMarketplaceConfigurationsCreateDataContract>();
							}
							upd.NewEntities.Add(TransformToCreate(item.Value));
						}
						else
						{
							if (upd == null) upd = new CompanyMarketplaceConfigurationsCUDListDataContract();
							if (upd.ExistingEntities == null)
							{
								upd.ExistingEntities = new CustomListDataContract<CompanyMarketplaceConfigurationsUpdateDataContract>();
								upd.ExistingEntities.Items = new CustomList<CompanyMarketplaceConfigurationsUpdateDataContract>();
							}
							upd.ExistingEntities.Add(TransformToUpdate(item.Value));
						}
					}
				}

				// Removed ids are collected even when the model has no items.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (upd == null) upd = new CompanyMarketplaceConfigurationsCUDListDataContract();
					if (upd.DeletedEntities == null)
					{
						upd.DeletedEntities = new CustomListDataContract<long>();
						upd.DeletedEntities.Items = new CustomList<long>();
					}

					foreach (var id in model.RemovedIds)
					{
						upd.DeletedEntities.Add(id);
					}
				}
			}
			return upd;
		}
		/// <summary>
		/// Reverse mapping for marketplace configurations, delegating to the shared list helper.
		/// </summary>
		public static NodeBase<CompanyMarketplaceConfigurationsModelValueNode> Transform(NodeBase<CompanyMarketplaceConfigurationsModelValueNode> list,
			CompanyMarketplaceConfigurationsCUDListDataContract dc)
		{
			return ModelsAdapterHelper.TransformLists<CompanyMarketplaceConfigurationsCUDListDataContract, CompanyMarketplaceConfigurationsCreateDataContract, CompanyMarketplaceConfigurationsUpdateDataContract, CompanyMarketplaceConfigurationsModelValueNode, CompanyMarketplaceConfigurationsModel>(
				dc,
				list,
				new NodeBase<CompanyMarketplaceConfigurationsModelValueNode>(),
				Transform,
				Transform
			);
		}
	}
}
