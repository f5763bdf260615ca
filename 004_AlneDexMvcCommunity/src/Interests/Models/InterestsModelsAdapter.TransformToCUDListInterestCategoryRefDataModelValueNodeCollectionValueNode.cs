/*
 * Converts Interests view-model trees to and from service data contracts. TransformToCUDList sorts
 * an edited category collection into create, update and delete lists, and its companion Transform
 * rebuilds a node tree from such a list through ModelsAdapterHelper. Each region then holds a
 * matching pair for one contract type: one overload wraps every contract item in a child value
 * node, and the other unwraps the child values back into a contract list. Both directions carry
 * the paging flag across, HasMoreEntities on the contract side and HasMoreChildNodes on the node
 * side, so a partial page stays marked as partial after a round trip.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using BOInterestCategoryRefData = AlneDex.Services.Community.Contracts.Interests.InterestCategoryRefDataDataContract;
using BOInterestCategoryRefDataCUDList = AlneDex.Services.Community.Contracts.Interests.InterestCategoryRefDataCUDListDataContract;
using BOInterestCategoryRefDataCreate = AlneDex.Services.Community.Contracts.Interests.InterestCategoryRefDataCreateDataContract;
using BOInterestCategoryRefDataUpdate = AlneDex.Services.Community.Contracts.Interests.InterestCategoryRefDataUpdateDataContract;


namespace AlneDex.Mvc.Community.Interests.Models
{
    public static partial class  InterestsModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null, or when it has no value and no removed ids, so callers
        /// must handle a null result as "nothing to send". Every sub-list is created lazily on its
        /// first entry, so an unused NewEntities, ExistingEntities or DeletedEntities stays null.
        /// </summary>
        public static BOInterestCategoryRefDataCUDList TransformToCUDList(InterestCategoryRefDataModelValueNodeCollectionValueNode model)
        {
            BOInterestCategoryRefDataCUDList list = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (InterestCategoryRefDataModelValueNode node in model.Value)
                    {
                        // A node counts as new when its Id is missing or not positive, and as
                        // existing only when its Id is above zero. For example, ids null, 0 and 5
                        // give two entries in NewEntities and one in ExistingEntities. Each node
                        // must carry a value, because node.Value.Id is read without a null check.
                        if (node.Value.Id.HasValue == false ||
                            (node.Value.Id.HasValue == true &&
                             node.Value.Id.Value <= 0))
                        {
                            // The same lazy creation appears in all three branches, because any of
                            // them may be the first to add something.
                            if (list == null)
                            {
                                list = new BOInterestCategoryRefDataCUDList();
                            }
                            if (list.NewEntities == null)
                            {
                                // Items is set right after the wrapper is built, because the later
                                // Add calls need a backing list.
                                list.NewEntities = new CustomListDataContract<BOInterestCategoryRefDataCreate>();
                                list.NewEntities.Items = new CustomList<BOInterestCategoryRefDataCreate>();
                            }
                            // TransformToCreate and TransformToUpdate are overloads of this
                            // adapter that receive the node's model value.
                            list.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (list == null)
                            {
                                list = new BOInterestCategoryRefDataCUDList();
                            }
                            if (list.ExistingEntities == null)
                            {
                                list.ExistingEntities = new CustomListDataContract<BOInterestCategoryRefDataUpdate>();
                                list.ExistingEntities.Items = new CustomList<BOInterestCategoryRefDataUpdate>();
                            }
                            list.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ids are read even when model has no value, so a collection whose items
                // were all deleted still yields a list that holds only DeletedEntities. For
                // example, no values and RemovedIds [7, 9] give a list with NewEntities and
                // ExistingEntities null and DeletedEntities holding 7 and 9.
                if (model.RemovedIds != null &&
                    model.RemovedIds.Count > 0)
                {
                    if (list == null)
                    {
                        list = new BOInterestCategoryRefDataCUDList();
                    }
                    if (list.DeletedEntities == null)
                    {
                        list.DeletedEntities = new CustomListDataContract<long>();
                        list.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in their stored order, and duplicates are kept as they are.
                    foreach (long id in model.RemovedIds)
                    {
                        list.DeletedEntities.Add(id);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Passes the contract, the current node and a fresh empty node to
        /// ModelsAdapterHelper.TransformLists, together with two Transform method groups. The
        /// compiler picks the overloads that match the delegate types the helper's generic
        /// parameters require, and all merging between existing and returned entities is done by
        /// that helper.
        /// </summary>
        public static NodeBase<InterestCategoryRefDataModelValueNode> Transform(NodeBase<InterestCategoryRefDataModelValueNode> list, Services.Community.Contracts.Interests.InterestCategoryRefDataCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<
                Services.Community.Contracts.Interests.InterestCategoryRefDataCUDListDataContract,
                Services.Community.Contracts.Interests.InterestCategoryRefDataCreateDataContract,
                Services.Community.Contracts.Interests.InterestCategoryRefDataUpdateDataContract,
                InterestCategoryRefDataModelValueNode,
                InterestCategoryRefDataModel
                >(dc, list, new NodeBase<InterestCategoryRefDataModelValueNode>(),
                    Transform, Transform);
        }

        #region InterestGetForMigrationOrderParamDataContract
        /// <summary>
        /// Builds a node tree from a contract list. A null list argument is replaced by an empty
        /// node, so the result is never null.
        /// </summary>
        public static NodeBase<InterestGetForMigrationOrderParamValueNode> Transform(NodeBase<InterestGetForMigrationOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestGetForMigrationOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<InterestGetForMigrationOrderParamValueNode>();
            }
            // When the contract list has entries, a fresh node replaces the one passed in, so the
            // passed node's children are not carried over. When the list is null or empty, the
            // passed node, or the empty one made above, is returned unchanged.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<InterestGetForMigrationOrderParamValueNode>();
                // The paging flag is copied before the children are added, so callers can tell
                // whether more entries exist beyond this page.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Interests.InterestGetForMigrationOrderParamDataContract dc in enumDcList.Items)
                {
                    // Each contract item becomes one child, in list order. For example, three
                    // contracts with HasMoreEntities true give three children and
                    // HasMoreChildNodes true.
                    list.AddChildNode(new InterestGetForMigrationOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Turns a node tree back into a contract list, and never returns null. When node is null
        /// or has no children, the returned list comes straight from its constructor and Items is
        /// not assigned here.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestGetForMigrationOrderParamDataContract> Transform(NodeBase<InterestGetForMigrationOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestGetForMigrationOrderParamDataContract> list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestGetForMigrationOrderParamDataContract>();
            if (node != null &&
                node.ChildNodesCount > 0)
            {
                // With children present, Items is created before the loop, which fills it.
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestGetForMigrationOrderParamDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.Interests.InterestGetForMigrationOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (InterestGetForMigrationOrderParamValueNode childNode in node.ChildNodes)
                {
                    // A child is copied only when the child and its inner value both report
                    // HasValue, so empty children are skipped. For example, five children with one
                    // empty value give four items, while HasMoreEntities still mirrors the node's
                    // flag.
                    if (childNode.HasValue == true)
                    {
                        if (childNode.Value.HasValue == true)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }
        #endregion

        #region InterestScopeDataContract
        /// <summary>
        /// Same conversion as the other contract-to-node overloads: a null node becomes an empty
        /// one, and entries replace it with a fresh node of children.
        /// </summary>
        public static NodeBase<InterestScopeValueNode> Transform(NodeBase<InterestScopeValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<InterestScopeValueNode>();
            }
            // An empty contract list keeps the incoming node, so a caller passing an existing tree
            // gets it back untouched.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<InterestScopeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new InterestScopeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// The list returned for a null or childless node is built by the constructor only, and
        /// Items is set only when there are children.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract> Transform(NodeBase<InterestScopeValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract> list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract>();
            if (node != null &&
                node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.Interests.InterestScopeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (InterestScopeValueNode childNode in node.ChildNodes)
                {
                    // Children without a value, or whose inner value is empty, are dropped, so the
                    // item count may be less than ChildNodesCount.
                    if (childNode.HasValue == true)
                    {
                        if (childNode.Value.HasValue == true)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }
        #endregion

        #region AccountCompanyInterestSearchOrderParamDataContract
        /// <summary>
        /// Builds child nodes in contract order and takes the paging flag from HasMoreEntities, but
        /// only when entries exist.
        /// </summary>
        public static NodeBase<AccountCompanyInterestSearchOrderParamValueNode> Transform(NodeBase<AccountCompanyInterestSearchOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AccountCompanyInterestSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AccountCompanyInterestSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new AccountCompanyInterestSearchOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Copies the values of populated children into a new contract list, keeping the node's
        /// HasMoreChildNodes as HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract> Transform(NodeBase<AccountCompanyInterestSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract> list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract>();
            if (node != null &&
                node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.Interests.AccountCompanyInterestSearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AccountCompanyInterestSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue == true)
                    {
                        if (childNode.Value.HasValue == true)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }
        #endregion

        #region CreationTypeInterestDataContract
        /// <summary>
        /// A null node argument and an empty or null contract list both lead to a node with no
        /// children being returned.
        /// </summary>
        public static NodeBase<CreationTypeInterestValueNode> Transform(NodeBase<CreationTypeInterestValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.CreationTypeInterestDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CreationTypeInterestValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CreationTypeInterestValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Interests.CreationTypeInterestDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new CreationTypeInterestValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reverse of the previous overload. It unwraps each child's inner value and skips children
        /// without one.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.CreationTypeInterestDataContract> Transform(NodeBase<CreationTypeInterestValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.CreationTypeInterestDataContract> list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.CreationTypeInterestDataContract>();
            if (node != null &&
                node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.CreationTypeInterestDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.Interests.CreationTypeInterestDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CreationTypeInterestValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue == true)
                    {
                        if (childNode.Value.HasValue == true)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }
        #endregion

        #region InterestSearchOrderParamDataContract
        /// <summary>
        /// Wraps each search-order contract in its own child node. A non-empty list discards the
        /// node passed in.
        /// </summary>
        public static NodeBase<InterestSearchOrderParamValueNode> Transform(NodeBase<InterestSearchOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<InterestSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<InterestSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new InterestSearchOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// The result is never null, and Items is set only when the node has children, as in the
        /// other node-to-contract overloads.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract> Transform(NodeBase<InterestSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract> list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract>();
            if (node != null &&
                node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract>();
                list.Items = new CustomList<AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (InterestSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue == true)
                    {
                        if (childNode.Value.HasValue == true)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }
        #endregion

    }
}
