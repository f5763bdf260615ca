/*
 * Maps an edited collection of delivery condition item nodes to a create/update/delete list
 * contract, and maps such a contract back onto a node. When building the contract, nodes whose Id
 * is positive become update entries and all others become create entries, both in the order of the
 * collection. The Ids the model lists as removed then fill the delete list. The opposite direction
 * delegates to a shared list helper and passes it two Transform overloads declared elsewhere in
 * this partial class.
 */
#region using

using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
#endregion

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// The adapter for transformation between the DeliveryConditionItemModel objects and their respective data contracts.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Transforms the provided model into a CUD list data contract.
        /// </summary>
        /// <param name="model">The model to transform.</param>
        /// <returns>The transformed data contract.</returns>
        public static DeliveryConditionItemCUDListDataContract TransformToCUDList(DeliveryConditionItemModelValueNodeCollectionValueNode model)
        {
            // Null is the result for a null model and for a model that yields no entries at all,
            // so callers must handle a null contract as well as null sub-lists.
            DeliveryConditionItemCUDListDataContract ret = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (DeliveryConditionItemModelValueNode item in model.Value)
                    {
                        // Id 12 is treated as an existing record and becomes an update entry. An
                        // Id that is missing, 0 or negative falls to the else branch and becomes a
                        // create entry.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (ret == null)
                            {
                                ret = new DeliveryConditionItemCUDListDataContract();
                            }

                            // Lists are allocated lazily, so only the kinds of change actually
                            // present appear. A batch of new items alone leaves ExistingEntities
                            // and DeletedEntities null.
                            if (ret.ExistingEntities == null)
                            {
                                ret.ExistingEntities = new CustomListDataContract<DeliveryConditionItemUpdateDataContract>() { Items = new CustomList<DeliveryConditionItemUpdateDataContract>() };
                            }

                            ret.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (ret == null)
                            {
                                ret = new DeliveryConditionItemCUDListDataContract();
                            }

                            if (ret.NewEntities == null)
                            {
                                ret.NewEntities = new CustomListDataContract<DeliveryConditionItemCreateDataContract>() { Items = new CustomList<DeliveryConditionItemCreateDataContract>() };
                            }

                            ret.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // This check does not depend on HasValue, so deletions are still reported when
                // every remaining item was removed. A removed-Id list that is present but empty is
                // skipped entirely.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (ret == null)
                    {
                        ret = new DeliveryConditionItemCUDListDataContract();
                    }

                    if (ret.DeletedEntities == null)
                    {
                        ret.DeletedEntities = new CustomListDataContract<long>() { Items = new CustomList<long>() };
                    }

                    // Each removed Id is appended as is; repeated Ids stay repeated.
                    foreach (long id in model.RemovedIds)
                    {
                        ret.DeletedEntities.Add(id);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Transforms the provided list of <see cref="DeliveryConditionItemModelValueNode"/> objects into a list of <see cref="DeliveryConditionItemModelValueNode"/> objects.
        /// </summary>
        /// <param name="list">The list to transform.</param>
        /// <param name="dc">Data contract.</param>        
        /// /// <returns>The list of <see cref="DeliveryConditionItemModelValueNode"/> objects adapted and filled by the list of <see cref="DeliveryConditionItemModelValueNode"/> objects.</returns>
        public static NodeBase<DeliveryConditionItemModelValueNode> Transform(NodeBase<DeliveryConditionItemModelValueNode> list, DeliveryConditionItemCUDListDataContract dc)
        {
            // The helper receives the contract, the current node and a new empty node. Each
            // Transform argument is a method group that C# binds to the overload matching the
            // helper's delegate type.
            return ModelsAdapterHelper.TransformLists<DeliveryConditionItemCUDListDataContract, DeliveryConditionItemCreateDataContract, DeliveryConditionItemUpdateDataContract, DeliveryConditionItemModelValueNode, DeliveryConditionItemModel>(dc, list, new NodeBase<DeliveryConditionItemModelValueNode>(), Transform, Transform);
        }
    }
}
