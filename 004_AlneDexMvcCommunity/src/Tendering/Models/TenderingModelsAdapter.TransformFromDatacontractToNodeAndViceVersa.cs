/*
 * Converts, in both directions, between paged service lists of data contracts
 * (CustomListDataContract) and tree nodes whose children each wrap one contract, for several
 * contract types. One-argument Transform overloads read a node's children into a new list, and
 * two-argument overloads build a node from a list, using the node passed in only as a fallback.
 * Both directions copy the "more items" flag across (HasMoreChildNodes and HasMoreEntities), so
 * paging state survives a round trip. The overloads share no state and the compiler picks one by
 * the node and contract types, so a new contract type needs its own pair written in the same
 * shape.
 */
using System.Linq;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region Transform from datacontract to node and vice versa

        /// <summary>
        /// Builds a service list from a node's children, keeping only children whose value is
        /// present at both levels. For example, a node with three children, one lacking a value,
        /// and HasMoreChildNodes true gives a list of two items with HasMoreEntities true. A null
        /// or childless node returns a newly constructed list whose Items this method does not set.
        /// </summary>
        public static CustomListDataContract<ContractNoticeGetByVersionDateOrderParamDataContract> Transform(NodeBase<ContractNoticeGetByVersionDateOrderParamValueNode> node)
        {
            // This empty list is the result for a null or childless node, and it is replaced below
            // otherwise.
            CustomListDataContract<ContractNoticeGetByVersionDateOrderParamDataContract> enumDCList = new CustomListDataContract<ContractNoticeGetByVersionDateOrderParamDataContract>();

            // Casting to object makes this a plain reference null test, so any == operator defined
            // on NodeBase is not used.
            if ((object)node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new CustomListDataContract<ContractNoticeGetByVersionDateOrderParamDataContract>();
                // Items is created only here, so it exists whenever at least one child was
                // present, even if every child is later filtered out.
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticeGetByVersionDateOrderParamDataContract>();
                // Copying the flag lets the service side tell that this list is only one page of a
                // larger set.
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractNoticeGetByVersionDateOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Children without a value are skipped rather than added as empty entries, so
                    // the list can be shorter than ChildNodesCount.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        enumDCList.Items.Add(childNode.Value.Value);
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Builds a node from a service list, one child per contract, in list order. When
        /// enumDcList is null or its Count is zero, the given node is returned as it is (or a new
        /// empty node if it was null), so its existing children survive. Otherwise a fresh node is
        /// returned and the node passed in is not part of the result, so callers must use the
        /// return value.
        /// </summary>
        public static NodeBase<ContractDetailTypeValueNode> Transform(NodeBase<ContractDetailTypeValueNode> list, CustomListDataContract<ContractDetailTypeDataContract> enumDcList)
        {
            if ((object)list == null)
                list = new NodeBase<ContractDetailTypeValueNode>();

            // The guard checks Count but the loop reads Items, so Items must be set whenever Count
            // is above zero or the foreach throws.
            if ((object)enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractDetailTypeValueNode>();
                // Carries the paging flag back to the tree side, mirroring the node-to-list
                // overloads.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ContractDetailTypeDataContract dc in enumDcList.Items)
                {
                    // This direction does no value filtering, unlike the node-to-list overloads.
                    list.AddChildNode(new ContractDetailTypeValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Same node-to-list shape as above, for contract detail types; a round trip through this
        /// and the previous overload keeps the values and the paging flag but drops children that
        /// carry no value.
        /// </summary>
        public static CustomListDataContract<ContractDetailTypeDataContract> Transform(NodeBase<ContractDetailTypeValueNode> node)
        {
            CustomListDataContract<ContractDetailTypeDataContract> enumDCList = new CustomListDataContract<ContractDetailTypeDataContract>();

            if ((object)node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new CustomListDataContract<ContractDetailTypeDataContract>();
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailTypeDataContract>();
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailTypeValueNode childNode in node.ChildNodes)
                {
                    // Both HasValue checks must pass before childNode.Value.Value is read.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        enumDCList.Items.Add(childNode.Value.Value);
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Rebuilds a private-search order-parameter node; a list with Count 2 and HasMoreEntities
        /// false gives a new node with two children and HasMoreChildNodes false.
        /// </summary>
        public static NodeBase<ContractNoticePrivateSearchOrderParamValueNode> Transform(NodeBase<ContractNoticePrivateSearchOrderParamValueNode> list, CustomListDataContract<ContractNoticePrivateSearchOrderParamDataContract> enumDcList)
        {
            if ((object)list == null)
                list = new NodeBase<ContractNoticePrivateSearchOrderParamValueNode>();

            if ((object)enumDcList != null && enumDcList.Count > 0)
            {
                // Because the node is replaced rather than appended to, two calls with different
                // lists leave only the second list's items, never their union.
                list = new NodeBase<ContractNoticePrivateSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ContractNoticePrivateSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractNoticePrivateSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Inverse of the overload above; a node with two valued children gives back a two-item
        /// list.
        /// </summary>
        public static CustomListDataContract<ContractNoticePrivateSearchOrderParamDataContract> Transform(NodeBase<ContractNoticePrivateSearchOrderParamValueNode> node)
        {
            CustomListDataContract<ContractNoticePrivateSearchOrderParamDataContract> enumDCList = new CustomListDataContract<ContractNoticePrivateSearchOrderParamDataContract>();

            // A childless node stops here, so HasMoreEntities keeps the new list's default even if
            // HasMoreChildNodes was set on that node.
            if ((object)node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new CustomListDataContract<ContractNoticePrivateSearchOrderParamDataContract>();
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractNoticePrivateSearchOrderParamDataContract>();
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractNoticePrivateSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue && childNode.Value.HasValue)
                        enumDCList.Items.Add(childNode.Value.Value);
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Payment-period list to node; the fallback on the next line keeps the result non-null
        /// even when both arguments are null.
        /// </summary>
        public static NodeBase<ContractDetailPaymentPeriodsValueNode> Transform(NodeBase<ContractDetailPaymentPeriodsValueNode> list, CustomListDataContract<ContractDetailPaymentPeriodsDataContract> enumDcList)
        {
            if ((object)list == null)
                list = new NodeBase<ContractDetailPaymentPeriodsValueNode>();

            if ((object)enumDcList != null && enumDcList.Count > 0)
            {
                // From here on the result no longer depends on the list argument.
                list = new NodeBase<ContractDetailPaymentPeriodsValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ContractDetailPaymentPeriodsDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractDetailPaymentPeriodsValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Payment-period node to list; pairs with the overload above, and only valued children
        /// reach the output.
        /// </summary>
        public static CustomListDataContract<ContractDetailPaymentPeriodsDataContract> Transform(NodeBase<ContractDetailPaymentPeriodsValueNode> node)
        {
            CustomListDataContract<ContractDetailPaymentPeriodsDataContract> enumDCList = new CustomListDataContract<ContractDetailPaymentPeriodsDataContract>();

            if ((object)node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new CustomListDataContract<ContractDetailPaymentPeriodsDataContract>();
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailPaymentPeriodsDataContract>();
                // The flag is copied before the loop, so it is set even when every child is
                // filtered out and Items stays empty.
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailPaymentPeriodsValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue && childNode.Value.HasValue)
                        enumDCList.Items.Add(childNode.Value.Value);
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Confidentiality-status list to node; an empty list (Count 0) returns the given node
        /// unchanged rather than clearing it.
        /// </summary>
        public static NodeBase<DocumentConfidentialityStatusValueNode> Transform(NodeBase<DocumentConfidentialityStatusValueNode> list, CustomListDataContract<DocumentConfidentialityStatusDataContract> enumDcList)
        {
            if ((object)list == null)
                list = new NodeBase<DocumentConfidentialityStatusValueNode>();

            if ((object)enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DocumentConfidentialityStatusValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (DocumentConfidentialityStatusDataContract dc in enumDcList.Items)
                {
                    // One child node per contract, added in the order the service returned them.
                    list.AddChildNode(new DocumentConfidentialityStatusValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Confidentiality-status node to list; a null node and a childless node give the same
        /// result.
        /// </summary>
        public static CustomListDataContract<DocumentConfidentialityStatusDataContract> Transform(NodeBase<DocumentConfidentialityStatusValueNode> node)
        {
            CustomListDataContract<DocumentConfidentialityStatusDataContract> enumDCList = new CustomListDataContract<DocumentConfidentialityStatusDataContract>();

            if ((object)node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new CustomListDataContract<DocumentConfidentialityStatusDataContract>();
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentConfidentialityStatusDataContract>();
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (DocumentConfidentialityStatusValueNode childNode in node.ChildNodes)
                {
                    // The inner HasValue belongs to the wrapped value, so a child can exist and
                    // still be dropped here.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        enumDCList.Items.Add(childNode.Value.Value);
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Publicity-amendment order-parameter list to node, with the same replace-not-merge rule
        /// as the other list-to-node overloads.
        /// </summary>
        public static NodeBase<PublicityAmendmentSearchOrderParamValueNode> Transform(NodeBase<PublicityAmendmentSearchOrderParamValueNode> list, CustomListDataContract<PublicityAmendmentSearchOrderParamDataContract> enumDcList)
        {
            if ((object)list == null)
                list = new NodeBase<PublicityAmendmentSearchOrderParamValueNode>();

            if ((object)enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is always built here, even when the list passed in was already
                // non-null.
                list = new NodeBase<PublicityAmendmentSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (PublicityAmendmentSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new PublicityAmendmentSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Publicity-amendment order-parameter node to list; the output order follows the order of
        /// ChildNodes.
        /// </summary>
        public static CustomListDataContract<PublicityAmendmentSearchOrderParamDataContract> Transform(NodeBase<PublicityAmendmentSearchOrderParamValueNode> node)
        {
            CustomListDataContract<PublicityAmendmentSearchOrderParamDataContract> enumDCList = new CustomListDataContract<PublicityAmendmentSearchOrderParamDataContract>();

            if ((object)node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new CustomListDataContract<PublicityAmendmentSearchOrderParamDataContract>();
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublicityAmendmentSearchOrderParamDataContract>();
                // Paging state is taken from the node, not worked out from how many children were
                // kept.
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (PublicityAmendmentSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue && childNode.Value.HasValue)
                        enumDCList.Items.Add(childNode.Value.Value);
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Assignation-history order-parameter list to node; HasMoreEntities true on the input
        /// comes out as HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<GetAssignationHistoryItemsByContractDetailOrderParamValueNode> Transform(NodeBase<GetAssignationHistoryItemsByContractDetailOrderParamValueNode> list, CustomListDataContract<GetAssignationHistoryItemsByContractDetailOrderParamDataContract> enumDcList)
        {
            if ((object)list == null)
                list = new NodeBase<GetAssignationHistoryItemsByContractDetailOrderParamValueNode>();

            if ((object)enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetAssignationHistoryItemsByContractDetailOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (GetAssignationHistoryItemsByContractDetailOrderParamDataContract dc in enumDcList.Items)
                {
                    // Each contract gets its own value node; the list itself is only read.
                    list.AddChildNode(new GetAssignationHistoryItemsByContractDetailOrderParamValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Assignation-history order-parameter node to list; a node whose children all lack values
        /// gives an empty but non-null Items.
        /// </summary>
        public static CustomListDataContract<GetAssignationHistoryItemsByContractDetailOrderParamDataContract> Transform(NodeBase<GetAssignationHistoryItemsByContractDetailOrderParamValueNode> node)
        {
            CustomListDataContract<GetAssignationHistoryItemsByContractDetailOrderParamDataContract> enumDCList = new CustomListDataContract<GetAssignationHistoryItemsByContractDetailOrderParamDataContract>();

            if ((object)node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new CustomListDataContract<GetAssignationHistoryItemsByContractDetailOrderParamDataContract>();
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetAssignationHistoryItemsByContractDetailOrderParamDataContract>();
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (GetAssignationHistoryItemsByContractDetailOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Skipped children leave no placeholder, so list positions need not match
                    // child positions.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        enumDCList.Items.Add(childNode.Value.Value);
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Payment-method list to node; with a null or empty list the caller's node comes back as
        /// it is.
        /// </summary>
        public static NodeBase<ContractDetailPaymentMethodsValueNode> Transform(NodeBase<ContractDetailPaymentMethodsValueNode> list, CustomListDataContract<ContractDetailPaymentMethodsDataContract> enumDcList)
        {
            if ((object)list == null)
                list = new NodeBase<ContractDetailPaymentMethodsValueNode>();

            if ((object)enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractDetailPaymentMethodsValueNode>();
                // Set on the new node only; the node passed in keeps whatever flag it had.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ContractDetailPaymentMethodsDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractDetailPaymentMethodsValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Payment-method node to list; the result is never null, though Items may be unset for a
        /// null or childless node.
        /// </summary>
        public static CustomListDataContract<ContractDetailPaymentMethodsDataContract> Transform(NodeBase<ContractDetailPaymentMethodsValueNode> node)
        {
            CustomListDataContract<ContractDetailPaymentMethodsDataContract> enumDCList = new CustomListDataContract<ContractDetailPaymentMethodsDataContract>();

            if ((object)node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new CustomListDataContract<ContractDetailPaymentMethodsDataContract>();
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailPaymentMethodsDataContract>();
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailPaymentMethodsValueNode childNode in node.ChildNodes)
                {
                    // Only fully valued children are copied into Items.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        enumDCList.Items.Add(childNode.Value.Value);
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Payment-condition list to node; three contracts give a new node with three children in
        /// the same order.
        /// </summary>
        public static NodeBase<ContractDetailPaymentConditionsValueNode> Transform(NodeBase<ContractDetailPaymentConditionsValueNode> list, CustomListDataContract<ContractDetailPaymentConditionsDataContract> enumDcList)
        {
            if ((object)list == null)
                list = new NodeBase<ContractDetailPaymentConditionsValueNode>();

            if ((object)enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractDetailPaymentConditionsValueNode>();
                // Paging flag copied before the children are added.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (ContractDetailPaymentConditionsDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractDetailPaymentConditionsValueNode(dc));
                }
            }

            return list;
        }

        /// <summary>
        /// Payment-condition node to list; the last node-to-list overload in this file, written in
        /// the same shape as the others.
        /// </summary>
        public static CustomListDataContract<ContractDetailPaymentConditionsDataContract> Transform(NodeBase<ContractDetailPaymentConditionsValueNode> node)
        {
            CustomListDataContract<ContractDetailPaymentConditionsDataContract> enumDCList = new CustomListDataContract<ContractDetailPaymentConditionsDataContract>();

            if ((object)node != null && node.ChildNodesCount > 0)
            {
                enumDCList = new CustomListDataContract<ContractDetailPaymentConditionsDataContract>();
                enumDCList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailPaymentConditionsDataContract>();
                enumDCList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailPaymentConditionsValueNode childNode in node.ChildNodes)
                {
                    // Values are added as read from the child nodes, in child order.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        enumDCList.Items.Add(childNode.Value.Value);
                }
            }

            return enumDCList;
        }

        /// <summary>
        /// Negotiation-round notice-state list to node; as with the other list-to-node overloads,
        /// the return value, not the argument, holds the result.
        /// </summary>
        public static NodeBase<NegotiationRoundNoticeStateValueNode> Transform(NodeBase<NegotiationRoundNoticeStateValueNode> list, CustomListDataContract<NegotiationRoundNoticeStateDataContract> enumDcList)
        {
            if ((object)list == null)
                list = new NodeBase<NegotiationRoundNoticeStateValueNode>();

            if ((object)enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<NegotiationRoundNoticeStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (NegotiationRoundNoticeStateDataContract dc in enumDcList.Items)
                {
                    // Children are appended in the order of enumDcList.Items.
                    list.AddChildNode(new NegotiationRoundNoticeStateValueNode(dc));
                }
            }

            return list;
        }
        #endregion
    }
}
