/*
 * Converts edited tree-model collections of three record kinds into create/update/delete list
 * contracts for the service layer, and maps returned list contracts back onto model trees. Each
 * TransformToCUDList walks the collection's nodes: nodes without a positive Id become create
 * contracts and the rest become update contracts, and the collection's removed ids are appended as
 * deletions. The contract and each of its lists are created only when first needed, so an empty
 * edit yields null rather than an empty contract. Each Transform overload hands the work to
 * ModelsAdapterHelper.TransformLists, supplying a fresh target node and the class's item-level
 * Transform overloads.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null, or when there are no nodes to walk and no removed ids.
        /// Example: nodes with Ids null, 0 and 7 plus RemovedIds {3} give two entries in
        /// NewEntities, one update for Id 7 in ExistingEntities, and DeletedEntities holding 3.
        /// </summary>
        public static ContractNoticeUserApprovalCUDListDataContract TransformToCUDList(ContractNoticeUserApprovalModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entity or deleted id is added, which is what lets the
            // method return null for an edit that changed nothing.
            ContractNoticeUserApprovalCUDListDataContract dcCUD = null;
            if (model != null)
			{
				if (model.HasValue)
				{
		          	foreach (ContractNoticeUserApprovalModelValueNode node in model.Value)
		          	{
		                // A missing or non-positive Id marks a record that has not been stored
		                // yet, so it is sent as a create; node.Value must be non-null because its
		                // Id is read directly.
		                if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
		                {
		                    if (dcCUD == null)
		                    {
		                        dcCUD = new ContractNoticeUserApprovalCUDListDataContract();
		                    }
		                    if (dcCUD.NewEntities == null)
		                    {
		                        // The wrapper and its Items list are created together, so the
		                        // NewEntities list contract is never left without a backing list.
		                        dcCUD.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeUserApprovalCreateDataContract>();
		                        dcCUD.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeUserApprovalCreateDataContract>();
		                    }
		                    // TransformToCreate receives the node's model value, not the node
		                    // itself.
		                    dcCUD.NewEntities.Add(TransformToCreate(node.Value));
		                }
		                else
		                {
		                    if (dcCUD == null)
		                    {
		                        dcCUD = new ContractNoticeUserApprovalCUDListDataContract();
		                    }
		                    // ExistingEntities is allocated separately from NewEntities, so a
		                    // collection of only new records leaves it null.
		                    if (dcCUD.ExistingEntities == null)
		                    {
		                        dcCUD.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeUserApprovalUpdateDataContract>();
		                        dcCUD.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeUserApprovalUpdateDataContract>();
		                    }
		                    dcCUD.ExistingEntities.Add(TransformToUpdate(node.Value));
		                }
				    }
			 	}
				// Deletions are checked outside the HasValue branch, so a collection whose
				// remaining items are gone can still produce a contract holding only
				// DeletedEntities.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dcCUD == null)
					{
						dcCUD = new ContractNoticeUserApprovalCUDListDataContract();
					}
					if (dcCUD.DeletedEntities == null)  
					{
						dcCUD.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();  
						dcCUD.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();  
					}
					// Ids are copied in order as given; duplicates are not filtered and the ids
					// are not checked against the nodes above.
					foreach (long id in model.RemovedIds)
					{
						dcCUD.DeletedEntities.Add(id);
				    }
				}
			}
            // Callers must handle null as well as a contract whose NewEntities, ExistingEntities
            // or DeletedEntities may each be null.
            return dcCUD;
        }
        /// <summary>
        /// Builds the result from a new empty NodeBase, passing both the original list and the
        /// service contract to the helper; the two Transform method groups bind to the item-level
        /// overloads matching the helper's delegate types, and the helper's return value is passed
        /// back unchanged.
        /// </summary>
        public static NodeBase<ContractNoticeUserApprovalModelValueNode> Transform(NodeBase<ContractNoticeUserApprovalModelValueNode> list, ContractNoticeUserApprovalCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ContractNoticeUserApprovalCUDListDataContract, ContractNoticeUserApprovalCreateDataContract, ContractNoticeUserApprovalUpdateDataContract, ContractNoticeUserApprovalModelValueNode, ContractNoticeUserApprovalModel>
                                        (dc, list, new NodeBase<ContractNoticeUserApprovalModelValueNode>(),
                                            Transform, Transform);
        }
        /// <summary>
        /// Same rules as the user-approval overload: null or non-positive Id becomes a create, a
        /// positive Id an update, RemovedIds become deletions, and null is returned when none of
        /// these occur.
        /// </summary>
        public static ContractNoticeCancelDataCUDListDataContract TransformToCUDList(ContractNoticeCancelDataModelValueNodeCollectionValueNode model)
        {
            ContractNoticeCancelDataCUDListDataContract dcCUD = null;
            if (model != null)
			{
				if (model.HasValue)
				{
		          	foreach (ContractNoticeCancelDataModelValueNode node in model.Value)
		          	{
		                // Id 0 counts as unsaved just like a missing Id, so a node with Id 0 is
		                // sent as a create.
		                if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
		                {
		                    if (dcCUD == null)
		                    {
		                        dcCUD = new ContractNoticeCancelDataCUDListDataContract();
		                    }
		                    if (dcCUD.NewEntities == null)
		                    {
		                        dcCUD.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeCancelDataCreateDataContract>();
		                        dcCUD.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeCancelDataCreateDataContract>();
		                    }
		                    dcCUD.NewEntities.Add(TransformToCreate(node.Value));
		                }
		                else
		                {
		                    if (dcCUD == null)
		                    {
		                        dcCUD = new ContractNoticeCancelDataCUDListDataContract();
		                    }
		                    if (dcCUD.ExistingEntities == null)
		                    {
		                        dcCUD.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeCancelDataUpdateDataContract>();
		                        dcCUD.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeCancelDataUpdateDataContract>();
		                    }
		                    dcCUD.ExistingEntities.Add(TransformToUpdate(node.Value));
		                }
				    }
			 	}
				// RemovedIds with Count 0 is treated like null and allocates nothing.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dcCUD == null)
					{
						dcCUD = new ContractNoticeCancelDataCUDListDataContract();
					}
					if (dcCUD.DeletedEntities == null)  
					{
						dcCUD.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();  
						dcCUD.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();  
					}
					foreach (long id in model.RemovedIds)
					{
						dcCUD.DeletedEntities.Add(id);
				    }
				}
			}
            return dcCUD;
        }
        /// <summary>
        /// Maps a cancel-data list contract back onto its model tree through the same helper, with
        /// a fresh target node and item-level Transform overloads.
        /// </summary>
        public static NodeBase<ContractNoticeCancelDataModelValueNode> Transform(NodeBase<ContractNoticeCancelDataModelValueNode> list, ContractNoticeCancelDataCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ContractNoticeCancelDataCUDListDataContract, ContractNoticeCancelDataCreateDataContract, ContractNoticeCancelDataUpdateDataContract, ContractNoticeCancelDataModelValueNode, ContractNoticeCancelDataModel>
                                        (dc, list, new NodeBase<ContractNoticeCancelDataModelValueNode>(),
                                            Transform, Transform);
        }
        /// <summary>
        /// Same partitioning as the other two TransformToCUDList overloads, applied to
        /// financial-settings nodes: creates for unsaved Ids, updates for positive Ids, then
        /// deletions.
        /// </summary>
        public static ContractNoticeViewFinancialSettingsCUDListDataContract TransformToCUDList(ContractNoticeViewFinancialSettingsModelValueNodeCollectionValueNode model)
        {
            ContractNoticeViewFinancialSettingsCUDListDataContract dcCUD = null;
            if (model != null)
			{
				if (model.HasValue)
				{
		          	foreach (ContractNoticeViewFinancialSettingsModelValueNode node in model.Value)
		          	{
		                // Negative Ids also fall into the create branch because the test is
		                // Id.Value <= 0.
		                if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
		                {
		                    if (dcCUD == null)
		                    {
		                        dcCUD = new ContractNoticeViewFinancialSettingsCUDListDataContract();
		                    }
		                    if (dcCUD.NewEntities == null)
		                    {
		                        dcCUD.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeViewFinancialSettingsCreateDataContract>();
		                        dcCUD.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeViewFinancialSettingsCreateDataContract>();
		                    }
		                    dcCUD.NewEntities.Add(TransformToCreate(node.Value));
		                }
		                else
		                {
		                    if (dcCUD == null)
		                    {
		                        dcCUD = new ContractNoticeViewFinancialSettingsCUDListDataContract();
		                    }
		                    if (dcCUD.ExistingEntities == null)
		                    {
		                        dcCUD.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeViewFinancialSettingsUpdateDataContract>();
		                        dcCUD.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeViewFinancialSettingsUpdateDataContract>();
		                    }
		                    dcCUD.ExistingEntities.Add(TransformToUpdate(node.Value));
		                }
				    }
			 	}
				// Runs after the node loop, so a contract already started there is reused and
				// DeletedEntities is added to it.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
				{
					if (dcCUD == null)
					{
						dcCUD = new ContractNoticeViewFinancialSettingsCUDListDataContract();
					}
					if (dcCUD.DeletedEntities == null)  
					{
						dcCUD.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();  
						dcCUD.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();  
					}
					foreach (long id in model.RemovedIds)
					{
						dcCUD.DeletedEntities.Add(id);
				    }
				}
			}
            return dcCUD;
        }
        /// <summary>
        /// Maps a financial-settings list contract back onto its model tree through
        /// ModelsAdapterHelper.TransformLists, with a new empty NodeBase as the target.
        /// </summary>
        public static NodeBase<ContractNoticeViewFinancialSettingsModelValueNode> Transform(NodeBase<ContractNoticeViewFinancialSettingsModelValueNode> list, ContractNoticeViewFinancialSettingsCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ContractNoticeViewFinancialSettingsCUDListDataContract, ContractNoticeViewFinancialSettingsCreateDataContract, ContractNoticeViewFinancialSettingsUpdateDataContract, ContractNoticeViewFinancialSettingsModelValueNode, ContractNoticeViewFinancialSettingsModel>
                                        (dc, list, new NodeBase<ContractNoticeViewFinancialSettingsModelValueNode>(),
                                            Transform, Transform);
        }
    }
}
