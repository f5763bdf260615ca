/*
 * Converts edited tree models for three kinds of event items (custom recipient owners, event
 * catalog parameters and event subscription attachment properties) into create/update/delete data
 * contracts, and maps returned data contracts back into tree nodes. Each kind has one
 * TransformToCUDList and one Transform overload, and all three pairs follow the same pattern.
 * TransformToCUDList walks the model's value nodes once. It sorts each node into a create or an
 * update contract by its Id and copies RemovedIds into the delete list. Transform hands a contract
 * and an existing node list to ModelsAdapterHelper.TransformLists, which produces a new node.
 */
using Fenlalio.CommonLibrary.Extensions;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        
        /// <summary>
        /// Builds the contract in one pass and returns null when there is nothing to send: a null
        /// model, or a model with no value nodes and no removed ids.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCUDListDataContract TransformToCUDList(CustomRecipientOwnerModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first item of any kind arrives, so callers must treat a null
            // result as "no changes" rather than as an empty contract.
            AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCUDListDataContract dc = null;
            if(model != null)
			{
				// When HasValue is false the value nodes are skipped, but RemovedIds below is
				// still read, so a deletion-only edit still yields a contract.
				if(model.HasValue)
				{
				    foreach(var node in model.Value)
                    {
                        // A missing Id, or one of zero or less, marks a node that has not been
                        // saved yet. For example, nodes with Ids null, 0 and 5 give two create
                        // contracts and one update contract.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            // The contract and each of its lists are created only on first need,
                            // so a list that received no items stays null instead of empty.
                            if(dc == null) dc = new AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCUDListDataContract();
                            // Items is given a fresh CustomList together with its wrapper, so the
                            // wrapper already holds a list before the first Add.
                            if(dc.NewEntities == null) { dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCreateDataContract>(); dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCreateDataContract>(); }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else {
                            // Creation is repeated in both branches because either branch can be
                            // the first to see an item.
                            if(dc == null) dc = new AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCUDListDataContract();
                            if(dc.ExistingEntities == null) { dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerUpdateDataContract>(); dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerUpdateDataContract>(); }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
				}
				// A RemovedIds list that is null or has zero entries adds nothing. It does not
				// create DeletedEntities and does not force a contract into existence.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0)
				{ 
				    if(dc == null) dc = new AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCUDListDataContract();
				    if(dc.DeletedEntities == null) { dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(); dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(); }
				    // Ids are copied in their given order with no check for duplicates or for
				    // overlap with ExistingEntities. For example, RemovedIds 7, 9, 7 gives three
				    // delete entries.
				    foreach(var removedId in model.RemovedIds)
				    {
                        dc.DeletedEntities.Add(removedId);
                    }
				}
			}
			// The result can hold any mix of NewEntities, ExistingEntities and DeletedEntities,
			// and each is null when it received no item.
			return dc;
        }
        
        /// <summary>
        /// Maps a custom recipient owner contract back onto the tree. It passes TransformLists the
        /// contract, the current node list and a newly built empty NodeBase as the target. It also
        /// passes the Transform method group twice, and overload resolution binds each one by the
        /// delegate type TransformLists asks for.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomRecipientOwnerModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomRecipientOwnerModelValueNode> list, AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCUDListDataContract dc)
        {
            // The generic arguments fix the contract, create, update, node and model types, so all
            // five must match the same item kind or the call will not compile.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCUDListDataContract, AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCreateDataContract, AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerUpdateDataContract, CustomRecipientOwnerModelValueNode, CustomRecipientOwnerModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CustomRecipientOwnerModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Same rules as the custom recipient owner version, applied to event catalog parameters.
        /// Nodes with a positive Id become update contracts, nodes with other Ids become create
        /// contracts, and a null result means no changes.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCUDListDataContract TransformToCUDList(EventCatalogParameterModelValueNodeCollectionValueNode model)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCUDListDataContract dc = null;
            if(model != null)
			{
				if(model.HasValue)
				{
				    foreach(var node in model.Value)
                    {
                        // Here too a null Id or an Id of zero or less takes the create branch.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if(dc == null) dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCUDListDataContract();
                            if(dc.NewEntities == null) { dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCreateDataContract>(); dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCreateDataContract>(); }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else {
                            if(dc == null) dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCUDListDataContract();
                            if(dc.ExistingEntities == null) { dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterUpdateDataContract>(); dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterUpdateDataContract>(); }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
				}
				// Removed ids are still collected when HasValue is false.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0)
				{ 
				    if(dc == null) dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCUDListDataContract();
				    // DeletedEntities holds only long ids, never whole contracts.
				    if(dc.DeletedEntities == null) { dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(); dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(); }
				    foreach(var removedId in model.RemovedIds)
				    {
                        dc.DeletedEntities.Add(removedId);
                    }
				}
			}
			return dc;
        }
        
        /// <summary>
        /// Event catalog parameter counterpart of the tree mapping above. It passes an existing
        /// list and a fresh empty target node to TransformLists along with two Transform delegates.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogParameterModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogParameterModelValueNode> list, AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCUDListDataContract, AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterCreateDataContract, AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterUpdateDataContract, EventCatalogParameterModelValueNode, EventCatalogParameterModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogParameterModelValueNode>(), Transform, Transform);
        }
        
        /// <summary>
        /// Builds the attachment property contract the same way. It makes one pass over the value
        /// nodes, then copies removed ids, and returns null when neither step produced anything.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCUDListDataContract TransformToCUDList(EventSubscriptionAttachmentPropertyModelValueNodeCollectionValueNode model)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCUDListDataContract dc = null;
            if(model != null)
			{
				if(model.HasValue)
				{
				    foreach(var node in model.Value)
                    {
                        // An Id of 3 takes the update branch, while an Id of -1 or a null Id takes
                        // the create branch.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if(dc == null) dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCUDListDataContract();
                            if(dc.NewEntities == null) { dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCreateDataContract>(); dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCreateDataContract>(); }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else {
                            if(dc == null) dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCUDListDataContract();
                            if(dc.ExistingEntities == null) { dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyUpdateDataContract>(); dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyUpdateDataContract>(); }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
				}
				// Removed ids are read even when no value node is present.
				if(model.RemovedIds != null && model.RemovedIds.Count > 0)
				{ 
				    if(dc == null) dc = new AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCUDListDataContract();
				    if(dc.DeletedEntities == null) { dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(); dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>(); }
				    foreach(var removedId in model.RemovedIds)
				    {
                        dc.DeletedEntities.Add(removedId);
                    }
				}
			}
			// Callers get null, not an empty contract, when no list was filled.
			return dc;
        }
        
        /// <summary>
        /// Attachment property counterpart of the tree mapping. The five generic arguments passed
        /// to TransformLists must all refer to the attachment property types.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionAttachmentPropertyModelValueNode> list, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCUDListDataContract, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyCreateDataContract, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionAttachmentPropertyUpdateDataContract, EventSubscriptionAttachmentPropertyModelValueNode, EventSubscriptionAttachmentPropertyModel>(dc, list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionAttachmentPropertyModelValueNode>(), Transform, Transform);
        }
  }
}
