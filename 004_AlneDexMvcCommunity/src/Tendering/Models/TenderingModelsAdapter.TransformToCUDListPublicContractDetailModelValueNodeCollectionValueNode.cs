/*
 * Turns an edited collection node for each of three tendering entity kinds into a single
 * create/update/delete list contract, and turns such a contract back into a node tree. Each
 * TransformToCUDList walks the node's items and puts an item with no Id or a non-positive Id into
 * NewEntities, and any other item into ExistingEntities. It then copies RemovedIds into
 * DeletedEntities. The result and each of its lists are created only when the first entry needs
 * them, so an empty change set yields null. Each Transform overload hands the contract and the
 * current node to ModelsAdapterHelper.TransformLists, along with the per-item Transform overloads.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null unless at least one create, update or delete is found. Every item must
        /// carry a non-null Value, because its Id is read with no check.
        /// </summary>
        public static PublicContractDetailCUDListDataContract TransformToCUDList(PublicContractDetailModelValueNodeCollectionValueNode model)
        {
            // Starts as null and is created lazily by whichever branch adds the first entry.
            PublicContractDetailCUDListDataContract result = null;

            if (model != null)
            {
                // HasValue guards only the create and update pass; removed ids below are still
                // read when the node holds no value.
                if (model.HasValue)
                {
                    // Items with Ids null, 0, -3 and 12 give three entries in NewEntities and one
                    // in ExistingEntities, in model order.
                    foreach (var item in model.Value)
                    {
                        // creates
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The same null check appears in all three branches because any one of
                            // them may be the first to need the result.
                            if (result == null)
                            {
                                result = new PublicContractDetailCUDListDataContract();
                            }

                            // A list and its Items are built together on first use, so a list left
                            // untouched stays null instead of empty.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<PublicContractDetailCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublicContractDetailCreateDataContract>();
                            }

                            // TransformToCreate and TransformToUpdate are the per-item overloads
                            // for this entity kind, chosen by the argument type.
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        // updates
                        else
                        {
                            if (result == null)
                            {
                                result = new PublicContractDetailCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<PublicContractDetailUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublicContractDetailUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // A null or empty RemovedIds adds nothing and leaves DeletedEntities null. For
                // example, RemovedIds {7, 9} gives DeletedEntities [7, 9].
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new PublicContractDetailCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied as given, with no check against the Ids of items sent for
                    // update.
                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // Null for a null model, or for a model with no items and no removed ids, so callers
            // must allow for a missing contract.
            return result;
        }

        /// <summary>
        /// Builds the node tree from a contract, handing the existing list and a fresh empty node
        /// to the shared helper.
        /// </summary>
        public static NodeBase<PublicContractDetailModelValueNode> Transform(NodeBase<PublicContractDetailModelValueNode> list, PublicContractDetailCUDListDataContract dc)
        {
            // The two Transform method groups are resolved by overload resolution against the
            // helper's generic delegate parameters, using the model and contract types given here.
            return ModelsAdapterHelper.TransformLists<PublicContractDetailCUDListDataContract, PublicContractDetailCreateDataContract, PublicContractDetailUpdateDataContract, PublicContractDetailModelValueNode, PublicContractDetailModel>(
                dc, list, new NodeBase<PublicContractDetailModelValueNode>(), Transform, Transform);
        }


        /// <summary>
        /// Same pattern as the contract-detail version: a missing or non-positive Id means create,
        /// a positive Id means update, and RemovedIds become deletes.
        /// </summary>
        public static ContractNoticeOpeningPhaseConfigCUDListDataContract TransformToCUDList(ContractNoticeOpeningPhaseConfigModelValueNodeCollectionValueNode model)
        {
            ContractNoticeOpeningPhaseConfigCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    // An item with Id 4 goes to ExistingEntities; an item with Id 0 goes to
                    // NewEntities.
                    foreach (var item in model.Value)
                    {
                        // creates
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new ContractNoticeOpeningPhaseConfigCUDListDataContract();
                            }

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ContractNoticeOpeningPhaseConfigCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeOpeningPhaseConfigCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        // updates
                        else
                        {
                            if (result == null)
                            {
                                result = new ContractNoticeOpeningPhaseConfigCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<ContractNoticeOpeningPhaseConfigUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeOpeningPhaseConfigUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletes are collected even when HasValue is false, so a node whose items were
                // all removed still yields a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new ContractNoticeOpeningPhaseConfigCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // Null when nothing was added by either pass.
            return result;
        }

        /// <summary>
        /// Reverse mapping for opening phase configs, built the same way as the other Transform
        /// overloads.
        /// </summary>
        public static NodeBase<ContractNoticeOpeningPhaseConfigModelValueNode> Transform(NodeBase<ContractNoticeOpeningPhaseConfigModelValueNode> list, ContractNoticeOpeningPhaseConfigCUDListDataContract dc)
        {
            // The fresh NodeBase is passed along with the existing list; the type arguments tie
            // the contract to its create and update contracts and its models.
            return ModelsAdapterHelper.TransformLists<ContractNoticeOpeningPhaseConfigCUDListDataContract, ContractNoticeOpeningPhaseConfigCreateDataContract, ContractNoticeOpeningPhaseConfigUpdateDataContract, ContractNoticeOpeningPhaseConfigModelValueNode, ContractNoticeOpeningPhaseConfigModel>(
                dc, list, new NodeBase<ContractNoticeOpeningPhaseConfigModelValueNode>(), Transform, Transform);
        }


        /// <summary>
        /// Mirrors the two versions above for negotiation round notices, including the null result
        /// when there are no changes.
        /// </summary>
        public static NegotiationRoundNoticeCUDListDataContract TransformToCUDList(NegotiationRoundNoticeModelValueNodeCollectionValueNode model)
        {
            NegotiationRoundNoticeCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    // An Id of 1 or more means update; a null, 0 or negative Id means create.
                    foreach (var item in model.Value)
                    {
                        // creates
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new NegotiationRoundNoticeCUDListDataContract();
                            }

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<NegotiationRoundNoticeCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NegotiationRoundNoticeCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        // updates
                        else
                        {
                            if (result == null)
                            {
                                result = new NegotiationRoundNoticeCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<NegotiationRoundNoticeUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<NegotiationRoundNoticeUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // RemovedIds are appended after the create and update pass, so they land in the
                // same result object.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new NegotiationRoundNoticeCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // May be null, as in the other two versions.
            return result;
        }

        /// <summary>
        /// Builds the negotiation round notice node tree from a contract with the shared helper.
        /// </summary>
        public static NodeBase<NegotiationRoundNoticeModelValueNode> Transform(NodeBase<NegotiationRoundNoticeModelValueNode> list, NegotiationRoundNoticeCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<NegotiationRoundNoticeCUDListDataContract, NegotiationRoundNoticeCreateDataContract, NegotiationRoundNoticeUpdateDataContract, NegotiationRoundNoticeModelValueNode, NegotiationRoundNoticeModel>(
                dc, list, new NodeBase<NegotiationRoundNoticeModelValueNode>(), Transform, Transform);
        }


    }
}
