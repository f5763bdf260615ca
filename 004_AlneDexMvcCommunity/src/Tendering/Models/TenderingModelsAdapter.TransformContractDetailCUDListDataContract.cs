/*
 * Converts tendering service contracts that carry create, update and delete lists into tree-node
 * view models, and converts edited view-model collections back into such contracts. Each Transform
 * overload hands its work to ModelsAdapterHelper.TransformLists, passing the target list, a new
 * empty node and two Transform method groups. Each TransformToCUDList method walks the model's
 * items and puts each one into the new or the existing list according to its Id. It then appends
 * the model's removed ids as deletions. The result contract and each of its lists are created only
 * when something is added, so a model with nothing to send gives null.
 */
#region using system

using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Helper class that contains methods for transforming AlneDex.Services.Community.Contracts.Tendering entities to specific view models and vice versa
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
		#region Transformation methods for 'ContractDetail'

        /// <summary>
        /// Transforms a contract detail CUD list data contract to view model
        /// </summary>
        /// <param name="list">The list to transform the values to</param>
        /// <param name="dc">The data contract</param>
        public static NodeBase<ContractDetailModelValueNode> Transform(NodeBase<ContractDetailModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.ContractDetailCUDListDataContract dc)
        {
            // The two Transform arguments are method groups, and the compiler picks an overload
            // for each from the delegate parameter types of TransformLists. Adding or changing
            // Transform overloads in this partial class can therefore change which methods get
            // bound here. A new empty node is built on each call, so calls never share that
            // instance.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
                AlneDex.Services.Community.Contracts.Tendering.ContractDetailCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.ContractDetailCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.ContractDetailUpdateDataContract,
                ContractDetailModelValueNode, ContractDetailModel>(dc,
                list, new NodeBase<ContractDetailModelValueNode>(),
                Transform, Transform);
        }

        #endregion

		#region Transformation methods for 'ContractInvoice'

        /// <summary>
        /// Transforms a contract invoice CUD list data contract to view model
        /// </summary>
        /// <param name="list">The list to transform the values to</param>
        /// <param name="dc">The data contract</param>
        public static NodeBase<ContractInvoiceModelValueNode> Transform(NodeBase<ContractInvoiceModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceCUDListDataContract dc)
        {
            // Same delegation as the contract detail overload, typed with the invoice create and
            // update contracts and the invoice model.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
                AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceUpdateDataContract,
                ContractInvoiceModelValueNode, ContractInvoiceModel>(dc,
                list, new NodeBase<ContractInvoiceModelValueNode>(),
                Transform, Transform);
        }

        /// <summary>
        /// Transforms a modified contract invoice list view model to CUD list data contract
        /// </summary>
        /// <param name="model">The view model</param>
        public static AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceCUDListDataContract TransformToCUDList(ContractInvoiceModelValueNodeCollectionValueNode model)
        {
            // dc stays null until an item or removed id needs adding, so callers must expect a
            // null result when there is nothing to create, update or delete.
            AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceCUDListDataContract dc = null;
            // A null model returns null without throwing.
            if (model != null)
            {
                // When HasValue is false the items are skipped, but RemovedIds is still read, so a
                // model that only records deletions still produces a contract.
                if (model.HasValue)
                {
        			foreach (ContractInvoiceModelValueNode item in model.Value)
        			{
        	            // An item counts as new when its Id is missing, zero or negative. For
        	            // example, Id null or 0 goes to the create list and Id 42 goes to the
        	            // update list. item.Value is dereferenced without a check, so every node
        	            // in the collection must hold a value.
        	            if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
        	            {
        					// The contract is created on the first item that needs it.
        					if (dc == null)
        						dc = new AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceCUDListDataContract();
        					if (dc.NewEntities == null)
        					{
        						// The wrapper and its Items collection are built together, once,
        						// for the first new item; later new items reuse them.
        						dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceCreateDataContract>();
        						dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceCreateDataContract>();
        					}
                            // The TransformToCreate overload is chosen by the compile-time type of
                            // item.Value.
                            dc.NewEntities.Add(TransformToCreate(item.Value));
        	                // Skipping the rest of the loop body keeps each item in exactly one of
        	                // the two lists.
        	                continue;
        				}

        				// Reached only for items whose Id is positive; the contract may still be
        				// null if no earlier item was new.
        				if (dc == null)
        						dc = new AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceCUDListDataContract();
        				if (dc.ExistingEntities == null)
        				{
        					dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceUpdateDataContract>();
        					dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceUpdateDataContract>();
        				}
        				// The update list keeps the items in the order they appear in model.Value.
        				dc.ExistingEntities.Add(TransformToUpdate(item.Value));
        			}
                }
                
    			// A null or empty RemovedIds adds nothing and does not create the contract on its
    			// own. Ids are copied one by one without removing duplicates, so an id listed
    			// twice is sent twice.
    			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
    			{
    				if (dc == null)
    					dc = new AlneDex.Services.Community.Contracts.Tendering.ContractInvoiceCUDListDataContract();
    				if (dc.DeletedEntities == null)
    				{
    					dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
    					dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
    				}
    				// Deleted ids keep the order of RemovedIds.
    				foreach (var item in model.RemovedIds)
    				{
    					dc.DeletedEntities.Add(item);
    				}
    			}				
            }
            // For example, items with Id 0 and Id 5 plus RemovedIds {7} give one create entry, one
            // update entry and DeletedEntities {7}. An empty model with no removed ids gives null.
            return dc;
        }

        #endregion

		#region Transformation methods for 'PublishedProcedureInterestedListItem'

        /// <summary>
        /// Transforms a published procedure interested list item CUD list data contract to view model
        /// </summary>
        /// <param name="list">The list to transform the values to</param>
        /// <param name="dc">The data contract</param>
        public static NodeBase<PublishedProcedureInterestedListItemModelValueNode> Transform(NodeBase<PublishedProcedureInterestedListItemModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemCUDListDataContract dc)
        {
            // Delegates in the same way for published procedure interested list items, with their
            // create and update contract types.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
                AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemUpdateDataContract,
                PublishedProcedureInterestedListItemModelValueNode, PublishedProcedureInterestedListItemModel>(dc,
                list, new NodeBase<PublishedProcedureInterestedListItemModelValueNode>(),
                Transform, Transform);
        }

        /// <summary>
        /// Transforms a modified published procedure interested list item list view model to CUD list data contract
        /// </summary>
        /// <param name="model">The view model</param>
        public static AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemCUDListDataContract TransformToCUDList(PublishedProcedureInterestedListItemModelValueNodeCollectionValueNode model)
        {
            // Follows the invoice version step for step; only the contract and model types differ.
            AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemCUDListDataContract dc = null;
            // A null model again returns null.
            if (model != null)
            {
                if (model.HasValue)
                {
        			foreach (PublishedProcedureInterestedListItemModelValueNode item in model.Value)
        			{
        	            // New and existing items are told apart by the same Id test. For example,
        	            // Ids {-1, 3, 8} give one create and two updates.
        	            if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
        	            {
        					if (dc == null)
        						dc = new AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemCUDListDataContract();
        					if (dc.NewEntities == null)
        					{
        						dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemCreateDataContract>();
        						dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemCreateDataContract>();
        					}
                            // The item goes to the create list, and the update path below is
                            // skipped.
                            dc.NewEntities.Add(TransformToCreate(item.Value));
        	                continue;
        				}

        				// Items here have a positive Id and become update contracts.
        				if (dc == null)
        						dc = new AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemCUDListDataContract();
        				if (dc.ExistingEntities == null)
        				{
        					dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemUpdateDataContract>();
        					dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemUpdateDataContract>();
        				}
        				dc.ExistingEntities.Add(TransformToUpdate(item.Value));
        			}
                }
                
    			// Removed ids are added even when the model has no items.
    			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
    			{
    				if (dc == null)
    					dc = new AlneDex.Services.Community.Contracts.Tendering.PublishedProcedureInterestedListItemCUDListDataContract();
    				if (dc.DeletedEntities == null)
    				{
    					dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
    					dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
    				}
    				foreach (var item in model.RemovedIds)
    				{
    					dc.DeletedEntities.Add(item);
    				}
    			}				
            }
            // Null here means there was no item and no removed id.
            return dc;
        }

        #endregion

		#region Transformation methods for 'Party'

        /// <summary>
        /// Transforms a party CUD list data contract to view model
        /// </summary>
        /// <param name="list">The list to transform the values to</param>
        /// <param name="dc">The data contract</param>
        public static NodeBase<PartyModelValueNode> Transform(NodeBase<PartyModelValueNode> list, AlneDex.Services.Community.Contracts.Tendering.PartyCUDListDataContract dc)
        {
            // Delegates to TransformLists for parties, using the party create and update contracts
            // and the party model.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<
                AlneDex.Services.Community.Contracts.Tendering.PartyCUDListDataContract, AlneDex.Services.Community.Contracts.Tendering.PartyCreateDataContract, AlneDex.Services.Community.Contracts.Tendering.PartyUpdateDataContract,
                PartyModelValueNode, PartyModel>(dc,
                list, new NodeBase<PartyModelValueNode>(),
                Transform, Transform);
        }

        /// <summary>
        /// Transforms a modified party list view model to CUD list data contract
        /// </summary>
        /// <param name="model">The view model</param>
        public static AlneDex.Services.Community.Contracts.Tendering.PartyCUDListDataContract TransformToCUDList(PartyModelValueNodeCollectionValueNode model)
        {
            // Uses the same lazy-building rules as the other TransformToCUDList methods, applied
            // to party models.
            AlneDex.Services.Community.Contracts.Tendering.PartyCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
        			foreach (PartyModelValueNode item in model.Value)
        			{
        	            // A party with no Id or an Id of zero or below is sent for creation; any
        	            // other party is sent for update.
        	            if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
        	            {
        					if (dc == null)
        						dc = new AlneDex.Services.Community.Contracts.Tendering.PartyCUDListDataContract();
        					if (dc.NewEntities == null)
        					{
        						dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PartyCreateDataContract>();
        						dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.PartyCreateDataContract>();
        					}
                            dc.NewEntities.Add(TransformToCreate(item.Value));
        	                continue;
        				}

        				if (dc == null)
        						dc = new AlneDex.Services.Community.Contracts.Tendering.PartyCUDListDataContract();
        				if (dc.ExistingEntities == null)
        				{
        					dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.PartyUpdateDataContract>();
        					dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tendering.PartyUpdateDataContract>();
        				}
        				dc.ExistingEntities.Add(TransformToUpdate(item.Value));
        			}
                }
                
    			// Removed party ids are appended as deletions, duplicates included, after every
    			// item has been sorted.
    			if (model.RemovedIds != null && model.RemovedIds.Count > 0)
    			{
    				if (dc == null)
    					dc = new AlneDex.Services.Community.Contracts.Tendering.PartyCUDListDataContract();
    				if (dc.DeletedEntities == null)
    				{
    					dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
    					dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
    				}
    				foreach (var item in model.RemovedIds)
    				{
    					dc.DeletedEntities.Add(item);
    				}
    			}				
            }
            // The contract may be null, may hold any mix of the three lists, and any list that
            // received no entries stays null.
            return dc;
        }

        #endregion

    }
}
