using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model Node &lt;-&gt; NodeCollection data contract adapters.
    /// </summary>
    public static partial class TenderingModelsAdapter
    {
#region "Methods"

#region "WarrantyPurposeTypeValueNode"

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="node">The N model nodes to convert to data contract</param>
        /// <returns>Data contract with transformed data</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.WarrantyPurposeTypeDataContract> Transform(NodeBase<WarrantyPurposeTypeValueNode> node)
        {
            // An empty contract is returned when the node is null or has no children, so callers
            // never receive null.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.WarrantyPurposeTypeDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.WarrantyPurposeTypeDataContract>();

            // A node that exists but has no children also produces the empty contract.
            // HasMoreEntities keeps its default in that case, even if the node reports
            // HasMoreChildNodes.
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.WarrantyPurposeTypeDataContract>();
                dcList.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.WarrantyPurposeTypeDataContract>();
                // The paging flag is copied as it stands. Children skipped below do not change it,
                // so a partial page stays marked as partial.
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (WarrantyPurposeTypeValueNode childNode in node.ChildNodes)
                {
                    // Each child is read through its ValueNodeBase view, where Value is a nullable
                    // WarrantyPurposeTypeDataContract. This lets both the node-level and the
                    // contract-level presence checks be made.
                    ValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.WarrantyPurposeTypeDataContract?, INode> valueNode = childNode;
                    // A child is added only when the node carries a value and that nullable value
                    // is set. For example, three children with the second one unset give a
                    // contract of two items, in the original order.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        dcList.Items.Add(valueNode.Value.Value);
                    }
                }
            }

            return dcList;
        }
             
#endregion

#region "ContractDetailStandardDeliveryConditionsValueNode"

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="list">The N model nodes.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns>Nodes system container.</returns>
        public static NodeBase<ContractDetailStandardDeliveryConditionsValueNode> Transform(NodeBase<ContractDetailStandardDeliveryConditionsValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract> enumDcList)
        {
            // A null container is replaced by an empty one, so this method never returns null.
            if (list == null)
            {
                list = new NodeBase<ContractDetailStandardDeliveryConditionsValueNode>();
            }

            // The contract list is applied only when it holds entries. For a null or empty list,
            // the container passed in, or the empty one made above, is returned unchanged, with
            // its existing children and paging flag.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty contract list always yields a new container. Children already held
                // by the container passed in are not carried over, so callers must use the return
                // value rather than expect the argument to be filled in place.
                list = new NodeBase<ContractDetailStandardDeliveryConditionsValueNode>();
                // The service's paging flag is mirrored onto the node, so the view can tell that
                // more entries exist beyond this page.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract enumDc in enumDcList.Items)
                {
                    // Each contract becomes one child node, in list order. Nothing is filtered, so
                    // duplicates in the contract list become duplicate nodes.
                    list.AddChildNode(new ContractDetailStandardDeliveryConditionsValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="node">The N model nodes to convert to data contract</param>
        /// <returns>Data contract with transformed data</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract> Transform(NodeBase<ContractDetailStandardDeliveryConditionsValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract>();

            // With no node, or a node without children, only the freshly constructed contract is
            // returned. The Items list is not assigned here in that case.
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract>();
                dcList.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract>();
                // HasMoreEntities follows the node's HasMoreChildNodes, not the number of items
                // actually copied.
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailStandardDeliveryConditionsValueNode childNode in node.ChildNodes)
                {
                    // The nullable Value is read through the ValueNodeBase view. Unset entries are
                    // left out below.
                    ValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractDetailStandardDeliveryConditionsDataContract?, INode> valueNode = childNode;
                    // Children without a value, or with an unset nullable value, are dropped. The
                    // item count can therefore be smaller than ChildNodesCount: four children with
                    // one empty give three items.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        dcList.Items.Add(valueNode.Value.Value);
                    }
                }
            }

            return dcList;
        }
             
#endregion

#region "BusinessIndicatorsIndexedSearchOrderParamValueNode"

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="list">The N model nodes.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns>Nodes system container.</returns>
        public static NodeBase<BusinessIndicatorsIndexedSearchOrderParamValueNode> Transform(NodeBase<BusinessIndicatorsIndexedSearchOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchOrderParamDataContract> enumDcList)
        {
            // A null container is swapped for an empty one, so the result is never null.
            if (list == null)
            {
                list = new NodeBase<BusinessIndicatorsIndexedSearchOrderParamValueNode>();
            }

            // When the contract list is null or empty, the incoming container is returned as it
            // is, existing children included.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // For a non-empty list the result is a new container built only from the contract
                // list. Nodes in the argument are not merged in.
                list = new NodeBase<BusinessIndicatorsIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchOrderParamDataContract enumDc in enumDcList.Items)
                {
                    // One child per contract entry, kept in the service's order. That order
                    // matters for sort-order lookups shown in lists.
                    list.AddChildNode(new BusinessIndicatorsIndexedSearchOrderParamValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="node">The N model nodes to convert to data contract</param>
        /// <returns>Data contract with transformed data</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchOrderParamDataContract> Transform(NodeBase<BusinessIndicatorsIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchOrderParamDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchOrderParamDataContract>();

            // An empty or missing node produces a default contract rather than null.
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchOrderParamDataContract>();
                dcList.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchOrderParamDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (BusinessIndicatorsIndexedSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // The child is viewed as ValueNodeBase so that the nullable contract value can
                    // be checked before it is unwrapped.
                    ValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.BusinessIndicatorsIndexedSearchOrderParamDataContract?, INode> valueNode = childNode;
                    // Both checks are needed before unwrapping: reading Value.Value on an unset
                    // nullable would throw InvalidOperationException.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        dcList.Items.Add(valueNode.Value.Value);
                    }
                }
            }

            return dcList;
        }
             
#endregion

#region "ContractNoticeAccessMethodValueNode"

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="list">The N model nodes.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns>Nodes system container.</returns>
        public static NodeBase<ContractNoticeAccessMethodValueNode> Transform(NodeBase<ContractNoticeAccessMethodValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessMethodDataContract> enumDcList)
        {
            // Null input becomes an empty container, so callers can always read the result.
            if (list == null)
            {
                list = new NodeBase<ContractNoticeAccessMethodValueNode>();
            }

            // Only a contract list with entries replaces the container. Otherwise the argument, or
            // the new empty container, comes back untouched.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The container is rebuilt from scratch, so earlier children of the argument are
                // discarded on this path.
                list = new NodeBase<ContractNoticeAccessMethodValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessMethodDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractNoticeAccessMethodValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="node">The N model nodes to convert to data contract</param>
        /// <returns>Data contract with transformed data</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessMethodDataContract> Transform(NodeBase<ContractNoticeAccessMethodValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessMethodDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessMethodDataContract>();

            // A null node, or one without children, returns the empty contract created above.
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessMethodDataContract>();
                dcList.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessMethodDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractNoticeAccessMethodValueNode childNode in node.ChildNodes)
                {
                    ValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessMethodDataContract?, INode> valueNode = childNode;
                    // Unset values are skipped instead of being sent as defaults, so the service
                    // sees only the entries that were actually chosen.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        dcList.Items.Add(valueNode.Value.Value);
                    }
                }
            }

            return dcList;
        }
             
#endregion

#region "ContractDetailBillingAddressOptionsValueNode"

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="list">The N model nodes.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns>Nodes system container.</returns>
        public static NodeBase<ContractDetailBillingAddressOptionsValueNode> Transform(NodeBase<ContractDetailBillingAddressOptionsValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailBillingAddressOptionsDataContract> enumDcList)
        {
            // Guarantees a non-null result when no container is supplied.
            if (list == null)
            {
                list = new NodeBase<ContractDetailBillingAddressOptionsValueNode>();
            }

            // Null or empty contract lists leave the container as passed, including its
            // HasMoreChildNodes flag.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new container replaces the argument whenever there is data to load.
                list = new NodeBase<ContractDetailBillingAddressOptionsValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tendering.ContractDetailBillingAddressOptionsDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractDetailBillingAddressOptionsValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="node">The N model nodes to convert to data contract</param>
        /// <returns>Data contract with transformed data</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailBillingAddressOptionsDataContract> Transform(NodeBase<ContractDetailBillingAddressOptionsValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailBillingAddressOptionsDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailBillingAddressOptionsDataContract>();

            // No node or no children gives the empty contract, with no Items list assigned here.
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailBillingAddressOptionsDataContract>();
                dcList.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractDetailBillingAddressOptionsDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailBillingAddressOptionsValueNode childNode in node.ChildNodes)
                {
                    ValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractDetailBillingAddressOptionsDataContract?, INode> valueNode = childNode;
                    // Only nodes whose nullable value is set reach the contract. Order among the
                    // kept items follows the child order.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        dcList.Items.Add(valueNode.Value.Value);
                    }
                }
            }

            return dcList;
        }
             
#endregion

#region "ContractDetailDeliveryConditionsValueNode"

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="list">The N model nodes.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns>Nodes system container.</returns>
        public static NodeBase<ContractDetailDeliveryConditionsValueNode> Transform(NodeBase<ContractDetailDeliveryConditionsValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailDeliveryConditionsDataContract> enumDcList)
        {
            // A missing container is replaced by an empty one, so the return value is never null.
            if (list == null)
            {
                list = new NodeBase<ContractDetailDeliveryConditionsValueNode>();
            }

            // An empty contract list does not clear the container; it is returned unchanged.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The argument's children are dropped here, because the result is built from the
                // contract list alone.
                list = new NodeBase<ContractDetailDeliveryConditionsValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tendering.ContractDetailDeliveryConditionsDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractDetailDeliveryConditionsValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="node">The N model nodes to convert to data contract</param>
        /// <returns>Data contract with transformed data</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailDeliveryConditionsDataContract> Transform(NodeBase<ContractDetailDeliveryConditionsValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailDeliveryConditionsDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailDeliveryConditionsDataContract>();

            // Empty input yields the default contract rather than null.
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractDetailDeliveryConditionsDataContract>();
                dcList.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractDetailDeliveryConditionsDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailDeliveryConditionsValueNode childNode in node.ChildNodes)
                {
                    ValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractDetailDeliveryConditionsDataContract?, INode> valueNode = childNode;
                    // A child must both carry a value and have its nullable contract set to be
                    // copied. All other children are silently omitted.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        dcList.Items.Add(valueNode.Value.Value);
                    }
                }
            }

            return dcList;
        }
             
#endregion

#region "InvoiceApprovalStateValueNode"

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="list">The N model nodes.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns>Nodes system container.</returns>
        public static NodeBase<InvoiceApprovalStateValueNode> Transform(NodeBase<InvoiceApprovalStateValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract> enumDcList)
        {
            // Null input becomes an empty container.
            if (list == null)
            {
                list = new NodeBase<InvoiceApprovalStateValueNode>();
            }

            // Only a non-empty contract list rebuilds the container. A null or empty one keeps the
            // argument as is.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Rebuilding discards any approval-state nodes the argument already held.
                list = new NodeBase<InvoiceApprovalStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new InvoiceApprovalStateValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="node">The N model nodes to convert to data contract</param>
        /// <returns>Data contract with transformed data</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract> Transform(NodeBase<InvoiceApprovalStateValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract>();

            // A null node, or one without children, returns an empty contract.
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract>();
                dcList.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (InvoiceApprovalStateValueNode childNode in node.ChildNodes)
                {
                    ValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.InvoiceApprovalStateDataContract?, INode> valueNode = childNode;
                    // Unset approval states are left out, so the item count can fall below the
                    // number of child nodes.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        dcList.Items.Add(valueNode.Value.Value);
                    }
                }
            }

            return dcList;
        }
             
#endregion

#region "RedirectionScopeTypeValueNode"

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="list">The N model nodes.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns>Nodes system container.</returns>
        public static NodeBase<RedirectionScopeTypeValueNode> Transform(NodeBase<RedirectionScopeTypeValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.RedirectionScopeTypeDataContract> enumDcList)
        {
            // Guarantees that a container is returned even when null is passed.
            if (list == null)
            {
                list = new NodeBase<RedirectionScopeTypeValueNode>();
            }

            // A null or empty contract list leaves the container unchanged.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A fresh container is built; existing children of the argument are not kept.
                list = new NodeBase<RedirectionScopeTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tendering.RedirectionScopeTypeDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new RedirectionScopeTypeValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="node">The N model nodes to convert to data contract</param>
        /// <returns>Data contract with transformed data</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.RedirectionScopeTypeDataContract> Transform(NodeBase<RedirectionScopeTypeValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.RedirectionScopeTypeDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.RedirectionScopeTypeDataContract>();

            // Empty input returns the default contract.
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.RedirectionScopeTypeDataContract>();
                dcList.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.RedirectionScopeTypeDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (RedirectionScopeTypeValueNode childNode in node.ChildNodes)
                {
                    ValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.RedirectionScopeTypeDataContract?, INode> valueNode = childNode;
                    // Children without a set value are skipped before unwrapping.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        dcList.Items.Add(valueNode.Value.Value);
                    }
                }
            }

            return dcList;
        }
             
#endregion

#region "ContractIndexedSearchQueryOrderParamValueNode"

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="list">The N model nodes.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns>Nodes system container.</returns>
        public static NodeBase<ContractIndexedSearchQueryOrderParamValueNode> Transform(NodeBase<ContractIndexedSearchQueryOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract> enumDcList)
        {
            // A null container is replaced by an empty one.
            if (list == null)
            {
                list = new NodeBase<ContractIndexedSearchQueryOrderParamValueNode>();
            }

            // Only entries from a non-empty contract list are loaded. Otherwise the argument is
            // returned as is.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The result holds only the entries from the contract list, in their original
                // order.
                list = new NodeBase<ContractIndexedSearchQueryOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractIndexedSearchQueryOrderParamValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="node">The N model nodes to convert to data contract</param>
        /// <returns>Data contract with transformed data</returns>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract> Transform(NodeBase<ContractIndexedSearchQueryOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract>();

            // A missing node, or one with no children, gives the empty contract.
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract>();
                dcList.Items = new CustomList<AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractIndexedSearchQueryOrderParamValueNode childNode in node.ChildNodes)
                {
                    ValueNodeBase<AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract?, INode> valueNode = childNode;
                    // Only set values are copied, preserving the order in which the sort
                    // parameters appear among the children.
                    if (valueNode.HasValue && valueNode.Value.HasValue)
                    {
                        dcList.Items.Add(valueNode.Value.Value);
                    }
                }
            }

            return dcList;
        }
             
#endregion

#region "ContractSearchQueryOrderParamValueNode"

        /// <summary>
        /// Transforms the specified node. For trees the specified node is interpreted as tree
        /// </summary>
        /// <param name="list">The N model nodes.</param>
        /// <param name="enumDcList">The enum dc list.</param>
        /// <returns>Nodes system container.</returns>
        public static NodeBase<ContractSearchQueryOrderParamValueNode> Transform(NodeBase<ContractSearchQueryOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.ContractSearchQueryOrderParamDataContract> enumDcList)
        {
            // Null input becomes an empty container, so the method never returns null.
            if (list == null)
            {
                list = new NodeBase<ContractSearchQueryOrderParamValueNode>();
            }

            // A null or empty contract list keeps the argument unchanged.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The container is rebuilt from the contract list, so previous children of the
                // argument are dropped.
                list = new NodeBase<ContractSearchQueryOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tendering.ContractSearchQueryOrderParamDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractSearchQueryOrderParamValueNode(enumDc));
                }
            }

            return list;
        }
             
#endregion

#endregion
}
}
