/*
 * Converts tree-model collection nodes for three kinds of support-data items into
 * create/update/delete list contracts, and converts such contracts back into nodes. Each
 * TransformToCUDList walks the node's items. Items without a positive Id go to a create contract,
 * the rest go to an update contract, and the node's removed ids are copied in as deletions. Each
 * Transform overload goes the other way: it hands a returned contract and the current node to the
 * shared TransformLists helper, together with per-item Transform delegates. The three pairs are
 * identical apart from the types they use.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Fenlalio.CommonLibrary.MvcLib.Areas.SupportData.Models.Common.Dialog;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds one CUD list contract from a legal-framework collection node by splitting its
        /// items into new and existing entities and appending its removed ids as deletions. Each
        /// item is converted by TransformToCreate or TransformToUpdate, so those overloads decide
        /// what each entry contains.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCUDListDataContract TransformToCUDList(BaseLegalFrameworkItemModelValueNodeCollectionValueNode model)
        {
            // The result stays null until something has to be added, so the caller gets null for a
            // null model, or for a model with no items and no removed ids, rather than an empty
            // contract.
            AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCUDListDataContract result = null;

            if (model != null)
            {
                // HasValue is checked before Value is enumerated, so a node without a value
                // contributes no creates or updates, but its removed ids are still processed
                // below.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Items whose Id is null, zero or negative are sent as creations. For
                        // example, items with Ids null, 0 and 7 give two create entries (null and
                        // 0) and one update entry (7).
                        if (item.Value.Id.HasValue == false || item.Value.Id.Value <= 0)
                        {
                            // The container is created at the first point something is added. The
                            // same check appears in every branch because any of them can be
                            // reached first.
                            if (result == null)
                            {
                                result = new AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCUDListDataContract();
                            }

                            // The sub-list and its Items collection are set up only when the first
                            // new entity appears, so a contract with no creations keeps
                            // NewEntities null, and consumers must allow for that.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract>();
                                // Items is given a fresh collection before the first Add call on
                                // the wrapper, so the wrapper never starts with a null Items.
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract>();
                            }

                            // Order is kept: new entities appear in the same order as they do in
                            // model.Value.
                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCUDListDataContract();
                            }

                            // As with NewEntities, ExistingEntities stays null when every item is
                            // new.
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract>();
                            }

                            // Only items with a positive Id reach this point, so each update entry
                            // refers to an existing record.
                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // A null or empty RemovedIds list is skipped, so DeletedEntities stays null rather
                // than becoming an empty list.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    // If there were no items, this can be the first point where the container is
                    // created, giving a contract that holds only deletions.
                    if (result == null)
                    {
                        result = new AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied exactly as given, with no check for duplicates or for values
                    // of zero or below. For example, RemovedIds {3, 3} gives two deletion entries
                    // of 3.
                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // The result may be null, or it may contain any mix of the three sub-lists, with
            // unused ones left null.
            return result;
        }

        /// <summary>
        /// Maps a legal-framework CUD contract back onto the tree model by passing the contract,
        /// the current node, a fresh empty node and two per-item converters to the library helper.
        /// The helper's return value is passed back unchanged.
        /// </summary>
        public static NodeBase<BaseLegalFrameworkItemModelValueNode> Transform(NodeBase<BaseLegalFrameworkItemModelValueNode> list, AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCUDListDataContract dc)
        {
            // The generic arguments fix the contract, create, update, node and model types. Each
            // System.Func selects the Transform overload whose parameters match that delegate, one
            // for create contracts and one for update contracts.
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCUDListDataContract, AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract, AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract, BaseLegalFrameworkItemModelValueNode, BaseLegalFrameworkItemModel>(
                dc,
                list,
                new NodeBase<BaseLegalFrameworkItemModelValueNode>(),
                new System.Func<BaseLegalFrameworkItemModel, AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemCreateDataContract, BaseLegalFrameworkItemModel>(Transform),
                new System.Func<BaseLegalFrameworkItemModel, AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkItemUpdateDataContract, BaseLegalFrameworkItemModel>(Transform));
        }

        /// <summary>
        /// Company-type counterpart of the legal-framework method above. It uses the same rules:
        /// lazy creation of the result, an Id of null or zero and below means new, and removed ids
        /// become deletions.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCUDListDataContract TransformToCUDList(BaseCompanyTypeListModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Here too, an item with Id 5 becomes an update and an item with Id -1
                        // becomes a creation.
                        if (item.Value.Id.HasValue == false || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCUDListDataContract();
                            }

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deletions are gathered even when the node has no value, so a list whose items
                // were all removed still reports them.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (result == null)
                    {
                        result = new AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // The result is null when the model is null, or when it has neither items nor removed
            // ids.
            return result;
        }

        /// <summary>
        /// Company-type counterpart of the reverse mapping. It delegates to TransformLists with
        /// company-type contracts, nodes and per-item Transform delegates.
        /// </summary>
        public static NodeBase<BaseCompanyTypeListModelValueNode> Transform(NodeBase<BaseCompanyTypeListModelValueNode> list, AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCUDListDataContract, AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCreateDataContract, AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListUpdateDataContract, BaseCompanyTypeListModelValueNode, BaseCompanyTypeListModel>(
                dc,
                list,
                new NodeBase<BaseCompanyTypeListModelValueNode>(),
                new System.Func<BaseCompanyTypeListModel, AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListCreateDataContract, BaseCompanyTypeListModel>(Transform),
                new System.Func<BaseCompanyTypeListModel, AlneDex.Services.Community.Contracts.SupportData.BaseCompanyTypeListUpdateDataContract, BaseCompanyTypeListModel>(Transform));
        }

        /// <summary>
        /// Contract-type counterpart of the method above, using the same three-way split into
        /// creations, updates and deletions.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCUDListDataContract TransformToCUDList(TypeOfContractListModelValueNodeCollectionValueNode model)
        {
            AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCUDListDataContract result = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // The same new-versus-existing test applies: only a present, positive Id
                        // makes an item an update.
                        if (item.Value.Id.HasValue == false || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                            {
                                result = new AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCUDListDataContract();
                            }

                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCUDListDataContract();
                            }

                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // As in the other methods, a null or empty RemovedIds list leaves DeletedEntities
                // null.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (result == null)
                    {
                        result = new AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCUDListDataContract();
                    }

                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }

            // The caller must handle a null result, just as it must for the other two list kinds.
            return result;
        }

        /// <summary>
        /// Contract-type counterpart of the reverse mapping. It passes a new empty node and the
        /// matching create and update Transform overloads to the shared helper.
        /// </summary>
        public static NodeBase<TypeOfContractListModelValueNode> Transform(NodeBase<TypeOfContractListModelValueNode> list, AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCUDListDataContract dc)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformLists<AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCUDListDataContract, AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCreateDataContract, AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListUpdateDataContract, TypeOfContractListModelValueNode, TypeOfContractListModel>(
                dc,
                list,
                new NodeBase<TypeOfContractListModelValueNode>(),
                new System.Func<TypeOfContractListModel, AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListCreateDataContract, TypeOfContractListModel>(Transform),
                new System.Func<TypeOfContractListModel, AlneDex.Services.Community.Contracts.SupportData.TypeOfContractListUpdateDataContract, TypeOfContractListModel>(Transform));
        }
    }
}
