/*
 * Turns edited UI collections of auction descriptions, attestation document history items and
 * auction rounds into create/update/delete contracts, and merges returned contracts back into tree
 * nodes. Each TransformToCUDList walks the collection's items and sorts each one by its Id: no Id
 * or a non-positive Id means create, a positive Id means update. It then copies RemovedIds into
 * the delete list. Each Transform overload hands the existing nodes, the contract and a fresh
 * NodeBase to ModelsAdapterHelper.TransformLists, together with the per-item Transform overloads.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Example: items with Id null, 0 and 5 plus RemovedIds {7} give two NewEntities, one
        /// ExistingEntities entry for Id 5 and DeletedEntities [7]. A null model, or one with no
        /// value and no removed ids, yields null.
        /// </summary>
        public static AuctionDescriptionCUDListDataContract TransformToCUDList(AuctionDescriptionModelValueNodeCollectionValueNode model)
        {
            // The contract is created only when there is something to put in it, so an empty edit
            // produces null rather than an empty contract.
            AuctionDescriptionCUDListDataContract res = null;
    
            if (model != null)
            {
                // Create
                if (model.HasValue)
                {
                    foreach (AuctionDescriptionModelValueNode vn in model.Value)
                    {
                        // Negative ids count as new too, because only a strictly positive Id marks
                        // an existing entity. The node's Value is dereferenced directly, so every
                        // node in the collection needs a non-null Value.
                        if (!vn.Value.Id.HasValue || vn.Value.Id.Value <= 0)
                        {
                            // Create because it doesn't have existing ID
                            if (res == null) res = new AuctionDescriptionCUDListDataContract();
                            // The wrapper and its Items list are created together on the first new
                            // item and reused for the rest.
                            if (res.NewEntities == null)
                            {
                                res.NewEntities = new CustomListDataContract<AuctionDescriptionCreateDataContract>();
                                res.NewEntities.Items = new CustomList<AuctionDescriptionCreateDataContract>();
                            }
                            // TransformToCreate is the per-item overload for
                            // AuctionDescriptionModel; the node itself is not passed.
                            res.NewEntities.Add(TransformToCreate(vn.Value));
                        }
                        else
                        {
                            // Update because it has existing ID
                            if (res == null) res = new AuctionDescriptionCUDListDataContract();
                            if (res.ExistingEntities == null)
                            {
                                res.ExistingEntities = new CustomListDataContract<AuctionDescriptionUpdateDataContract>();
                                res.ExistingEntities.Items = new CustomList<AuctionDescriptionUpdateDataContract>();
                            }
                            // The whole model goes through TransformToUpdate, including its Id,
                            // which is how the receiver can match it to the stored entity.
                            res.ExistingEntities.Add(TransformToUpdate(vn.Value));
                        }
                    }
                }
    
                // Delete
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // This branch can create the contract on its own, so a pure deletion still
                    // returns a non-null result holding only DeletedEntities.
                    if (res == null) res = new AuctionDescriptionCUDListDataContract();
                    if (res.DeletedEntities == null)
                    {
                        res.DeletedEntities = new CustomListDataContract<long>();
                        res.DeletedEntities.Items = new CustomList<long>();
                    }
    
                    // Ids are copied in order with no de-duplication and no check against the
                    // updated items, so an id can appear in both ExistingEntities and
                    // DeletedEntities.
                    foreach (long id in model.RemovedIds)
                    {
                        res.DeletedEntities.Add(id);
                    }
                }
            }
    
            // Callers must handle null, which signals that there are no changes at all.
            return res;
        }

        /// <summary>
        /// The helper gets a new empty NodeBase as its target, along with the incoming list. C#
        /// overload resolution picks, for each of the two Transform arguments, the per-item
        /// overload that matches the delegate type expected at that position.
        /// </summary>
        public static NodeBase<AuctionDescriptionModelValueNode> Transform(NodeBase<AuctionDescriptionModelValueNode> list, AuctionDescriptionCUDListDataContract dc)
        {
			return ModelsAdapterHelper.TransformLists<AuctionDescriptionCUDListDataContract, AuctionDescriptionCreateDataContract, AuctionDescriptionUpdateDataContract, AuctionDescriptionModelValueNode, AuctionDescriptionModel>(dc, list, new NodeBase<AuctionDescriptionModelValueNode>(), 
						Transform, Transform);
	    }

        /// <summary>
        /// Same create/update/delete split as for auction descriptions, applied to attestation
        /// document history items, with the same null result when nothing changed.
        /// </summary>
        public static AttestationDocumentHistoryItemCUDListDataContract TransformToCUDList(AttestationDocumentHistoryItemModelValueNodeCollectionValueNode model)
        {
            AttestationDocumentHistoryItemCUDListDataContract res = null;
    
            if (model != null)
            {
                // Create
                if (model.HasValue)
                {
                    foreach (AttestationDocumentHistoryItemModelValueNode vn in model.Value)
                    {
                        // An Id that is missing or not above zero sends the item to NewEntities;
                        // any positive Id sends it to ExistingEntities.
                        if (!vn.Value.Id.HasValue || vn.Value.Id.Value <= 0)
                        {
                            // Create because it doesn't have existing ID
                            if (res == null) res = new AttestationDocumentHistoryItemCUDListDataContract();
                            if (res.NewEntities == null)
                            {
                                res.NewEntities = new CustomListDataContract<AttestationDocumentHistoryItemCreateDataContract>();
                                res.NewEntities.Items = new CustomList<AttestationDocumentHistoryItemCreateDataContract>();
                            }
                            res.NewEntities.Add(TransformToCreate(vn.Value));
                        }
                        else
                        {
                            // Update because it has existing ID
                            if (res == null) res = new AttestationDocumentHistoryItemCUDListDataContract();
                            if (res.ExistingEntities == null)
                            {
                                res.ExistingEntities = new CustomListDataContract<AttestationDocumentHistoryItemUpdateDataContract>();
                                res.ExistingEntities.Items = new CustomList<AttestationDocumentHistoryItemUpdateDataContract>();
                            }
                            // TransformToUpdate here is the overload for
                            // AttestationDocumentHistoryItemModel, picked by the argument type.
                            res.ExistingEntities.Add(TransformToUpdate(vn.Value));
                        }
                    }
                }
    
                // Delete
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Reached even when the collection has no value, so deletions alone still
                    // produce a contract.
                    if (res == null) res = new AttestationDocumentHistoryItemCUDListDataContract();
                    if (res.DeletedEntities == null)
                    {
                        res.DeletedEntities = new CustomListDataContract<long>();
                        res.DeletedEntities.Items = new CustomList<long>();
                    }
    
                    foreach (long id in model.RemovedIds)
                    {
                        res.DeletedEntities.Add(id);
                    }
                }
            }
    
            // Null return means there are no history item changes to send.
            return res;
        }

        /// <summary>
        /// Passes the generic arguments explicitly so TransformLists can bind the create, update
        /// and node types for history items.
        /// </summary>
        public static NodeBase<AttestationDocumentHistoryItemModelValueNode> Transform(NodeBase<AttestationDocumentHistoryItemModelValueNode> list, AttestationDocumentHistoryItemCUDListDataContract dc)
        {
			return ModelsAdapterHelper.TransformLists<AttestationDocumentHistoryItemCUDListDataContract, AttestationDocumentHistoryItemCreateDataContract, AttestationDocumentHistoryItemUpdateDataContract, AttestationDocumentHistoryItemModelValueNode, AttestationDocumentHistoryItemModel>(dc, list, new NodeBase<AttestationDocumentHistoryItemModelValueNode>(), 
						Transform, Transform);
	    }

        /// <summary>
        /// Same conversion for auction rounds: create for unsaved items, update for saved ones,
        /// delete for removed ids.
        /// </summary>
        public static AuctionRoundCUDListDataContract TransformToCUDList(AuctionRoundModelValueNodeCollectionValueNode model)
        {
            AuctionRoundCUDListDataContract res = null;
    
            if (model != null)
            {
                // Create
                if (model.HasValue)
                {
                    foreach (AuctionRoundModelValueNode vn in model.Value)
                    {
                        // Example: a round with Id 0 is treated as new, and a round with Id 12
                        // becomes an update.
                        if (!vn.Value.Id.HasValue || vn.Value.Id.Value <= 0)
                        {
                            // Create because it doesn't have existing ID
                            if (res == null) res = new AuctionRoundCUDListDataContract();
                            if (res.NewEntities == null)
                            {
                                res.NewEntities = new CustomListDataContract<AuctionRoundCreateDataContract>();
                                res.NewEntities.Items = new CustomList<AuctionRoundCreateDataContract>();
                            }
                            res.NewEntities.Add(TransformToCreate(vn.Value));
                        }
                        else
                        {
                            // Update because it has existing ID
                            if (res == null) res = new AuctionRoundCUDListDataContract();
                            if (res.ExistingEntities == null)
                            {
                                res.ExistingEntities = new CustomListDataContract<AuctionRoundUpdateDataContract>();
                                res.ExistingEntities.Items = new CustomList<AuctionRoundUpdateDataContract>();
                            }
                            res.ExistingEntities.Add(TransformToUpdate(vn.Value));
                        }
                    }
                }
    
                // Delete
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // The delete list is created on demand, so it stays null when RemovedIds is
                    // null or empty.
                    if (res == null) res = new AuctionRoundCUDListDataContract();
                    if (res.DeletedEntities == null)
                    {
                        res.DeletedEntities = new CustomListDataContract<long>();
                        res.DeletedEntities.Items = new CustomList<long>();
                    }
    
                    // Removed ids pass through unchanged, duplicates included.
                    foreach (long id in model.RemovedIds)
                    {
                        res.DeletedEntities.Add(id);
                    }
                }
            }
    
            // Null when the model is null or carries neither items nor removed ids.
            return res;
        }

        /// <summary>
        /// Delegates to the shared helper with a fresh target NodeBase and the round-level
        /// Transform overloads.
        /// </summary>
        public static NodeBase<AuctionRoundModelValueNode> Transform(NodeBase<AuctionRoundModelValueNode> list, AuctionRoundCUDListDataContract dc)
        {
			return ModelsAdapterHelper.TransformLists<AuctionRoundCUDListDataContract, AuctionRoundCreateDataContract, AuctionRoundUpdateDataContract, AuctionRoundModelValueNode, AuctionRoundModel>(dc, list, new NodeBase<AuctionRoundModelValueNode>(), 
						Transform, Transform);
	    }
    }


}
