/*
 * Converts edited tender sub-lists (warranty purposes, award contract details and contract notice
 * amortization plans) from tree-model value nodes into create/update/delete data contracts, and
 * back again. Each TransformToCUDList walks the node's values, sorts each entry by its Id into a
 * new-entity list or an existing-entity list, then copies RemovedIds into a deleted list. Each
 * matching Transform overload goes the other way and hands a returned CUD contract to
 * ModelsAdapterHelper.TransformLists. The three entity types follow the same steps with only the
 * types changed.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds a warranty-purpose CUD contract by routing each value through TransformToCreate
        /// or TransformToUpdate and collecting removed ids as deletions.
        /// </summary>
        public static WarrantyPurposeCUDListDataContract TransformToCUDList(WarrantyPurposeModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry or removed id is found, so a null or empty model
            // makes the method return null instead of an empty contract.
            WarrantyPurposeCUDListDataContract result = null;

            if (model != null)
            {
                // Only looked at when HasValue is true; otherwise only RemovedIds can fill the
                // result.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A missing Id or an Id of zero or less marks an unsaved entry. For
                        // example, Ids null, 0 and 7 give two create entries and one update entry.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The result is created lazily in each branch, because either branch
                            // may be the first to add an entry.
                            if (result == null)
                            {
                                result = new WarrantyPurposeCUDListDataContract();
                            }

                            // The list wrapper and its Items collection are made together, only on
                            // first need, so unused lists on the contract stay null.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<WarrantyPurposeCreateDataContract>();
                                result.NewEntities.Items = new CustomList<WarrantyPurposeCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            // Positive Ids reach this branch and are sent as updates of existing
                            // entities.
                            if (result == null)
                            {
                                result = new WarrantyPurposeCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<WarrantyPurposeUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<WarrantyPurposeUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletions are collected even when the model has no value, so a list whose
                // entries were all removed still yields a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new WarrantyPurposeCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Ids are added in the order RemovedIds yields them, with no duplicate
                    // filtering.
                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // Null when model is null, or when it has no entries and no removed ids.
            return result;
        }

        /// <summary>
        /// Maps a warranty-purpose CUD contract back onto the tree model, starting from the
        /// existing node list and a fresh empty node.
        /// </summary>
        public static NodeBase<WarrantyPurposeModelValueNode> Transform(NodeBase<WarrantyPurposeModelValueNode> list, WarrantyPurposeCUDListDataContract dc)
        {
            // The two Transform method groups are bound by the compiler to the
            // TenderingModelsAdapter overloads whose signatures fit the helper's delegate
            // parameters for create and update contracts.
            return ModelsAdapterHelper.TransformLists<WarrantyPurposeCUDListDataContract, WarrantyPurposeCreateDataContract, WarrantyPurposeUpdateDataContract, WarrantyPurposeModelValueNode, WarrantyPurposeModel>(
                dc,
                list,
                new NodeBase<WarrantyPurposeModelValueNode>(),
                Transform,
                Transform);
        }

        /// <summary>
        /// Same splitting as the warranty-purpose version, for award contract details. Entries go
        /// to NewEntities or ExistingEntities by Id, and RemovedIds go to DeletedEntities.
        /// </summary>
        public static AwardContractDetailCUDListDataContract TransformToCUDList(AwardContractDetailModelValueNodeCollectionValueNode model)
        {
            AwardContractDetailCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // As above, an entry with Id 5 becomes an update, while one with Id -1
                        // becomes a create.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new AwardContractDetailCUDListDataContract();
                            }

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<AwardContractDetailCreateDataContract>();
                                result.NewEntities.Items = new CustomList<AwardContractDetailCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new AwardContractDetailCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<AwardContractDetailUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<AwardContractDetailUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // A model holding only removed ids, say {3, 4}, returns a contract with just
                // DeletedEntities set to 3 and 4.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new AwardContractDetailCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // Callers must allow for null here, since nothing is built when there is no change to
            // send.
            return result;
        }

        /// <summary>
        /// Reverse mapping for award contract details, using the same helper with this entity's
        /// type arguments.
        /// </summary>
        public static NodeBase<AwardContractDetailModelValueNode> Transform(NodeBase<AwardContractDetailModelValueNode> list, AwardContractDetailCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AwardContractDetailCUDListDataContract, AwardContractDetailCreateDataContract, AwardContractDetailUpdateDataContract, AwardContractDetailModelValueNode, AwardContractDetailModel>(
                dc,
                list,
                new NodeBase<AwardContractDetailModelValueNode>(),
                Transform,
                Transform);
        }

        /// <summary>
        /// Amortization-plan version of the same split. Unsaved entries become creates, saved ones
        /// become updates, and removed ids become deletions.
        /// </summary>
        public static ContractNoticeViewAmortizationPlanCUDListDataContract TransformToCUDList(ContractNoticeViewAmortizationPlanModelValueNodeCollectionValueNode model)
        {
            ContractNoticeViewAmortizationPlanCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // The same Id test as the other two entity types, so all three agree on
                        // which rows are new.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new ContractNoticeViewAmortizationPlanCUDListDataContract();
                            }

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ContractNoticeViewAmortizationPlanCreateDataContract>();
                                result.NewEntities.Items = new CustomList<ContractNoticeViewAmortizationPlanCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new ContractNoticeViewAmortizationPlanCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<ContractNoticeViewAmortizationPlanUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<ContractNoticeViewAmortizationPlanUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // The deleted list holds plain long ids, not entity contracts, so each id is
                // copied across as it stands.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new ContractNoticeViewAmortizationPlanCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // Returns null unless at least one entry or removed id was found.
            return result;
        }

        /// <summary>
        /// Reverse mapping for amortization plans. The helper gets the contract, the current node
        /// list and a new empty node to fill.
        /// </summary>
        public static NodeBase<ContractNoticeViewAmortizationPlanModelValueNode> Transform(NodeBase<ContractNoticeViewAmortizationPlanModelValueNode> list, ContractNoticeViewAmortizationPlanCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ContractNoticeViewAmortizationPlanCUDListDataContract, ContractNoticeViewAmortizationPlanCreateDataContract, ContractNoticeViewAmortizationPlanUpdateDataContract, ContractNoticeViewAmortizationPlanModelValueNode, ContractNoticeViewAmortizationPlanModel>(
                dc,
                list,
                new NodeBase<ContractNoticeViewAmortizationPlanModelValueNode>(),
                Transform,
                Transform);
        }
    }
}
