/*
 * Converts between the MVC tree-node models and the service data contracts used for email content
 * and for several lookup lists such as search-order parameters, user task types, buyer states,
 * attachment property types and catalog types. For email content, TransformToCUDList sorts posted
 * nodes into create, update and delete lists, and a matching Transform hands the reverse mapping
 * to ModelsAdapterHelper.TransformLists. Each lookup type has a pair of Transform overloads: one
 * rebuilds a NodeBase from a CustomListDataContract, the other flattens a NodeBase back into a
 * contract. The paging flag is carried across in both directions, through HasMoreEntities on the
 * contract and HasMoreChildNodes on the node. The methods are static and keep no shared state, so
 * they can be called in any order.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Builds the create/update/delete batch for email content from a posted node collection.
        /// Each node is routed by its Id, and RemovedIds becomes the delete list. The contract and
        /// each of its three lists are created only when the first item for them appears, so any
        /// list that gets no items stays null.
        /// </summary>
        public static EmailContentCUDListDataContract TransformToCUDList(EmailContentModelValueNodeCollectionValueNode model)
        {
            // Stays null when there is nothing to send: a null model, or one with no value and no
            // removed IDs, returns null rather than an empty contract, and callers must check for
            // that.
            EmailContentCUDListDataContract dc = null;
            if (model != null)
            {
                // Only the node list depends on HasValue; the removed IDs further down are still
                // read when HasValue is false.
                if (model.HasValue)
                {
                    foreach (EmailContentModelValueNode node in model.Value)
                    {
                        // A missing Id, or an Id whose value is zero or negative (for example 0 or
                        // -3), marks the node as new. A positive Id such as 42 sends it to the
                        // update branch.
                        if (!node.Value.Id.HasValue || (node.Value.Id.Value != null && !(node.Value.Id.Value > 0)))
                        {
                            // Created on demand, so a batch that holds only updates or only
                            // deletions never allocates the other lists.
                            if (dc == null) dc = new EmailContentCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                // Both the wrapper and its Items list are created together; the
                                // Add below relies on Items already being set.
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailContentCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailContentCreateDataContract>();
                            }

                            // TransformToCreate maps the node's model to a create contract; the
                            // node itself is not kept.
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null) dc = new EmailContentCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailContentUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailContentUpdateDataContract>();
                            }
                            // Existing entities keep their Id through TransformToUpdate, so the
                            // service can match each one to a stored record.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));                            
                        }
                    }
                }

                // Deletions are taken only from RemovedIds, not from the nodes. An empty
                // RemovedIds adds no delete list.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null) dc = new EmailContentCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // IDs are copied one by one in their original order, and duplicates are not
                    // removed.
                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// Maps a CUD contract back onto email content nodes by delegating to
        /// ModelsAdapterHelper.TransformLists. It passes the incoming list and a new empty
        /// NodeBase, plus two Transform method groups that the compiler binds to this class's
        /// overloads with matching delegate signatures.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentModelValueNode> list,
            EmailContentCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<EmailContentCUDListDataContract,EmailContentCreateDataContract, EmailContentUpdateDataContract, EmailContentModelValueNode, EmailContentModel>(dc, 
                list, new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Rebuilds a search-order parameter node list from a service list, wrapping each contract
        /// item in its own value node.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentIndexedSearchOrderParamValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentIndexedSearchOrderParamValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailContentIndexedSearchOrderParamDataContract> enumDcList)
        {
            // Guarantees a non-null return even when both arguments are null.
            if (list == null)
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentIndexedSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When the contract has items, the incoming list is replaced rather than extended,
                // so any child nodes it held are dropped. With a null or empty contract, the
                // caller's list comes back unchanged.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentIndexedSearchOrderParamValueNode>();
                // Copies the paging flag so the view can tell that the service returned only part
                // of the results.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new EmailContentIndexedSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Flattens a search-order parameter node list back into a service contract, keeping only
        /// the nodes that carry a value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailContentIndexedSearchOrderParamDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailContentIndexedSearchOrderParamValueNode> node)
        {
            // A fresh contract is returned even for a null or childless node. In that case this
            // method never assigns Items, so callers should not assume it is populated.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailContentIndexedSearchOrderParamDataContract> dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailContentIndexedSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailContentIndexedSearchOrderParamDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailContentIndexedSearchOrderParamDataContract>();
                // Carries the node's paging flag back to the contract, the reverse of the step in
                // the matching list-building overload.
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (EmailContentIndexedSearchOrderParamValueNode item in node.ChildNodes)
                {
                    // Unwraps two levels, the node's value and then the contract inside it, and
                    // skips any node where either is absent, so the result can hold fewer items
                    // than ChildNodesCount.
                    if (item.HasValue && item.Value != null && item.Value.Value != null)
                    {
                        dc.Items.Add(item.Value.Value);
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// Same rebuild pattern for user task types: a null list becomes empty, and a non-empty
        /// contract replaces the list with one child node per item.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserTaskTypeValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserTaskTypeValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserTaskTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserTaskTypeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replacing the list here discards existing children; callers that need to merge
                // must do so themselves.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserTaskTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new UserTaskTypeValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Flattens user task type nodes into a contract. It copies HasMoreChildNodes and adds only
        /// the nodes whose nested value is present.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserTaskTypeDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UserTaskTypeValueNode> node)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserTaskTypeDataContract> dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserTaskTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<UserTaskTypeDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserTaskTypeDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (UserTaskTypeValueNode item in node.ChildNodes)
                {
                    // A node with HasValue false, or with no inner contract, is skipped silently
                    // rather than raising an error.
                    if (item.HasValue && item.Value != null && item.Value.Value != null)
                    {
                        dc.Items.Add(item.Value.Value);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Rebuilds email template search-order nodes from a contract. A null or empty contract
        /// leaves the given list, or a new empty one, as the result.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailTemplateIndexedSearchOrderParamValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailTemplateIndexedSearchOrderParamValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailTemplateIndexedSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Items are added in contract order, so their order is kept in the tree.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailTemplateIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new EmailTemplateIndexedSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Reverse mapping for email template search-order parameters. Items is set only when the
        /// node has at least one child.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateIndexedSearchOrderParamDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EmailTemplateIndexedSearchOrderParamValueNode> node)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateIndexedSearchOrderParamDataContract> dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateIndexedSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EmailTemplateIndexedSearchOrderParamDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EmailTemplateIndexedSearchOrderParamDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (EmailTemplateIndexedSearchOrderParamValueNode item in node.ChildNodes)
                {
                    // Same double-unwrap filter as the other flatteners; valueless nodes do not
                    // appear in the output.
                    if (item.HasValue && item.Value != null && item.Value.Value != null)
                    {
                        dc.Items.Add(item.Value.Value);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Rebuilds event subscription search-order nodes. HasMoreEntities becomes
        /// HasMoreChildNodes only when the contract has items; otherwise the list's own flag is
        /// left as it was.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionIndexedSearchOrderParamValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionIndexedSearchOrderParamValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionIndexedSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is built instead of clearing the one passed in, so the caller's
                // original object is not modified.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new EventSubscriptionIndexedSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Flattens event subscription search-order nodes into a contract, copying the paging flag
        /// and only the nodes that hold a value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionIndexedSearchOrderParamDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionIndexedSearchOrderParamValueNode> node)
        {
            // The contract made here is replaced inside the branch when there are children, so the
            // non-empty path always gets a newly created Items list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionIndexedSearchOrderParamDataContract> dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionIndexedSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionIndexedSearchOrderParamDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventSubscriptionIndexedSearchOrderParamDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (EventSubscriptionIndexedSearchOrderParamValueNode item in node.ChildNodes)
                {
                    if (item.HasValue && item.Value != null && item.Value.Value != null)
                    {
                        dc.Items.Add(item.Value.Value);
                    }
                }
            }
            return dc;
        }
        /// <summary>
        /// Rebuilds buyer state nodes from a contract. Each item gets its own BuyerStateValueNode,
        /// in the contract's order.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerStateValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerStateValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<BuyerStateDataContract> enumDcList)
        {
            if (list == null)
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerStateValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerStateValueNode>();
                // The paging flag travels with the items, so a page of, for example, 20 states
                // with more on the server keeps HasMoreChildNodes true.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new BuyerStateValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Flattens buyer state nodes. A node with children but no usable values still yields a
        /// contract with an empty Items list and the copied paging flag.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<BuyerStateDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BuyerStateValueNode> node)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<BuyerStateDataContract> dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BuyerStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<BuyerStateDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BuyerStateDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (BuyerStateValueNode item in node.ChildNodes)
                {
                    if (item.HasValue && item.Value != null && item.Value.Value != null)
                    {
                        dc.Items.Add(item.Value.Value);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Rebuilds attachment property type nodes from a contract, following the same null and
        /// empty handling as the overloads above.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionAttachmentPropertyTypeValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionAttachmentPropertyTypeValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionAttachmentPropertyTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionAttachmentPropertyTypeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Existing children of the passed list are discarded when the contract has items.
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionAttachmentPropertyTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new EventSubscriptionAttachmentPropertyTypeValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Flattens attachment property type nodes back into a contract, keeping the paging flag
        /// and skipping nodes without a nested value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionAttachmentPropertyTypeDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventSubscriptionAttachmentPropertyTypeValueNode> node)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionAttachmentPropertyTypeDataContract> dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionAttachmentPropertyTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dc = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionAttachmentPropertyTypeDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<EventSubscriptionAttachmentPropertyTypeDataContract>();
                dc.HasMoreEntities = node.HasMoreChildNodes;

                foreach (EventSubscriptionAttachmentPropertyTypeValueNode item in node.ChildNodes)
                {
                    // Only fully populated nodes are copied, so the output count equals the number
                    // of children that carry a contract.
                    if (item.HasValue && item.Value != null && item.Value.Value != null)
                    {
                        dc.Items.Add(item.Value.Value);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Rebuilds catalog type nodes from a contract. Null input gives an empty node, and a
        /// non-empty contract gives a new node with one child per item.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogTypeValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogTypeValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventCatalogTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogTypeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<EventCatalogTypeValueNode>();
                // HasMoreEntities is copied only in this branch; for an empty contract, the
                // returned list keeps whatever flag it already had.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new EventCatalogTypeValueNode(item));
                }
            }
            return list;
        }
    }
}
