/*
 * Converts edited tree models of categorization items, categorizations and catalogs into
 * create/update/delete list contracts for the service layer, and maps returned contract lists back
 * into tree nodes. Each TransformToCUDList walks the model's child nodes, sends those whose Id is
 * positive to the update list and all others to the create list, then appends the model's removed
 * ids as deletes. The reverse Transform overloads hand the contract, the current tree and a fresh
 * root node to ModelsAdapterHelper.TransformLists, with Transform as both converter delegates. The
 * load-state and item-type lists are copied directly between CustomListDataContract and NodeBase,
 * carrying the has-more flag across.
 */
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.ObjectService;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.CommonBusiness.Mvc.Base.Models;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public static partial class CategoriesModelsAdapter
    {
        #region Transform CategorizationItem
        /// <summary>
        /// Builds the contract lazily, so a null model, or a model with no nodes and no removed
        /// ids, yields null rather than an empty contract; callers must handle a null result.
        /// </summary>
        public static CategorizationItemCUDListDataContract TransformToCUDList(CategorizationItemModelValueNodeCollectionValueNode model)
        {
            CategorizationItemCUDListDataContract dc = null;
            if(model != null)
            {
                if(model.HasValue)
                {
                    foreach(CategorizationItemModelValueNode node in model.Value)
                    {
                        // Only an Id above zero counts as an existing entity; a missing, zero or
                        // negative Id is treated as new. For example, nodes with Ids 5, null and 0
                        // give one update and two creates.
                        if(node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if(dc == null)
                            {
                                dc = new CategorizationItemCUDListDataContract();
                            }
                            // The wrapper and its Items list are created together on first use so
                            // Add has a backing list; a section that never receives an entry stays
                            // null in the contract.
                            if(dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<CategorizationItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationItemUpdateDataContract>();
                            }
                            // Each node's Value is converted on its own, so the order of
                            // ExistingEntities follows the order of the model's nodes.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if(dc == null)
                            {
                                dc = new CategorizationItemCUDListDataContract();
                            }
                            if(dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<CategorizationItemCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationItemCreateDataContract>();
                            }
                            // New entities keep their relative order from the model as well,
                            // interleaved updates being split out into the other list.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // Removed ids are read even when HasValue is false, so a model where every entry
                // was deleted still produces a contract holding only DeletedEntities.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dc == null)
                    {
                        dc = new CategorizationItemCUDListDataContract();
                    }
                    if(dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied as they come, without removing duplicates or checking that
                    // they are positive.
                    foreach(long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// Rebuilds the item tree from a service contract; the new NodeBase is the empty target
        /// that the helper fills, and the passed-in list is given alongside it.
        /// </summary>
        public static NodeBase<CategorizationItemModelValueNode> Transform(NodeBase<CategorizationItemModelValueNode> list, CategorizationItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CategorizationItemCUDListDataContract, CategorizationItemCreateDataContract, CategorizationItemUpdateDataContract, CategorizationItemModelValueNode, CategorizationItemModel>
                (dc,	list,	new NodeBase<CategorizationItemModelValueNode>(), Transform, Transform
                   );
        }
        #endregion
        #region Transform Categorization
        /// <summary>
        /// Same create/update/delete split as for categorization items: Id above zero means update,
        /// anything else means create, and the result stays null until an entry or removed id is
        /// added.
        /// </summary>
        public static CategorizationCUDListDataContract TransformToCUDList(CategorizationModelValueNodeCollectionValueNode model)
        {
            CategorizationCUDListDataContract dc = null;
            if(model != null)
            {
                if(model.HasValue)
                {
                    foreach(CategorizationModelValueNode node in model.Value)
                    {
                        // Same rule as above: Ids 3 and -1 would give one update and one create.
                        if(node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if(dc == null)
                            {
                                dc = new CategorizationCUDListDataContract();
                            }
                            if(dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<CategorizationUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if(dc == null)
                            {
                                dc = new CategorizationCUDListDataContract();
                            }
                            if(dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<CategorizationCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // As with items, deletes are gathered even when the model has no remaining nodes.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dc == null)
                    {
                        dc = new CategorizationCUDListDataContract();
                    }
                    if(dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach(long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// Maps a categorization contract back onto a tree using the same helper, passing Transform
        /// as both converter delegates.
        /// </summary>
        public static NodeBase<CategorizationModelValueNode> Transform(NodeBase<CategorizationModelValueNode> list, CategorizationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CategorizationCUDListDataContract, CategorizationCreateDataContract, CategorizationUpdateDataContract, CategorizationModelValueNode, CategorizationModel>
                (dc,	list,	new NodeBase<CategorizationModelValueNode>(), Transform, Transform
                   );
        }
        #endregion
        #region Transform CategorizationCatalog
        /// <summary>
        /// Catalog version of the same split; an empty model returns null and only the sections
        /// that receive entries are created.
        /// </summary>
        public static CategorizationCatalogCUDListDataContract TransformToCUDList(CategorizationCatalogModelValueNodeCollectionValueNode model)
        {
            CategorizationCatalogCUDListDataContract dc = null;
            if(model != null)
            {
                if(model.HasValue)
                {
                    foreach(CategorizationCatalogModelValueNode node in model.Value)
                    {
                        if(node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if(dc == null)
                            {
                                dc = new CategorizationCatalogCUDListDataContract();
                            }
                            if(dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<CategorizationCatalogUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationCatalogUpdateDataContract>();
                            }
                            // Existing catalogs become update contracts in node order.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if(dc == null)
                            {
                                dc = new CategorizationCatalogCUDListDataContract();
                            }
                            if(dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<CategorizationCatalogCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationCatalogCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // Removed catalog ids go to DeletedEntities unchanged, including any repeats.
                if(model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dc == null)
                    {
                        dc = new CategorizationCatalogCUDListDataContract();
                    }
                    if(dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach(long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// Rebuilds the catalog tree from its contract through the shared helper.
        /// </summary>
        public static NodeBase<CategorizationCatalogModelValueNode> Transform(NodeBase<CategorizationCatalogModelValueNode> list, CategorizationCatalogCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CategorizationCatalogCUDListDataContract, CategorizationCatalogCreateDataContract, CategorizationCatalogUpdateDataContract, CategorizationCatalogModelValueNode, CategorizationCatalogModel>
                (dc,	list,	new NodeBase<CategorizationCatalogModelValueNode>(), Transform, Transform
                   );
        }
        #endregion
        #region Transform LoadCategoriesAsyncState
        /// <summary>
        /// If the contract list has entries, the passed-in list is discarded and a new node is
        /// returned; otherwise the passed-in list, or a new empty node when it is null, is returned
        /// untouched.
        /// </summary>
        public static NodeBase<LoadCategoriesAsyncStateValueNode> Transform(NodeBase<LoadCategoriesAsyncStateValueNode> list, CustomListDataContract<LoadCategoriesAsyncStateDataContract> enumDcList)
        {
            if(list == null)
            {
                list = new NodeBase<LoadCategoriesAsyncStateValueNode>();
            }

            if(enumDcList != null && enumDcList.Count > 0)
            {
                // Replacing the node rather than clearing it means children already on the
                // passed-in list are not kept or merged with the new entries.
                list = new NodeBase<LoadCategoriesAsyncStateValueNode>();
                // Copies the paging flag so the tree knows more entries exist beyond this page.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities; 

                foreach(LoadCategoriesAsyncStateDataContract item in enumDcList.Items)
                {
                    // Each contract item becomes one child node, in the order of enumDcList.Items.
                    list.AddChildNode(new LoadCategoriesAsyncStateValueNode(item)); 
                }
            }

            return list;
        }
        /// <summary>
        /// Always returns a non-null contract; a null node or one without children gives a fresh
        /// contract with HasMoreEntities left at its default.
        /// </summary>
        public static CustomListDataContract<LoadCategoriesAsyncStateDataContract> Transform(NodeBase<LoadCategoriesAsyncStateValueNode> node)
        {
            CustomListDataContract<LoadCategoriesAsyncStateDataContract> result = new CustomListDataContract<LoadCategoriesAsyncStateDataContract>();
            
            if(node != null && node.ChildNodesCount > 0)
            {
                // The contract is created again here so Items can be set explicitly before
                // children are added.
                result = new CustomListDataContract<LoadCategoriesAsyncStateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LoadCategoriesAsyncStateDataContract>(); 
                // The has-more flag is copied even if some children are skipped below.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach(LoadCategoriesAsyncStateValueNode childNode in node.ChildNodes)
                {
                    // Children without a value, or whose value is empty, are skipped, so the item
                    // count can be smaller than ChildNodesCount; with three children of which one
                    // is empty, two items are returned.
                    if(childNode.HasValue && childNode.Value.HasValue )
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;

        }
        #endregion
        #region Transform CategorizationItemType

        /// <summary>
        /// Same rule as for load states: a non-empty contract list replaces the passed-in list with
        /// a new node, and an empty or null one returns the passed-in list, or a new empty node
        /// when that is null.
        /// </summary>
        public static NodeBase<CategorizationItemTypeValueNode> Transform(NodeBase<CategorizationItemTypeValueNode> list, CustomListDataContract<CategorizationItemTypeDataContract> enumDcList)
        {
            if(list == null)
            {
                list = new NodeBase<CategorizationItemTypeValueNode>();
            }

            if(enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CategorizationItemTypeValueNode>();
                // Copies the paging flag so the tree can show that more item types are available.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach(CategorizationItemTypeDataContract item in enumDcList.Items)
                {
                    // One child node per item type, in contract order.
                    list.AddChildNode(new CategorizationItemTypeValueNode(item));
                }
            }

            return list;
        }

        #endregion
    }


}
