/*
 * Converts between tree nodes that hold value nodes and the service layer's list data contracts,
 * with one Transform overload per direction and contract type. The contract-to-node overloads wrap
 * each contract item in a new value node and copy HasMoreEntities into HasMoreChildNodes. The
 * node-to-contract overloads walk the children in order, copy out only children that carry a
 * value, and copy HasMoreChildNodes back into HasMoreEntities. The overloads share no state, so
 * they can be called in any order, and the "more" flag survives a round trip through both
 * directions.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Services.Community.Contracts.CommonMigration;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {   

		#region GetByDescriptionOrderParam
        /// <summary>
        /// Builds a contract list from the node's children: the "more" flag is copied across and
        /// each child is tested before its inner value is added, so Items can be shorter than
        /// ChildNodesCount. For example, three children where the second holds no value and
        /// HasMoreChildNodes is true give Items with the first and third values, in that order, and
        /// HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract> Transform(NodeBase<GetByDescriptionOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract> result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract>();
            // A null node or one with no children skips the copy, so the caller gets the contract
            // created just above, with neither Items nor HasMoreEntities assigned by this method.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.GetByDescriptionOrderParamDataContract>();
                // The flag is copied before any item is checked, so it is kept even when every
                // child is skipped and Items ends up empty.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetByDescriptionOrderParamValueNode vn in node.ChildNodes)
                {
                    // Both checks are needed: the value node can be empty, and the value it holds
                    // has its own HasValue; skipping either would let an empty entry reach
                    // vn.Value.Value.
                    if (vn.HasValue && vn.Value.HasValue)
                    {
                        result.Items.Add(vn.Value.Value);
                    }
                }
            }

            // The method never returns null, even for a null node, so callers can use the result
            // without a null check.
            return result;
        }
		#endregion
		#region SearchLocationsOrderParam
        /// <summary>
        /// Builds a tree node from a service contract list: each item becomes one
        /// SearchLocationsOrderParamValueNode child, added in the list's order.
        /// </summary>
        public static NodeBase<SearchLocationsOrderParamValueNode> Transform(NodeBase<SearchLocationsOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SearchLocationsOrderParamDataContract> enumDcList)
        {
            // A null node argument is replaced by an empty node, so the method never returns null,
            // even when enumDcList is null or empty.
            if (list == null)
            {
                list = new NodeBase<SearchLocationsOrderParamValueNode>();
            }
            // Only a non-null list with a positive Count is converted; otherwise the caller's
            // node, or the empty one made above, is returned as it is.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When there are items, a new node replaces the one passed in, so children the
                // caller's node already had are not kept and the caller's instance is left
                // unchanged.
                list = new NodeBase<SearchLocationsOrderParamValueNode>();
                // This keeps the "more" signal that the node-to-contract overload copies back into
                // HasMoreEntities.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Common.SearchLocationsOrderParamDataContract dc in enumDcList.Items)
                {
                    // Each contract goes through the value node's constructor, one child per item,
                    // so duplicate items become separate children.
                    list.AddChildNode(new SearchLocationsOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// This mirrors the SearchLocationsOrderParam node-to-contract pattern: children without a
        /// value are dropped, the order of the rest is kept, and the flag goes back into
        /// HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SearchLocationsOrderParamDataContract> Transform(NodeBase<SearchLocationsOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SearchLocationsOrderParamDataContract> result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SearchLocationsOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SearchLocationsOrderParamDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.SearchLocationsOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SearchLocationsOrderParamValueNode vn in node.ChildNodes)
                {
                    // An entry that fails either test is skipped and does not stop the loop, so
                    // the values after it are still copied.
                    if (vn.HasValue && vn.Value.HasValue)
                    {
                        result.Items.Add(vn.Value.Value);
                    }
                }
            }

            // A null or childless node still yields a contract object, not null.
            return result;
        }
		#endregion
		#region ResizedImageSearchForMigrationOrderParam
        /// <summary>
        /// This follows the same contract-to-node steps as SearchLocationsOrderParam, but for
        /// ResizedImageSearchForMigrationOrderParam contracts.
        /// </summary>
        public static NodeBase<ResizedImageSearchForMigrationOrderParamValueNode> Transform(NodeBase<ResizedImageSearchForMigrationOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ResizedImageSearchForMigrationOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ResizedImageSearchForMigrationOrderParamValueNode>();
            }
            // A null enumDcList or one with Count zero leaves the node from above untouched, with
            // no children added here.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The caller's node is replaced, not filled, whenever the list has items.
                list = new NodeBase<ResizedImageSearchForMigrationOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Common.ResizedImageSearchForMigrationOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ResizedImageSearchForMigrationOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// This turns ResizedImageSearchForMigrationOrderParam value nodes back into a contract
        /// list, keeping only children with a value.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ResizedImageSearchForMigrationOrderParamDataContract> Transform(NodeBase<ResizedImageSearchForMigrationOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ResizedImageSearchForMigrationOrderParamDataContract> result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ResizedImageSearchForMigrationOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ResizedImageSearchForMigrationOrderParamDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.ResizedImageSearchForMigrationOrderParamDataContract>();
                // The flag is set whatever the children hold, so an all-empty page still reports
                // whether more entries exist.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ResizedImageSearchForMigrationOrderParamValueNode vn in node.ChildNodes)
                {
                    // Without both checks, an empty child would reach the inner Value read.
                    if (vn.HasValue && vn.Value.HasValue)
                    {
                        result.Items.Add(vn.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion
		#region ErrorMessageSearchOrderParam
        /// <summary>
        /// This converts an ErrorMessageSearchOrderParam contract list into a tree node and returns
        /// the node; it is never null.
        /// </summary>
        public static NodeBase<ErrorMessageSearchOrderParamValueNode> Transform(NodeBase<ErrorMessageSearchOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ErrorMessageSearchOrderParamValueNode>();
            }
            // Converting starts only when there is at least one item, so an empty list gives a
            // childless node with HasMoreChildNodes left as the node's default.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is used here, so the result is a different instance from the argument
                // whenever items exist.
                list = new NodeBase<ErrorMessageSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ErrorMessageSearchOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// This builds ErrorMessageSearchOrderParam contracts from the node's children; for
        /// example, two children that both hold values give two items in child order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchOrderParamDataContract> Transform(NodeBase<ErrorMessageSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchOrderParamDataContract> result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchOrderParamDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.ErrorMessageSearchOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ErrorMessageSearchOrderParamValueNode vn in node.ChildNodes)
                {
                    // Children that hold nothing are dropped instead of being added as empty
                    // entries.
                    if (vn.HasValue && vn.Value.HasValue)
                    {
                        result.Items.Add(vn.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion
		#region ExternalIntegrationMessageSearchOrderParam
        /// <summary>
        /// This wraps each ExternalIntegrationMessageSearchOrderParam contract in its value node
        /// and keeps the contract list's "more" flag.
        /// </summary>
        public static NodeBase<ExternalIntegrationMessageSearchOrderParamValueNode> Transform(NodeBase<ExternalIntegrationMessageSearchOrderParamValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ExternalIntegrationMessageSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Existing children of the node argument are discarded here, not merged with the
                // new items.
                list = new NodeBase<ExternalIntegrationMessageSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ExternalIntegrationMessageSearchOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// This extracts the inner values of ExternalIntegrationMessageSearchOrderParam value nodes
        /// in child order, skipping children that hold nothing.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchOrderParamDataContract> Transform(NodeBase<ExternalIntegrationMessageSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchOrderParamDataContract> result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchOrderParamDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchOrderParamDataContract>();
                // Copied before the loop, so the flag does not depend on how many children survive
                // the value checks.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ExternalIntegrationMessageSearchOrderParamValueNode vn in node.ChildNodes)
                {
                    if (vn.HasValue && vn.Value.HasValue)
                    {
                        result.Items.Add(vn.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion
		#region SiteConfigurationState
        /// <summary>
        /// This turns a SiteConfigurationState contract list into one child node per item,
        /// returning an empty node when there are no items.
        /// </summary>
        public static NodeBase<SiteConfigurationStateValueNode> Transform(NodeBase<SiteConfigurationStateValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SiteConfigurationStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SiteConfigurationStateValueNode>();
            }
            // With a null or empty list the call returns the caller's node unchanged, or a new
            // empty one if the caller passed null.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SiteConfigurationStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Common.SiteConfigurationStateDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new SiteConfigurationStateValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// This rebuilds a SiteConfigurationState contract list from the node; a null node gives an
        /// empty contract instead of null.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SiteConfigurationStateDataContract> Transform(NodeBase<SiteConfigurationStateValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SiteConfigurationStateDataContract> result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SiteConfigurationStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.SiteConfigurationStateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.SiteConfigurationStateDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SiteConfigurationStateValueNode vn in node.ChildNodes)
                {
                    // An entry must hold a value, and that value must itself have a value, before
                    // it is added.
                    if (vn.HasValue && vn.Value.HasValue)
                    {
                        result.Items.Add(vn.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion
		#region IntegrationStateEnum
        /// <summary>
        /// This converts IntegrationStateEnum contracts into value-node children in their original
        /// order and copies the "more" flag.
        /// </summary>
        public static NodeBase<IntegrationStateEnumValueNode> Transform(NodeBase<IntegrationStateEnumValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<IntegrationStateEnumValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Because of this replacement, the earlier null check only matters when enumDcList
                // is null or empty.
                list = new NodeBase<IntegrationStateEnumValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new IntegrationStateEnumValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// This collects IntegrationStateEnum values from the child nodes, so three children with
        /// one empty entry give two items.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract> Transform(NodeBase<IntegrationStateEnumValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract> result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.IntegrationStateEnumDataContract>();
                // The flag is carried back so that a list converted to a node and back keeps the
                // same HasMoreEntities value.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (IntegrationStateEnumValueNode vn in node.ChildNodes)
                {
                    if (vn.HasValue && vn.Value.HasValue)
                    {
                        result.Items.Add(vn.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion
		#region CustomSettingProperty
        /// <summary>
        /// This turns CustomSettingProperty contracts into value-node children, one per item, on a
        /// new node.
        /// </summary>
        public static NodeBase<CustomSettingPropertyValueNode> Transform(NodeBase<CustomSettingPropertyValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CustomSettingPropertyDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CustomSettingPropertyValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Whenever items exist, the result is always a new node, never the argument.
                list = new NodeBase<CustomSettingPropertyValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AlneDex.Services.Community.Contracts.Common.CustomSettingPropertyDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new CustomSettingPropertyValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// This extracts CustomSettingProperty values from the node's children, in order, leaving
        /// out children without a value.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CustomSettingPropertyDataContract> Transform(NodeBase<CustomSettingPropertyValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CustomSettingPropertyDataContract> result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CustomSettingPropertyDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Common.CustomSettingPropertyDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.CustomSettingPropertyDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CustomSettingPropertyValueNode vn in node.ChildNodes)
                {
                    if (vn.HasValue && vn.Value.HasValue)
                    {
                        // Only the inner value is stored; the value node wrapping it is not part
                        // of the contract.
                        result.Items.Add(vn.Value.Value);
                    }
                }
            }

            // The result is returned even when Items received nothing from the loop.
            return result;
        }
		#endregion
	}
}
