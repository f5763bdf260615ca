/*
 * Converts between MVC tree nodes and the tendering service's list data contracts, with one pair
 * of Transform overloads for each value-node type. The one-argument overloads read a NodeBase's
 * child nodes into a CustomListDataContract and keep only the children that carry a value. The
 * two-argument overloads build a NodeBase from a contract list and wrap each item in a new value
 * node. Both directions copy the paging flag across (HasMoreChildNodes on the node side,
 * HasMoreEntities on the contract side), so a partial page stays marked as partial. The methods
 * share no state and need no call order.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcBase.HttpMessages;
using Fenlalio.CommonLibrary.MvcLib.ContainerExtensions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region IBCValidationStateValueNode

        /// <summary>
        /// Flattens the node's children into a contract list. A null node, or one with
        /// ChildNodesCount of 0, returns a new contract whose Items this method never assigns, so
        /// callers get whatever the contract's constructor leaves there.
        /// </summary>
        public static CustomListDataContract<IBCValidationStateDataContract> Transform(NodeBase<IBCValidationStateValueNode> node)
        {
            CustomListDataContract<IBCValidationStateDataContract> result = new CustomListDataContract<IBCValidationStateDataContract>();

            // Null is checked first, so the short-circuit keeps ChildNodesCount from being read on
            // a null node.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<IBCValidationStateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<IBCValidationStateDataContract>();

                // The flag is copied unchanged even when some children are dropped below, so the
                // contract reports further pages exactly as the node did.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (IBCValidationStateValueNode innerNode in node.ChildNodes)
                {
                    // Children are filtered twice: the node must have a value, and that value must
                    // itself report HasValue. Only the inner Value.Value is added. For example,
                    // with 3 children where the second has no value, Items ends with 2 entries in
                    // child order, and HasMoreEntities still mirrors the node.
                    if (innerNode.HasValue)
                    {
                        if (innerNode.Value.HasValue)
                            result.Items.Add(innerNode.Value.Value);
                    }
                }
            }

            return result;
        }

        #endregion

        #region WhatToPrintLovValueNode

        /// <summary>
        /// Builds a node tree from a contract list. If the list has items, the passed-in node is
        /// replaced by a new one and is not filled, so callers must use the return value. If
        /// enumDcList is null or has Count 0, the passed node comes back untouched, or a new empty
        /// node if it was null.
        /// </summary>
        public static NodeBase<WhatToPrintLovValueNode> Transform(NodeBase<WhatToPrintLovValueNode> list, CustomListDataContract<WhatToPrintLovDataContract> enumDcList)
        {
            // This default means the method never returns null, even when both arguments are null.
            if (list == null)
                list = new NodeBase<WhatToPrintLovValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Any children or flag already on the caller's node are not carried over. For
                // example, a node that already held 2 children plus a 3-item contract gives a node
                // with exactly 3 children.
                list = new NodeBase<WhatToPrintLovValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // The guard tests Count but the loop walks Items. Children are appended in Items
                // order, one new WhatToPrintLovValueNode per contract.
                foreach (WhatToPrintLovDataContract dc in enumDcList.Items)
                    list.AddChildNode(new WhatToPrintLovValueNode(dc));
            }


            return list;
        }

        /// <summary>
        /// Same node-to-contract flattening as the first overload. Only children whose value and
        /// inner value both report HasValue reach Items, and the paging flag passes through
        /// unchanged.
        /// </summary>
        public static CustomListDataContract<WhatToPrintLovDataContract> Transform(NodeBase<WhatToPrintLovValueNode> node)
        {
            CustomListDataContract<WhatToPrintLovDataContract> result = new CustomListDataContract<WhatToPrintLovDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<WhatToPrintLovDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<WhatToPrintLovDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (WhatToPrintLovValueNode innerNode in node.ChildNodes)
                {
                    if (innerNode.HasValue)
                    {
                        // Only the inner value is stored, so the node wrappers themselves do not
                        // appear in the contract.
                        if (innerNode.Value.HasValue)
                            result.Items.Add(innerNode.Value.Value);
                    }
                }
            }

            return result;
        }

        #endregion

        #region GetContractNoticeReceiptsQueryOrderParamValueNode

        /// <summary>
        /// Contract-to-node for the receipts query order parameters. Overload resolution picks this
        /// two-argument form by its parameter types, so the argument order (node first, contract
        /// second) matters.
        /// </summary>
        public static NodeBase<GetContractNoticeReceiptsQueryOrderParamValueNode> Transform(NodeBase<GetContractNoticeReceiptsQueryOrderParamValueNode> list, CustomListDataContract<GetContractNoticeReceiptsQueryOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<GetContractNoticeReceiptsQueryOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A fresh node is created whenever there is data, so the list argument only
                // matters for the empty or null contract case.
                list = new NodeBase<GetContractNoticeReceiptsQueryOrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (GetContractNoticeReceiptsQueryOrderParamDataContract dc in enumDcList.Items)
                    list.AddChildNode(new GetContractNoticeReceiptsQueryOrderParamValueNode(dc));
            }


            return list;
        }

        /// <summary>
        /// Reverse of the overload above. A round trip keeps each valued item and the paging flag,
        /// but not children without a value.
        /// </summary>
        public static CustomListDataContract<GetContractNoticeReceiptsQueryOrderParamDataContract> Transform(NodeBase<GetContractNoticeReceiptsQueryOrderParamValueNode> node)
        {
            CustomListDataContract<GetContractNoticeReceiptsQueryOrderParamDataContract> result = new CustomListDataContract<GetContractNoticeReceiptsQueryOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<GetContractNoticeReceiptsQueryOrderParamDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetContractNoticeReceiptsQueryOrderParamDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (GetContractNoticeReceiptsQueryOrderParamValueNode innerNode in node.ChildNodes)
                {
                    if (innerNode.HasValue)
                    {
                        // A child that fails either HasValue test is skipped silently, so the
                        // result can be shorter than ChildNodesCount.
                        if (innerNode.Value.HasValue)
                            result.Items.Add(innerNode.Value.Value);
                    }
                }
            }

            return result;
        }

        #endregion

        #region SearchOrderParamValueNode

        /// <summary>
        /// Wraps each search order parameter contract in its own value node under a new root, with
        /// HasMoreChildNodes taken from the contract's HasMoreEntities.
        /// </summary>
        public static NodeBase<SearchOrderParamValueNode> Transform(NodeBase<SearchOrderParamValueNode> list, CustomListDataContract<SearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<SearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Returning this new root rather than mutating the argument means a node the
                // caller keeps elsewhere is left as it was.
                list = new NodeBase<SearchOrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (SearchOrderParamDataContract dc in enumDcList.Items)
                    list.AddChildNode(new SearchOrderParamValueNode(dc));
            }


            return list;
        }

        /// <summary>
        /// Node-to-contract for search order parameters. An empty or null node returns a new
        /// contract without Items assigned, and HasMoreEntities is not set from the node.
        /// </summary>
        public static CustomListDataContract<SearchOrderParamDataContract> Transform(NodeBase<SearchOrderParamValueNode> node)
        {
            CustomListDataContract<SearchOrderParamDataContract> result = new CustomListDataContract<SearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<SearchOrderParamDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SearchOrderParamDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SearchOrderParamValueNode innerNode in node.ChildNodes)
                {
                    if (innerNode.HasValue)
                    {
                        if (innerNode.Value.HasValue)
                            result.Items.Add(innerNode.Value.Value);
                    }
                }
            }

            return result;
        }

        #endregion

        #region ContractDetailEnvelopeContentTypeValueNode

        /// <summary>
        /// Contract-to-node for envelope content types. When the contract has no items, the paging
        /// flag on the returned node is not touched.
        /// </summary>
        public static NodeBase<ContractDetailEnvelopeContentTypeValueNode> Transform(NodeBase<ContractDetailEnvelopeContentTypeValueNode> list, CustomListDataContract<ContractDetailEnvelopeContentTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<ContractDetailEnvelopeContentTypeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractDetailEnvelopeContentTypeValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Child order follows the contract's Items enumeration order.
                foreach (ContractDetailEnvelopeContentTypeDataContract dc in enumDcList.Items)
                    list.AddChildNode(new ContractDetailEnvelopeContentTypeValueNode(dc));
            }


            return list;
        }

        /// <summary>
        /// Extracts envelope content type values from the node's children and keeps the node's
        /// order.
        /// </summary>
        public static CustomListDataContract<ContractDetailEnvelopeContentTypeDataContract> Transform(NodeBase<ContractDetailEnvelopeContentTypeValueNode> node)
        {
            CustomListDataContract<ContractDetailEnvelopeContentTypeDataContract> result = new CustomListDataContract<ContractDetailEnvelopeContentTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ContractDetailEnvelopeContentTypeDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailEnvelopeContentTypeDataContract>();

                // Set before the loop; the loop never reads or changes it.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailEnvelopeContentTypeValueNode innerNode in node.ChildNodes)
                {
                    if (innerNode.HasValue)
                    {
                        if (innerNode.Value.HasValue)
                            result.Items.Add(innerNode.Value.Value);
                    }
                }
            }

            return result;
        }

        #endregion

        #region HolidayIndexedSearchOrderParamValueNode

        /// <summary>
        /// Contract-to-node for holiday-indexed search order parameters, following the same
        /// replace-when-non-empty rule as the overloads above.
        /// </summary>
        public static NodeBase<HolidayIndexedSearchOrderParamValueNode> Transform(NodeBase<HolidayIndexedSearchOrderParamValueNode> list, CustomListDataContract<HolidayIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<HolidayIndexedSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<HolidayIndexedSearchOrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (HolidayIndexedSearchOrderParamDataContract dc in enumDcList.Items)
                    list.AddChildNode(new HolidayIndexedSearchOrderParamValueNode(dc));
            }


            return list;
        }

        /// <summary>
        /// Node-to-contract for holiday-indexed search order parameters. Items is created only once
        /// at least one child exists, even if every child is then filtered out, which leaves an
        /// empty list rather than an unassigned one.
        /// </summary>
        public static CustomListDataContract<HolidayIndexedSearchOrderParamDataContract> Transform(NodeBase<HolidayIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<HolidayIndexedSearchOrderParamDataContract> result = new CustomListDataContract<HolidayIndexedSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<HolidayIndexedSearchOrderParamDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<HolidayIndexedSearchOrderParamDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (HolidayIndexedSearchOrderParamValueNode innerNode in node.ChildNodes)
                {
                    if (innerNode.HasValue)
                    {
                        if (innerNode.Value.HasValue)
                            result.Items.Add(innerNode.Value.Value);
                    }
                }
            }

            return result;
        }

        #endregion

        #region InvitationTypeValueNode

        /// <summary>
        /// Contract-to-node for invitation types. A null contract and a contract with Count 0
        /// behave the same and return the given or defaulted node.
        /// </summary>
        public static NodeBase<InvitationTypeValueNode> Transform(NodeBase<InvitationTypeValueNode> list, CustomListDataContract<InvitationTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<InvitationTypeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<InvitationTypeValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (InvitationTypeDataContract dc in enumDcList.Items)
                    list.AddChildNode(new InvitationTypeValueNode(dc));
            }


            return list;
        }

        /// <summary>
        /// Node-to-contract for invitation types, keeping only children whose value and inner value
        /// both report HasValue.
        /// </summary>
        public static CustomListDataContract<InvitationTypeDataContract> Transform(NodeBase<InvitationTypeValueNode> node)
        {
            CustomListDataContract<InvitationTypeDataContract> result = new CustomListDataContract<InvitationTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<InvitationTypeDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InvitationTypeDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                // Every child is visited even when HasMoreChildNodes is true; the flag only
                // describes further data outside this node.
                foreach (InvitationTypeValueNode innerNode in node.ChildNodes)
                {
                    if (innerNode.HasValue)
                    {
                        if (innerNode.Value.HasValue)
                            result.Items.Add(innerNode.Value.Value);
                    }
                }
            }

            return result;
        }

        #endregion

        #region AmendmentNoticeStateValueNode

        /// <summary>
        /// Contract-to-node for amendment notice states. One value node is added per contract item,
        /// with no filtering on this side.
        /// </summary>
        public static NodeBase<AmendmentNoticeStateValueNode> Transform(NodeBase<AmendmentNoticeStateValueNode> list, CustomListDataContract<AmendmentNoticeStateDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<AmendmentNoticeStateValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AmendmentNoticeStateValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AmendmentNoticeStateDataContract dc in enumDcList.Items)
                    list.AddChildNode(new AmendmentNoticeStateValueNode(dc));
            }


            return list;
        }

        /// <summary>
        /// Node-to-contract for amendment notice states. Unlike the reverse direction, this side
        /// drops valueless entries.
        /// </summary>
        public static CustomListDataContract<AmendmentNoticeStateDataContract> Transform(NodeBase<AmendmentNoticeStateValueNode> node)
        {
            CustomListDataContract<AmendmentNoticeStateDataContract> result = new CustomListDataContract<AmendmentNoticeStateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AmendmentNoticeStateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AmendmentNoticeStateDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (AmendmentNoticeStateValueNode innerNode in node.ChildNodes)
                {
                    if (innerNode.HasValue)
                    {
                        if (innerNode.Value.HasValue)
                            result.Items.Add(innerNode.Value.Value);
                    }
                }
            }

            return result;
        }

        #endregion

        #region ContractNoticePublicSearchOrderParamValueNode

        /// <summary>
        /// Contract-to-node for the public contract notice search order parameters.
        /// </summary>
        public static NodeBase<ContractNoticePublicSearchOrderParamValueNode> Transform(NodeBase<ContractNoticePublicSearchOrderParamValueNode> list, CustomListDataContract<ContractNoticePublicSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<ContractNoticePublicSearchOrderParamValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractNoticePublicSearchOrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ContractNoticePublicSearchOrderParamDataContract dc in enumDcList.Items)
                    list.AddChildNode(new ContractNoticePublicSearchOrderParamValueNode(dc));
            }


            return list;
        }

        /// <summary>
        /// Node-to-contract for the public contract notice search order parameters. With 4 children
        /// all holding values and HasMoreChildNodes true, the result has 4 Items and
        /// HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<ContractNoticePublicSearchOrderParamDataContract> Transform(NodeBase<ContractNoticePublicSearchOrderParamValueNode> node)
        {
            CustomListDataContract<ContractNoticePublicSearchOrderParamDataContract> result = new CustomListDataContract<ContractNoticePublicSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ContractNoticePublicSearchOrderParamDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticePublicSearchOrderParamDataContract>();

                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractNoticePublicSearchOrderParamValueNode innerNode in node.ChildNodes)
                {
                    if (innerNode.HasValue)
                    {
                        if (innerNode.Value.HasValue)
                            result.Items.Add(innerNode.Value.Value);
                    }
                }
            }

            return result;
        }

        #endregion

        #region DurationTypeValueNode

        /// <summary>
        /// Contract-to-node for duration types. It follows the same rule as the overloads above: a
        /// new root with one child per item when data exists, otherwise the given node or a new
        /// empty one.
        /// </summary>
        public static NodeBase<DurationTypeValueNode> Transform(NodeBase<DurationTypeValueNode> list, CustomListDataContract<DurationTypeDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<DurationTypeValueNode>();

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DurationTypeValueNode>();

                // The contract's paging flag is carried onto the node so a partial page of
                // duration types stays marked as partial.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DurationTypeDataContract dc in enumDcList.Items)
                    list.AddChildNode(new DurationTypeValueNode(dc));
            }


            return list;
        }
        #endregion
    }
}
