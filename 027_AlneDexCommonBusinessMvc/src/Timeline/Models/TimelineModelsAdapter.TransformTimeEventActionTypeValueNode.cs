/*
 * Converts timeline value lists between two shapes: a tree node whose child nodes each wrap one
 * data contract, and a list data contract holding the same contracts in Items. There are three
 * contract kinds: action types, owner types and action options. Going from node to list, children
 * without a value are dropped. Going from list to node, every item becomes a new child node. In
 * both directions the "more items exist" flag is carried across (HasMoreChildNodes and
 * HasMoreEntities), so paging state survives the round trip. Null or empty input gives an empty
 * container, never null.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Services.Contracts.Timeline;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
    public static partial class TimelineModelsAdapter
    {
        /// <summary>
        /// Builds the action-type list from a node. With a null node or no children, the result is
        /// a fresh empty list whose Items this method never sets. Example: three children, one with
        /// HasValue false, give two items.
        /// </summary>
        public static CustomListDataContract<TimeEventActionTypeDataContract> Transform(NodeBase<TimeEventActionTypeValueNode> node)
        {
            CustomListDataContract<TimeEventActionTypeDataContract> list = new CustomListDataContract<TimeEventActionTypeDataContract>();
            // Both checks are needed because ChildNodesCount cannot be read on a null node.
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<TimeEventActionTypeDataContract>();
                list.Items = new CustomList<TimeEventActionTypeDataContract>();
                // Copying the paging flag tells the caller that more action types exist beyond
                // these children.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (TimeEventActionTypeValueNode childNode in node.ChildNodes)
                {
                    // A child without a value contributes nothing, so Items can be shorter than
                    // ChildNodesCount.
                    if (childNode.HasValue)
                    {
                        TimeEventActionTypeDataContract? value = childNode.Value;
                        if (value != null)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;

        }

        /// <summary>
        /// Builds an owner-type node from a list. If the list is null or has zero items, the given
        /// node comes back unchanged, or a new empty node if it was null. Otherwise a new node
        /// replaces it, so callers must use the return value.
        /// </summary>
        public static NodeBase<TimeEventOwnerTypeValueNode> Transform(NodeBase<TimeEventOwnerTypeValueNode> list, CustomListDataContract<TimeEventOwnerTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TimeEventOwnerTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Starting from a new node drops any children the passed node already had, so
                // items are never appended twice.
                list = new NodeBase<TimeEventOwnerTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (TimeEventOwnerTypeDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new TimeEventOwnerTypeValueNode(enumDc));
                }
            }
            return list;
        }
    
        /// <summary>
        /// Mirrors the action-type overload for owner types: it filters out children without values
        /// and copies the paging flag.
        /// </summary>
        public static CustomListDataContract<TimeEventOwnerTypeDataContract> Transform(NodeBase<TimeEventOwnerTypeValueNode> node)
        {
            CustomListDataContract<TimeEventOwnerTypeDataContract> list = new CustomListDataContract<TimeEventOwnerTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<TimeEventOwnerTypeDataContract>();
                list.Items = new CustomList<TimeEventOwnerTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (TimeEventOwnerTypeValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        TimeEventOwnerTypeDataContract? value = childNode.Value;
                        if (value!=null)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
            
        }
        
        /// <summary>
        /// Same rules as the owner-type overload. The given node is returned only when there are no
        /// items to add.
        /// </summary>
        public static NodeBase<TimeEventActionOptionValueNode> Transform(NodeBase<TimeEventActionOptionValueNode> list, CustomListDataContract<TimeEventActionOptionDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TimeEventActionOptionValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replacing rather than appending means the result holds exactly the list's items,
                // in list order.
                list = new NodeBase<TimeEventActionOptionValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (TimeEventActionOptionDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new TimeEventActionOptionValueNode(enumDc));
                }
            } 
            return list;
        }
    
        /// <summary>
        /// Keeps only the action-option children that carry a value. It returns an empty list for a
        /// null or childless node.
        /// </summary>
        public static CustomListDataContract<TimeEventActionOptionDataContract> Transform(NodeBase<TimeEventActionOptionValueNode> node)
        {
            CustomListDataContract<TimeEventActionOptionDataContract> list = new CustomListDataContract<TimeEventActionOptionDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<TimeEventActionOptionDataContract>();
                list.Items = new CustomList<TimeEventActionOptionDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (TimeEventActionOptionValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        TimeEventActionOptionDataContract? value = childNode.Value;
                        if (value!=null)
                        {
                            list.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return list;
            
        }
    }
}
