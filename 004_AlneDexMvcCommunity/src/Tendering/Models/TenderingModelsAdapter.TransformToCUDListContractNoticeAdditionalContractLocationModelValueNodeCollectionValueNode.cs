/*
 * Converts edited list nodes from the MVC tree model into create/update/delete list data
 * contracts, and converts such contracts back into model node lists, for three entity kinds:
 * contract notice additional contract locations, auction round user attributes and contract detail
 * modification details. Each kind has a TransformToCUDList method that sorts nodes by Id into
 * update or create entries and copies removed Ids into deletions. It also has a Transform method
 * that hands the reverse mapping to ModelsAdapterHelper.TransformLists. The per-item
 * TransformToUpdate, TransformToCreate and single-item Transform overloads they call sit in other
 * parts of this partial class.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null when the model is null, and also when it has no value and no removed Ids,
        /// because the result is only allocated at the moment there is something to put into it.
        /// Callers must therefore treat null as "nothing changed" rather than expect an empty
        /// contract.
        /// </summary>
        public static ContractNoticeAdditionalContractLocationCUDListDataContract TransformToCUDList(ContractNoticeAdditionalContractLocationModelValueNodeCollectionValueNode model)
        {
            // Kept null until the first entry is added, so each branch below has to create it on
            // demand before touching its lists.
            ContractNoticeAdditionalContractLocationCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ContractNoticeAdditionalContractLocationModelValueNode node in model.Value)
                    {
                        // Only a positive Id counts as an existing entity. A null Id or a value of
                        // zero or less is treated as new. For example, nodes with Ids 5, null and
                        // 0 give one update entry for 5 and two create entries.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            //Update
                            if (result == null)
                                result = new ContractNoticeAdditionalContractLocationCUDListDataContract();
                            // The wrapper and its Items list are created together, only on the
                            // first update entry, so a result with no updates leaves
                            // ExistingEntities null.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<ContractNoticeAdditionalContractLocationUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeAdditionalContractLocationUpdateDataContract>();
                            }

                            // Nodes keep their input order within each list. Nodes with the same
                            // Id are not merged, so each one adds its own update entry.
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            //Create
                            if (result == null)
                                result = new ContractNoticeAdditionalContractLocationCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ContractNoticeAdditionalContractLocationCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeAdditionalContractLocationCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }

                // Deletions are processed even when the model has no value, so a list whose items
                // were all removed still produces a contract that carries only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new ContractNoticeAdditionalContractLocationCUDListDataContract();

                    // As with the other lists, DeletedEntities stays null unless at least one
                    // removed Id exists.
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // The Ids are copied exactly as given, with no check for duplicates or for
                    // non-positive values, and the order of RemovedIds is kept.
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // May be null, or hold any mix of the three lists. Any list that received no entries
            // stays null instead of being empty.
            return result;
        }
        /// <summary>
        /// Transforms the generic CUD list data contract to the list value holder of model nodes
        /// </summary>
        /// <param name="list">The list model instance</param>
        /// <param name="dc">The generic CUD list contract</param>
        public static NodeBase<ContractNoticeAdditionalContractLocationModelValueNode> Transform(NodeBase<ContractNoticeAdditionalContractLocationModelValueNode> list, ContractNoticeAdditionalContractLocationCUDListDataContract dc)
        {
            // Passes the contract, the caller's list and a fresh empty NodeBase to the helper,
            // together with two Transform method groups. The generic arguments decide which
            // single-item overloads of this partial class those method groups bind to, one per
            // contract item type.
            return ModelsAdapterHelper.TransformLists<ContractNoticeAdditionalContractLocationCUDListDataContract, ContractNoticeAdditionalContractLocationCreateDataContract, ContractNoticeAdditionalContractLocationUpdateDataContract, ContractNoticeAdditionalContractLocationModelValueNode, ContractNoticeAdditionalContractLocationModel>(dc, list, new NodeBase<ContractNoticeAdditionalContractLocationModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Follows the same rules as the contract location version. A null model, or one with no
        /// value and no removed Ids, yields null, and the result and each of its lists are created
        /// only when first needed.
        /// </summary>
        public static AuctionRoundUserAttributeCUDListDataContract TransformToCUDList(AuctionRoundUserAttributeModelValueNodeCollectionValueNode model)
        {
            AuctionRoundUserAttributeCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AuctionRoundUserAttributeModelValueNode node in model.Value)
                    {
                        // A positive Id sends the node to the update list. Otherwise it goes to
                        // the create list, so an Id of -3 gives a create entry just as a missing
                        // Id does.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            //Update
                            if (result == null)
                                result = new AuctionRoundUserAttributeCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<AuctionRoundUserAttributeUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AuctionRoundUserAttributeUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            //Create
                            if (result == null)
                                result = new AuctionRoundUserAttributeCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<AuctionRoundUserAttributeCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AuctionRoundUserAttributeCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }

                // Removed Ids are handled after the value nodes, so they are added to the result
                // built above or to a new result if no node was added.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new AuctionRoundUserAttributeCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // A null return means no creations, updates or deletions were found for auction round
            // user attributes.
            return result;
        }
        /// <summary>
        /// Transforms the generic CUD list data contract to the list value holder of model nodes
        /// </summary>
        /// <param name="list">The list model instance</param>
        /// <param name="dc">The generic CUD list contract</param>
        public static NodeBase<AuctionRoundUserAttributeModelValueNode> Transform(NodeBase<AuctionRoundUserAttributeModelValueNode> list, AuctionRoundUserAttributeCUDListDataContract dc)
        {
            // Same reverse mapping as the other kinds, using this kind's create and update
            // contract types and the AuctionRoundUserAttributeModel type as generic arguments.
            return ModelsAdapterHelper.TransformLists<AuctionRoundUserAttributeCUDListDataContract, AuctionRoundUserAttributeCreateDataContract, AuctionRoundUserAttributeUpdateDataContract, AuctionRoundUserAttributeModelValueNode, AuctionRoundUserAttributeModel>(dc, list, new NodeBase<AuctionRoundUserAttributeModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// Builds the CUD contract for modification details by the same rules. Updates need a
        /// positive Id, everything else is a create, and deletions come from RemovedIds.
        /// </summary>
        public static ContractDetailModificationDetailCUDListDataContract TransformToCUDList(ContractDetailModificationDetailModelValueNodeCollectionValueNode model)
        {
            ContractDetailModificationDetailCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ContractDetailModificationDetailModelValueNode node in model.Value)
                    {
                        // For example, a collection holding Ids 12 and 7 and one node with no Id
                        // yields two update entries and one create entry, in that order within
                        // each list.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            //Update
                            if (result == null)
                                result = new ContractDetailModificationDetailCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<ContractDetailModificationDetailUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailModificationDetailUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            //Create
                            if (result == null)
                                result = new ContractDetailModificationDetailCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ContractDetailModificationDetailCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailModificationDetailCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }

                // A RemovedIds list that is present but empty adds nothing and leaves
                // DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new ContractDetailModificationDetailCUDListDataContract();

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // Lists that received nothing remain null, so code reading the result must check each
            // list before iterating.
            return result;
        }
        /// <summary>
        /// Transforms the generic CUD list data contract to the list value holder of model nodes
        /// </summary>
        /// <param name="list">The list model instance</param>
        /// <param name="dc">The generic CUD list contract</param>
        public static NodeBase<ContractDetailModificationDetailModelValueNode> Transform(NodeBase<ContractDetailModificationDetailModelValueNode> list, ContractDetailModificationDetailCUDListDataContract dc)
        {
            // The new NodeBase given here is a separate value from the caller's list, and both
            // reach the helper alongside the contract.
            return ModelsAdapterHelper.TransformLists<ContractDetailModificationDetailCUDListDataContract, ContractDetailModificationDetailCreateDataContract, ContractDetailModificationDetailUpdateDataContract, ContractDetailModificationDetailModelValueNode, ContractDetailModificationDetailModel>(dc, list, new NodeBase<ContractDetailModificationDetailModelValueNode>(), Transform, Transform);
        }
    }
}
