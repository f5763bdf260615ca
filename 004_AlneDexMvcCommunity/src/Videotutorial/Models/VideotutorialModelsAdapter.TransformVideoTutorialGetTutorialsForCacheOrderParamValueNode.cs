/*
 * Converts between tree lists of enum value nodes and CustomListDataContract lists of the matching
 * enum data contracts, for the video tutorial order-parameter enums. Each node-to-contract
 * Transform copies the set values in child order and turns HasMoreChildNodes into HasMoreEntities.
 * Each contract-to-node Transform does the reverse, wrapping every enum value in a new value node.
 * The methods share no state and can be called in any order; overload resolution picks one by the
 * node type passed.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    public static partial class VideotutorialModelsAdapter
    {
        /// <summary>
        /// A null node or one with no children gives a freshly constructed contract with nothing
        /// assigned to Items or HasMoreEntities. Otherwise Items holds, in child order, only
        /// children whose HasValue is true and whose Value is non-null. For example, three children
        /// where the second is unset give Items with two entries.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract> Transform(NodeBase<VideoTutorialGetTutorialsForCacheOrderParamValueNode> node)
        {
            var tmpResult = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                tmpResult = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract>();
                tmpResult.Items = new CustomList<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract>();
                tmpResult.HasMoreEntities = node.HasMoreChildNodes;

                foreach (VideoTutorialGetTutorialsForCacheOrderParamValueNode n in node.ChildNodes)
                {
                    // These two checks guard the n.Value.Value read below, so an unset child is
                    // skipped instead of throwing InvalidOperationException from the empty
                    // nullable.
                    if (n.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialGetTutorialsForCacheOrderParamDataContract? valueNodeResult;
                        valueNodeResult = n.Value;

                        if (valueNodeResult.HasValue)
                        {
                            tmpResult.Items.Add(n.Value.Value);
                        }
                    }
                }
            }

            return tmpResult;
        }
        /// <summary>
        /// A null list is replaced with an empty node, so the result is never null. When enumDcList
        /// has entries, the passed list is not appended to. Instead a new node is built with one
        /// child per enum value, in order, and HasMoreChildNodes is taken from HasMoreEntities.
        /// With a null or empty enumDcList, the given list comes back as it was. For example, a
        /// list of 2 children and a contract of 3 values return a new node with 3 children.
        /// </summary>
        public static NodeBase<VideoTutorialSearchOrderParamValueNode> Transform(NodeBase<VideoTutorialSearchOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<VideoTutorialSearchOrderParamValueNode>();
            }

            // Count decides whether to proceed, but the loop walks Items, so a positive Count must
            // come with a non-null Items.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replacing the node instead of clearing it leaves the caller's node object
                // untouched, so callers must use the return value.
                list = new NodeBase<VideoTutorialSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new VideoTutorialSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }
        /// <summary>
        /// Search-order counterpart of the conversion above, with the same result for empty input
        /// and the same skipping of unset children.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract> Transform(NodeBase<VideoTutorialSearchOrderParamValueNode> node)
        {
            var tmpResult = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                tmpResult = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract>();
                tmpResult.Items = new CustomList<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract>();
                // Copied before the loop, so a contract whose children are all unset still reports
                // HasMoreEntities, even with zero items.
                tmpResult.HasMoreEntities = node.HasMoreChildNodes;

                foreach (VideoTutorialSearchOrderParamValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract? valueNodeResult;
                        valueNodeResult = n.Value;

                        if (valueNodeResult.HasValue)
                        {
                            tmpResult.Items.Add(n.Value.Value);
                        }
                    }
                }
            }

            return tmpResult;
        }
        /// <summary>
        /// Same rules as the search-order contract-to-node conversion, for acknowledge-search order
        /// values: a null list becomes an empty node, and a non-empty contract yields a new node.
        /// </summary>
        public static NodeBase<VideoTutorialAcknowledgeSearchOrderParamValueNode> Transform(NodeBase<VideoTutorialAcknowledgeSearchOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<VideoTutorialAcknowledgeSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<VideoTutorialAcknowledgeSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new VideoTutorialAcknowledgeSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }
        /// <summary>
        /// Acknowledge-search version of the node-to-contract conversion: a null or childless node
        /// gives a contract with nothing assigned, and unset children are dropped.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchOrderParamDataContract> Transform(NodeBase<VideoTutorialAcknowledgeSearchOrderParamValueNode> node)
        {
            var tmpResult = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                tmpResult = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchOrderParamDataContract>();
                tmpResult.Items = new CustomList<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchOrderParamDataContract>();
                tmpResult.HasMoreEntities = node.HasMoreChildNodes;

                foreach (VideoTutorialAcknowledgeSearchOrderParamValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeSearchOrderParamDataContract? valueNodeResult;
                        valueNodeResult = n.Value;

                        if (valueNodeResult.HasValue)
                        {
                            tmpResult.Items.Add(n.Value.Value);
                        }
                    }
                }
            }

            return tmpResult;
        }
        /// <summary>
        /// Same replace-not-append rule as the other contract-to-node conversions, for
        /// user-acknowledges order values.
        /// </summary>
        public static NodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode> Transform(NodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode(dc));
                }
            }

            return list;
        }
        /// <summary>
        /// Node-to-contract conversion for user-acknowledges order values, keeping child order and
        /// skipping children without a value.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract> Transform(NodeBase<VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode> node)
        {
            var tmpResult = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                tmpResult = new CustomListDataContract<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract>();
                tmpResult.Items = new CustomList<AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract>();
                tmpResult.HasMoreEntities = node.HasMoreChildNodes;

                foreach (VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract? valueNodeResult;
                        valueNodeResult = n.Value;

                        if (valueNodeResult.HasValue)
                        {
                            tmpResult.Items.Add(n.Value.Value);
                        }
                    }
                }
            }

            return tmpResult;
        }
    }
}
