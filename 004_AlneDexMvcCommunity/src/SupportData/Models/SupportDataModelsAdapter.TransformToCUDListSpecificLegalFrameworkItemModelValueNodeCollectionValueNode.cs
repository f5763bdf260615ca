/*
 * Builds a create/update/delete list contract from an edited collection of specific legal
 * framework item nodes, and rebuilds a node from such a contract. TransformToCUDList sorts each
 * node by its Id: a positive Id becomes an update entry and any other a create entry. It then
 * appends the model's removed Ids as the delete list. The contract is created only when there is
 * something to put in it. Transform hands the reverse mapping to a shared helper, passing two
 * Transform overloads from elsewhere in this partial class.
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
    /// The adapter for transformation between the SpecificLegalFrameworkItemModel objects and their respective data contracts.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Transforms the provided model into a CUD list data contract.
        /// </summary>
        /// <param name="model">The model to transform.</param>
        /// <returns>The transformed data contract.</returns>
        public static SpecificLegalFrameworkItemCUDListDataContract TransformToCUDList(SpecificLegalFrameworkItemModelValueNodeCollectionValueNode model)
        {
            // Remains null when the model is null or supplies neither nodes nor removed Ids, so an
            // untouched, empty collection produces no contract.
            SpecificLegalFrameworkItemCUDListDataContract ret = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (SpecificLegalFrameworkItemModelValueNode item in model.Value)
                    {
                        // Only an Id above zero counts as already stored: Id 3 is an update, while
                        // a null, 0 or -1 Id is a create.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (ret == null)
                            {
                                ret = new SpecificLegalFrameworkItemCUDListDataContract();
                            }

                            // Each branch creates the contract and its own sub-list on demand. A
                            // contract built only from updates therefore has null NewEntities, and
                            // one built only from removals has null ExistingEntities and
                            // NewEntities.
                            if (ret.ExistingEntities == null)
                            {
                                ret.ExistingEntities = new CustomListDataContract<SpecificLegalFrameworkItemUpdateDataContract>() { Items = new CustomList<SpecificLegalFrameworkItemUpdateDataContract>() };
                            }

                            ret.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (ret == null)
                            {
                                ret = new SpecificLegalFrameworkItemCUDListDataContract();
                            }

                            if (ret.NewEntities == null)
                            {
                                ret.NewEntities = new CustomListDataContract<SpecificLegalFrameworkItemCreateDataContract>() { Items = new CustomList<SpecificLegalFrameworkItemCreateDataContract>() };
                            }

                            // Create entries keep the relative order of the collection. Updates
                            // and creates are split into separate lists, so their interleaving in
                            // the collection is not kept.
                            ret.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Handled apart from the node loop, so a model with no value but some removed Ids
                // still yields a contract holding only DeletedEntities. An empty RemovedIds list
                // is ignored.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (ret == null)
                    {
                        ret = new SpecificLegalFrameworkItemCUDListDataContract();
                    }

                    if (ret.DeletedEntities == null)
                    {
                        ret.DeletedEntities = new CustomListDataContract<long>() { Items = new CustomList<long>() };
                    }

                    // Removed Ids are added one by one in their stored order, without checking for
                    // duplicates.
                    foreach (long id in model.RemovedIds)
                    {
                        ret.DeletedEntities.Add(id);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Transforms the provided list of <see cref="SpecificLegalFrameworkItemModelValueNode"/> objects into a list of <see cref="SpecificLegalFrameworkItemModelValueNode"/> objects.
        /// </summary>
        /// <param name="list">The list to transform.</param>
        /// <param name="dc">Data contract.</param>        
        /// /// <returns>The list of <see cref="SpecificLegalFrameworkItemModelValueNode"/> objects adapted and filled by the list of <see cref="SpecificLegalFrameworkItemModelValueNode"/> objects.</returns>
        public static NodeBase<SpecificLegalFrameworkItemModelValueNode> Transform(NodeBase<SpecificLegalFrameworkItemModelValueNode> list, SpecificLegalFrameworkItemCUDListDataContract dc)
        {
            // A new empty node goes to the helper beside the current list and the contract. The
            // two Transform method groups resolve to the overloads whose signatures match the
            // helper's delegate parameters.
            return ModelsAdapterHelper.TransformLists<SpecificLegalFrameworkItemCUDListDataContract, SpecificLegalFrameworkItemCreateDataContract, SpecificLegalFrameworkItemUpdateDataContract, SpecificLegalFrameworkItemModelValueNode, SpecificLegalFrameworkItemModel>(dc, list, new NodeBase<SpecificLegalFrameworkItemModelValueNode>(), Transform, Transform);
        }
    }
}
