/*
 * Turns an edited collection of company sector list nodes into a create/update/delete list
 * contract for the service layer, and turns such a contract back into a node. TransformToCUDList
 * walks the nodes, sends each one with a positive Id to the update list and every other one to the
 * create list, then copies the removed Ids into the delete list. The reverse direction hands the
 * contract and the current node to a shared helper, together with two Transform overloads from
 * elsewhere in this partial class.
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
    /// The adapter for transformation between the CompanySectorListModel objects and their respective data contracts.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Transforms the provided model into a CUD list data contract.
        /// </summary>
        /// <param name="model">The model to transform.</param>
        /// <returns>The transformed data contract.</returns>
        public static CompanySectorListCUDListDataContract TransformToCUDList(CompanySectorListModelValueNodeCollectionValueNode model)
        {
            // Stays null unless at least one node or removed Id is found. A null model, or a model
            // with no value or no nodes and no removals, yields null rather than an empty
            // contract.
            CompanySectorListCUDListDataContract ret = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CompanySectorListModelValueNode item in model.Value)
                    {
                        // A positive Id marks a stored item: Id 7 goes to ExistingEntities, while
                        // a null, 0 or -3 Id counts as new and goes to NewEntities.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            if (ret == null)
                            {
                                ret = new CompanySectorListCUDListDataContract();
                            }

                            // Each sub-list is built only on first use, so a contract holding only
                            // new items leaves ExistingEntities null, and callers must check every
                            // list for null.
                            if (ret.ExistingEntities == null)
                            {
                                ret.ExistingEntities = new CustomListDataContract<CompanySectorListUpdateDataContract>() { Items = new CustomList<CompanySectorListUpdateDataContract>() };
                            }

                            ret.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (ret == null)
                            {
                                ret = new CompanySectorListCUDListDataContract();
                            }

                            if (ret.NewEntities == null)
                            {
                                ret.NewEntities = new CustomListDataContract<CompanySectorListCreateDataContract>() { Items = new CustomList<CompanySectorListCreateDataContract>() };
                            }

                            ret.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Removals are read even when the model has no value, so a cleared collection
                // still reports its deleted Ids. An empty RemovedIds list adds nothing and does
                // not create the contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (ret == null)
                    {
                        ret = new CompanySectorListCUDListDataContract();
                    }

                    if (ret.DeletedEntities == null)
                    {
                        ret.DeletedEntities = new CustomListDataContract<long>() { Items = new CustomList<long>() };
                    }

                    // Ids are copied in their stored order, with no filtering or de-duplication.
                    foreach (long id in model.RemovedIds)
                    {
                        ret.DeletedEntities.Add(id);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Transforms the provided list of <see cref="CompanySectorListModelValueNode"/> objects into a list of <see cref="CompanySectorListModelValueNode"/> objects.
        /// </summary>
        /// <param name="list">The list to transform.</param>
        /// <param name="dc">Data contract.</param>        
        /// /// <returns>The list of <see cref="CompanySectorListModelValueNode"/> objects adapted and filled by the list of <see cref="CompanySectorListModelValueNode"/> objects.</returns>
        public static NodeBase<CompanySectorListModelValueNode> Transform(NodeBase<CompanySectorListModelValueNode> list, CompanySectorListCUDListDataContract dc)
        {
            // A fresh empty node is passed next to the current list, and C# binds each Transform
            // method group to the overload whose signature fits the helper's matching delegate
            // parameter.
            return ModelsAdapterHelper.TransformLists<CompanySectorListCUDListDataContract, CompanySectorListCreateDataContract, CompanySectorListUpdateDataContract, CompanySectorListModelValueNode, CompanySectorListModel>(dc, list, new NodeBase<CompanySectorListModelValueNode>(), Transform, Transform);
        }
    }
}
