/*
 * Converts between service-side list data contracts and tree-model nodes for several directory
 * enum types, with one or two Transform overloads per type. The two-argument overloads build a
 * node with one child per contract item and copy HasMoreEntities into HasMoreChildNodes. The
 * one-argument overloads walk a node's direct children, collect each set value into a
 * CustomListDataContract and copy the flag back. A round trip keeps item order and the more-items
 * flag, but drops children that hold no value.
 */
using AlneDex.Services.Community.Contracts.Directory;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Directory.Models
{
    public static partial class DirectoryModelsAdapter
    {
        /// <summary>
        /// Collects the values of the node's direct children into a contract list. A child counts
        /// only when HasValue is true and Value is non-null. Example: three children, the middle
        /// one empty, with HasMoreChildNodes true, give Items with two entries in child order and
        /// HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<CompanyProfileEventTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyProfileEventTypeValueNode> node)
        {
            // When node is null or has no children, this object is returned untouched, so Items
            // and HasMoreEntities are whatever the constructor leaves; callers should not count on
            // Items being set in that case.
            CustomListDataContract<CompanyProfileEventTypeDataContract> dataContract = new CustomListDataContract<CompanyProfileEventTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dataContract = new CustomListDataContract<CompanyProfileEventTypeDataContract>();
                // Items is assigned explicitly because the loop below calls Add on it.
                dataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyProfileEventTypeDataContract>();
                // The flag is copied from the source node before filtering, so it is not affected
                // by how many children are skipped.
                dataContract.HasMoreEntities = node.HasMoreChildNodes;

                foreach (CompanyProfileEventTypeValueNode childNode in node.ChildNodes)
                {
                    // Both checks guard the cast below, keeping empty children out of Items
                    // instead of casting a missing value.
                    if (childNode.HasValue && childNode.Value != null)
                    {
                        dataContract.Items.Add((CompanyProfileEventTypeDataContract)childNode.Value);
                    }
                }
            }
            return dataContract;
        }

        /// <summary>
        /// Builds a node from a contract list, one child per item in the order Items yields them.
        /// If enumDcList is null or its Count is zero, the incoming list is returned, or a new
        /// empty node if list was null. Otherwise a fresh node replaces list, so the caller's node
        /// is not filled and only the return value holds the result.
        /// </summary>
        public static NodeBase<CompanyFeedbackStateFilterValueNode> Transform(NodeBase<CompanyFeedbackStateFilterValueNode> list, CustomListDataContract<CompanyFeedbackStateFilterDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CompanyFeedbackStateFilterValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyFeedbackStateFilterValueNode>();
                // Set before any child is added; the contract's flag is carried over unchanged.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // No item is filtered on this side, so a contract with 4 items yields 4
                    // children, unlike the reverse overload, which skips empty children.
                    list.AddChildNode(new CompanyFeedbackStateFilterValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Node-to-contract for feedback state filters, with the same rules: a null or childless
        /// node gives an untouched new contract, empty children are dropped and the flag is copied.
        /// </summary>
        public static CustomListDataContract<CompanyFeedbackStateFilterDataContract> Transform(NodeBase<CompanyFeedbackStateFilterValueNode> node)
        {
            var dataContract = new CustomListDataContract<CompanyFeedbackStateFilterDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dataContract = new CustomListDataContract<CompanyFeedbackStateFilterDataContract>();
                dataContract.Items = new CustomList<CompanyFeedbackStateFilterDataContract>();
                dataContract.HasMoreEntities = node.HasMoreChildNodes;
                // The typed foreach variable casts each element of ChildNodes, so a child of any
                // other type would throw InvalidCastException here.
                foreach (CompanyFeedbackStateFilterValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        dataContract.Items.Add((CompanyFeedbackStateFilterDataContract)child.Value);
                    }
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Contract-to-node for search options: a null or zero-Count contract returns the incoming
        /// list, or a new node when that list is null; otherwise a new node is built from the
        /// items.
        /// </summary>
        public static NodeBase<DirectorySearchOptionsValueNode> Transform(NodeBase<DirectorySearchOptionsValueNode> list, CustomListDataContract<DirectorySearchOptionsDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<DirectorySearchOptionsValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Assigning a new node discards the argument, so children already on a passed-in
                // node do not appear in the result.
                list = new NodeBase<DirectorySearchOptionsValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new DirectorySearchOptionsValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Reverse of the overload above. A child with a null Value is left out, so the count can
        /// shrink on a round trip, e.g. 5 children with one empty give 4 items.
        /// </summary>
        public static CustomListDataContract<DirectorySearchOptionsDataContract> Transform(NodeBase<DirectorySearchOptionsValueNode> node)
        {
            var dataContract = new CustomListDataContract<DirectorySearchOptionsDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dataContract = new CustomListDataContract<DirectorySearchOptionsDataContract>();
                dataContract.Items = new CustomList<DirectorySearchOptionsDataContract>();
                dataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (DirectorySearchOptionsValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        dataContract.Items.Add((DirectorySearchOptionsDataContract)child.Value);
                    }
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Contract-to-node for latest time periods; the incoming list survives only when the
        /// contract is null or has Count zero.
        /// </summary>
        public static NodeBase<LatestTimePeriodValueNode> Transform(NodeBase<LatestTimePeriodValueNode> list, CustomListDataContract<LatestTimePeriodDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<LatestTimePeriodValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<LatestTimePeriodValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new LatestTimePeriodValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Node-to-contract for latest time periods; only children with a set, non-null value
        /// become items, in child order.
        /// </summary>
        public static CustomListDataContract<LatestTimePeriodDataContract> Transform(NodeBase<LatestTimePeriodValueNode> node)
        {
            var dataContract = new CustomListDataContract<LatestTimePeriodDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dataContract = new CustomListDataContract<LatestTimePeriodDataContract>();
                dataContract.Items = new CustomList<LatestTimePeriodDataContract>();
                dataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (LatestTimePeriodValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        dataContract.Items.Add((LatestTimePeriodDataContract)child.Value);
                    }
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Contract-to-node for feedback type filters: one child per item, with HasMoreChildNodes
        /// taken from HasMoreEntities.
        /// </summary>
        public static NodeBase<CompanyFeedbackTypeFilterValueNode> Transform(NodeBase<CompanyFeedbackTypeFilterValueNode> list, CustomListDataContract<CompanyFeedbackTypeFilterDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CompanyFeedbackTypeFilterValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyFeedbackTypeFilterValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyFeedbackTypeFilterValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Node-to-contract for feedback type filters; a null or childless node yields a new
        /// contract that this method does not fill.
        /// </summary>
        public static CustomListDataContract<CompanyFeedbackTypeFilterDataContract> Transform(NodeBase<CompanyFeedbackTypeFilterValueNode> node)
        {
            var dataContract = new CustomListDataContract<CompanyFeedbackTypeFilterDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dataContract = new CustomListDataContract<CompanyFeedbackTypeFilterDataContract>();
                dataContract.Items = new CustomList<CompanyFeedbackTypeFilterDataContract>();
                dataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CompanyFeedbackTypeFilterValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        dataContract.Items.Add((CompanyFeedbackTypeFilterDataContract)child.Value);
                    }
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Contract-to-node for network interest types; when there are items, a new node replaces
        /// list rather than being added to it.
        /// </summary>
        public static NodeBase<CompanyNetworkInterestTypeValueNode> Transform(NodeBase<CompanyNetworkInterestTypeValueNode> list, CustomListDataContract<CompanyNetworkInterestTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CompanyNetworkInterestTypeValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyNetworkInterestTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyNetworkInterestTypeValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Node-to-contract for network interest types; HasMoreEntities mirrors the node's flag
        /// even if every child is skipped.
        /// </summary>
        public static CustomListDataContract<CompanyNetworkInterestTypeDataContract> Transform(NodeBase<CompanyNetworkInterestTypeValueNode> node)
        {
            var dataContract = new CustomListDataContract<CompanyNetworkInterestTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dataContract = new CustomListDataContract<CompanyNetworkInterestTypeDataContract>();
                dataContract.Items = new CustomList<CompanyNetworkInterestTypeDataContract>();
                dataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CompanyNetworkInterestTypeValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        dataContract.Items.Add((CompanyNetworkInterestTypeDataContract)child.Value);
                    }
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Contract-to-node for news types, following the same null, empty and replacement rules as
        /// the other two-argument overloads.
        /// </summary>
        public static NodeBase<CompanyNewsTypeValueNode> Transform(NodeBase<CompanyNewsTypeValueNode> list, CustomListDataContract<CompanyNewsTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CompanyNewsTypeValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyNewsTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyNewsTypeValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Node-to-contract for news types; each kept value is cast to the contract enum after the
        /// HasValue and null checks.
        /// </summary>
        public static CustomListDataContract<CompanyNewsTypeDataContract> Transform(NodeBase<CompanyNewsTypeValueNode> node)
        {
            var dataContract = new CustomListDataContract<CompanyNewsTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dataContract = new CustomListDataContract<CompanyNewsTypeDataContract>();
                dataContract.Items = new CustomList<CompanyNewsTypeDataContract>();
                dataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CompanyNewsTypeValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        dataContract.Items.Add((CompanyNewsTypeDataContract)child.Value);
                    }
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Contract-to-node for feedback sanction types: items are wrapped without filtering, and
        /// list is replaced when any exist.
        /// </summary>
        public static NodeBase<CompanyFeedbackSanctionTypeValueNode> Transform(NodeBase<CompanyFeedbackSanctionTypeValueNode> list, CustomListDataContract<CompanyFeedbackSanctionTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CompanyFeedbackSanctionTypeValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyFeedbackSanctionTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyFeedbackSanctionTypeValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Node-to-contract for feedback sanction types, the last pair: empty children are dropped
        /// and the more-items flag is copied.
        /// </summary>
        public static CustomListDataContract<CompanyFeedbackSanctionTypeDataContract> Transform(NodeBase<CompanyFeedbackSanctionTypeValueNode> node)
        {
            var dataContract = new CustomListDataContract<CompanyFeedbackSanctionTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dataContract = new CustomListDataContract<CompanyFeedbackSanctionTypeDataContract>();
                dataContract.Items = new CustomList<CompanyFeedbackSanctionTypeDataContract>();
                dataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CompanyFeedbackSanctionTypeValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        dataContract.Items.Add((CompanyFeedbackSanctionTypeDataContract)child.Value);
                    }
                }
            }
            return dataContract;
        }
    }
}
