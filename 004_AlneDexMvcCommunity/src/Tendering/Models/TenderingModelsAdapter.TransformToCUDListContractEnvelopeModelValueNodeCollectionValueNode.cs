/*
 * Turns editable collection nodes for three tendering item kinds into create/update/delete list
 * contracts for the service layer, and turns such contracts back into model tree nodes. Each
 * TransformToCUDList walks the node's items and splits them by Id into new and existing entries,
 * then adds the removed ids as deletions. Containers are built only when the first entry needs
 * them, so a null result means there is nothing to send. Each Transform overload passes a
 * contract, the current node, a fresh empty node and two Transform method groups to
 * ModelsAdapterHelper.TransformLists. The three pairs have the same shape and differ only in their
 * types.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{		
	public static partial class TenderingModelsAdapter
	{	
		/// <summary>
		/// Returns null when model is null. It also returns null when the node holds no items and
		/// RemovedIds is null or empty. For example, a node with HasValue true, an empty Value and
		/// no removed ids also yields null, so callers must handle a null contract.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeCUDListDataContract TransformToCUDList(ContractEnvelopeModelValueNodeCollectionValueNode model)
		{	
			// Stays null until the first item or removed id needs somewhere to go. Each branch
			// below creates it on demand.
			AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeCUDListDataContract ret = null;

			if (model != null)
			{
				#region New and Existing Items 
				// When HasValue is false, only this section is skipped. Removed ids below are
				// still collected, so a contract can hold deletions only.
				if (model.HasValue)
				{
                    foreach (var item in model.Value)
                    {
                        // A missing or non-positive Id marks an item as not yet stored. For
                        // example, Id null, 0 or -3 goes to NewEntities, while Id 42 goes to
                        // ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (ret == null)
                                ret = new AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeCUDListDataContract();
                            if (ret.NewEntities == null)
                            {
                                // The wrapper and its Items list are both created together, once,
                                // on the first new item. Later new items append to that same list.
                                ret.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeCreateDataContract>();
                                ret.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeCreateDataContract>();
                            }
                            // The item's value is converted by the TransformToCreate overload
                            // chosen by its type.
                            ret.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (ret == null)
                                ret = new AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeCUDListDataContract();
                            if (ret.ExistingEntities == null)
                            {
                                // Created on the first existing item, like NewEntities above. A
                                // node with only new items leaves ExistingEntities null rather
                                // than empty.
                                ret.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeUpdateDataContract>();
                                ret.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeUpdateDataContract>();
                            }
                            // Existing items go through the TransformToUpdate overload chosen by
                            // the value's type.
                            ret.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
				}
				#endregion
				
				#region Removed Items 
				// Runs regardless of HasValue. A null or empty RemovedIds leaves DeletedEntities
				// null.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (ret == null)
                        ret = new AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeCUDListDataContract();
                    if (ret.DeletedEntities == null)
                    {
                        ret.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        ret.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
				    // Ids are copied as given, with no filtering or de-duplication. For example,
				    // RemovedIds {5, 5, 0} produces three deletion entries: 5, 5 and 0.
				    foreach (var item in model.RemovedIds)
                        ret.DeletedEntities.Add(item);
                }
                #endregion
			}
            
            // May be null, or partly filled, with any of NewEntities, ExistingEntities and
            // DeletedEntities left null when they had no entries.
            return ret;
		}

		/// <summary>
		/// Converts a contract back into a model node. The type arguments fix the contract, create,
		/// update, value node and model types, and so decide which Transform overloads bind to the
		/// two method-group arguments. A new empty node is passed alongside the existing list, and
		/// the helper's result is returned unchanged.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractEnvelopeModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractEnvelopeModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeCUDListDataContract
				, AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeCreateDataContract
				, AlneDex.Services.Community.Contracts.Tendering.ContractEnvelopeUpdateDataContract
				, ContractEnvelopeModelValueNode, ContractEnvelopeModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractEnvelopeModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Works the same way as the contract envelope version above, for assignation history
		/// items. A null model, or one with no items and no removed ids, returns null.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCUDListDataContract TransformToCUDList(AssignationHistoryItemModelValueNodeCollectionValueNode model)
		{	
			AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCUDListDataContract ret = null;

			if (model != null)
			{
				#region New and Existing Items 
				if (model.HasValue)
				{
                    foreach (var item in model.Value)
                    {
                        // A null or non-positive Id means a new history item, and a positive Id
                        // means an existing one.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (ret == null)
                                ret = new AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCUDListDataContract();
                            if (ret.NewEntities == null)
                            {
                                ret.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCreateDataContract>();
                                ret.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCreateDataContract>();
                            }
                            ret.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (ret == null)
                                ret = new AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCUDListDataContract();
                            if (ret.ExistingEntities == null)
                            {
                                ret.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemUpdateDataContract>();
                                ret.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemUpdateDataContract>();
                            }
                            ret.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
				}
				#endregion
				
				#region Removed Items 
				// Removed ids are gathered even when the node has no value, and are copied without
				// checks.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (ret == null)
                        ret = new AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCUDListDataContract();
                    if (ret.DeletedEntities == null)
                    {
                        ret.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        ret.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
				    foreach (var item in model.RemovedIds)
                        ret.DeletedEntities.Add(item);
                }
                #endregion
			}
            
            return ret;
		}

		/// <summary>
		/// Builds the assignation history node from its contract through the shared helper. The
		/// type arguments select the matching Transform overloads, and a fresh empty node is
		/// supplied.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AssignationHistoryItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AssignationHistoryItemModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCUDListDataContract
				, AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemCreateDataContract
				, AlneDex.Services.Community.Contracts.Tendering.AssignationHistoryItemUpdateDataContract
				, AssignationHistoryItemModelValueNode, AssignationHistoryItemModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AssignationHistoryItemModelValueNode>(), Transform, Transform);
		}

		/// <summary>
		/// Works the same way as the other two TransformToCUDList methods, for page redirections.
		/// The result is null unless at least one item or removed id is present.
		/// </summary>
		public static AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCUDListDataContract TransformToCUDList(PageRedirectionModelValueNodeCollectionValueNode model)
		{	
			AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCUDListDataContract ret = null;

			if (model != null)
			{
				#region New and Existing Items 
				if (model.HasValue)
				{
                    foreach (var item in model.Value)
                    {
                        // As in the other kinds, an Id of null, zero or below routes to creation,
                        // and a positive Id routes to update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (ret == null)
                                ret = new AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCUDListDataContract();
                            if (ret.NewEntities == null)
                            {
                                ret.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCreateDataContract>();
                                ret.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCreateDataContract>();
                            }
                            ret.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (ret == null)
                                ret = new AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCUDListDataContract();
                            if (ret.ExistingEntities == null)
                            {
                                ret.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PageRedirectionUpdateDataContract>();
                                ret.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.PageRedirectionUpdateDataContract>();
                            }
                            ret.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
				}
				#endregion
				
				#region Removed Items 
				// Deletions depend only on RemovedIds, so a page redirection list can be sent with
				// deletions alone.
				if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (ret == null)
                        ret = new AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCUDListDataContract();
                    if (ret.DeletedEntities == null)
                    {
                        ret.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        ret.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
				    foreach (var item in model.RemovedIds)
                        ret.DeletedEntities.Add(item);
                }
                #endregion
			}
            
            // Any of the three lists may be null on the returned contract when no entry of that
            // kind was found.
            return ret;
		}

		/// <summary>
		/// Converts a page redirection contract back to its tree node. A new empty node is passed
		/// to the helper together with the current list and the Transform overloads for this item
		/// kind.
		/// </summary>
		public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PageRedirectionModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PageRedirectionModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCUDListDataContract
				, AlneDex.Services.Community.Contracts.Tendering.PageRedirectionCreateDataContract
				, AlneDex.Services.Community.Contracts.Tendering.PageRedirectionUpdateDataContract
				, PageRedirectionModelValueNode, PageRedirectionModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<PageRedirectionModelValueNode>(), Transform, Transform);
		}
	}
}
