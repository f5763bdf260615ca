/*
 * Converts between tree-model nodes and service list contracts for several company-related value
 * types, with static Transform overloads chosen by argument type. In this part of the class,
 * GroupShareApprovalStates converts only from node to contract, and every other type has a pair
 * going both ways. The node-to-contract overloads walk a NodeBase's child nodes, unwrap each
 * child's value into Items, and copy HasMoreChildNodes into HasMoreEntities. The contract-to-node
 * overloads do the reverse, wrapping each contract item in a new value node. No state is shared,
 * so the overloads can be called in any order.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Models;
namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Builds a contract list from a node's children. A null node, or one with no children,
        /// yields a freshly constructed contract list: this code never assigns its Items, and
        /// HasMoreEntities is not copied from the node.
        /// </summary>
        public static CustomListDataContract<GroupShareApprovalStatesDataContract> Transform(NodeBase<GroupShareApprovalStatesValueNode> node)
        {
            CustomListDataContract<GroupShareApprovalStatesDataContract> dcList = new CustomListDataContract<GroupShareApprovalStatesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<GroupShareApprovalStatesDataContract>();
                dcList.Items = new CustomList<GroupShareApprovalStatesDataContract>();
                // Carries the "more available" flag across unchanged, so a node with 20 children
                // and HasMoreChildNodes true gives a list whose HasMoreEntities is true.
                dcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GroupShareApprovalStatesValueNode enumVn in node.ChildNodes)
                {
                    // Both the child node and the value it holds must report HasValue, and a child
                    // failing either check is left out. For example, 5 children with 1 empty give
                    // 4 items, kept in the children's order.
                    if (enumVn.HasValue)
                    {
                        var val = enumVn.Value;
                        if (val.HasValue) {
                            dcList.Items.Add(enumVn.Value.Value);
                        }
                    }
                }
            }
            // The result is never null, whatever the input.
            return dcList;
        }

        /// <summary>
        /// Builds a value-node tree from a contract list. If enumDcList is null or its Count is 0,
        /// the incoming list is returned as is, or a new empty node if list was null. Otherwise the
        /// incoming list is discarded and a new node holding only the contract items is returned,
        /// so existing children are never merged.
        /// </summary>
        public static NodeBase<MembershipOptionValueNode> Transform(NodeBase<MembershipOptionValueNode> list, CustomListDataContract<MembershipOptionDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MembershipOptionValueNode>();
            }

            // Count decides whether anything is built, and the loop below then reads Items.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MembershipOptionValueNode>();
                // Set before the children are added. For example, 3 contracts with HasMoreEntities
                // false give a node with 3 children and HasMoreChildNodes false.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MembershipOptionDataContract enumDc in enumDcList.Items)
                {
                    // Each contract is wrapped in its own value node and appended in list order,
                    // with no filtering or de-duplication, so repeated items stay repeated.
                    list.AddChildNode(new MembershipOptionValueNode(enumDc));
                }
            }
            return list;
        }
        /// <summary>
        /// Same unwrap rules as the GroupShareApprovalStates overload: only children whose node and
        /// value both report HasValue are copied, and a null or childless node gives a new contract
        /// list with Items unset by this code.
        /// </summary>
        public static CustomListDataContract<MembershipOptionDataContract> Transform(NodeBase<MembershipOptionValueNode> node)
        {
            CustomListDataContract<MembershipOptionDataContract> dcList = new CustomListDataContract<MembershipOptionDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<MembershipOptionDataContract>();
                dcList.Items = new CustomList<MembershipOptionDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (MembershipOptionValueNode enumVn in node.ChildNodes)
                {
                    if (enumVn.HasValue)
                    {
                        var val = enumVn.Value;
                        // The second check guards against a child node whose wrapped value is
                        // itself empty.
                        if (val.HasValue) {
                            dcList.Items.Add(enumVn.Value.Value);
                        }
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// Same replace-not-merge behavior as the MembershipOption overload: a non-empty contract
        /// list always produces a brand-new node, while a null or empty one returns the given list,
        /// or a new empty node.
        /// </summary>
        public static NodeBase<PaymentConditionValueNode> Transform(NodeBase<PaymentConditionValueNode> list, CustomListDataContract<PaymentConditionDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<PaymentConditionValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PaymentConditionValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (PaymentConditionDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new PaymentConditionValueNode(enumDc));
                }
            }
            return list;
        }
        /// <summary>
        /// Mirror of the overload above. For example, 2 payment-condition children, both with
        /// values, and HasMoreChildNodes true give 2 items with HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<PaymentConditionDataContract> Transform(NodeBase<PaymentConditionValueNode> node)
        {
            CustomListDataContract<PaymentConditionDataContract> dcList = new CustomListDataContract<PaymentConditionDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<PaymentConditionDataContract>();
                dcList.Items = new CustomList<PaymentConditionDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (PaymentConditionValueNode enumVn in node.ChildNodes)
                {
                    if (enumVn.HasValue)
                    {
                        var val = enumVn.Value;
                        if (val.HasValue) {
                            dcList.Items.Add(enumVn.Value.Value);
                        }
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// Builds a new node of MainSubjectOfActivityValues value nodes whenever enumDcList has
        /// items, ignoring the contents of the node passed in.
        /// </summary>
        public static NodeBase<MainSubjectOfActivityValuesValueNode> Transform(NodeBase<MainSubjectOfActivityValuesValueNode> list, CustomListDataContract<MainSubjectOfActivityValuesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MainSubjectOfActivityValuesValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MainSubjectOfActivityValuesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MainSubjectOfActivityValuesDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new MainSubjectOfActivityValuesValueNode(enumDc));
                }
            }
            return list;
        }
        /// <summary>
        /// Unwraps MainSubjectOfActivityValues children, dropping any whose node or value reports
        /// no value, so the item count can be lower than ChildNodesCount.
        /// </summary>
        public static CustomListDataContract<MainSubjectOfActivityValuesDataContract> Transform(NodeBase<MainSubjectOfActivityValuesValueNode> node)
        {
            CustomListDataContract<MainSubjectOfActivityValuesDataContract> dcList = new CustomListDataContract<MainSubjectOfActivityValuesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<MainSubjectOfActivityValuesDataContract>();
                dcList.Items = new CustomList<MainSubjectOfActivityValuesDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (MainSubjectOfActivityValuesValueNode enumVn in node.ChildNodes)
                {
                    if (enumVn.HasValue)
                    {
                        var val = enumVn.Value;
                        if (val.HasValue) {
                            dcList.Items.Add(enumVn.Value.Value);
                        }
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// Wraps each order-parameter contract in a value node. An empty or null contract list
        /// leaves the caller's node untouched.
        /// </summary>
        public static NodeBase<CompanyGetCompaniesWithExclusionListOrderParamValueNode> Transform(NodeBase<CompanyGetCompaniesWithExclusionListOrderParamValueNode> list, CustomListDataContract<CompanyGetCompaniesWithExclusionListOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CompanyGetCompaniesWithExclusionListOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyGetCompaniesWithExclusionListOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (CompanyGetCompaniesWithExclusionListOrderParamDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyGetCompaniesWithExclusionListOrderParamValueNode(enumDc));
                }
            }
            return list;
        }
        /// <summary>
        /// Converts order-parameter nodes back to contracts, keeping the child order, which the
        /// caller's order list depends on if that order is significant to the service.
        /// </summary>
        public static CustomListDataContract<CompanyGetCompaniesWithExclusionListOrderParamDataContract> Transform(NodeBase<CompanyGetCompaniesWithExclusionListOrderParamValueNode> node)
        {
            CustomListDataContract<CompanyGetCompaniesWithExclusionListOrderParamDataContract> dcList = new CustomListDataContract<CompanyGetCompaniesWithExclusionListOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<CompanyGetCompaniesWithExclusionListOrderParamDataContract>();
                dcList.Items = new CustomList<CompanyGetCompaniesWithExclusionListOrderParamDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CompanyGetCompaniesWithExclusionListOrderParamValueNode enumVn in node.ChildNodes)
                {
                    if (enumVn.HasValue)
                    {
                        var val = enumVn.Value;
                        if (val.HasValue) {
                            dcList.Items.Add(enumVn.Value.Value);
                        }
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// Same contract-to-node rules for registry known-field contracts: Count must be above
        /// zero, or the passed node, or a new empty one, comes back unchanged.
        /// </summary>
        public static NodeBase<CompanyRegistryKnownFieldValueNode> Transform(NodeBase<CompanyRegistryKnownFieldValueNode> list, CustomListDataContract<CompanyRegistryKnownFieldDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CompanyRegistryKnownFieldValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyRegistryKnownFieldValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (CompanyRegistryKnownFieldDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyRegistryKnownFieldValueNode(enumDc));
                }
            }
            return list;
        }
        /// <summary>
        /// Registry known-field nodes to contracts. Children without a value are skipped, and
        /// HasMoreEntities follows the node's flag only when at least one child exists.
        /// </summary>
        public static CustomListDataContract<CompanyRegistryKnownFieldDataContract> Transform(NodeBase<CompanyRegistryKnownFieldValueNode> node)
        {
            CustomListDataContract<CompanyRegistryKnownFieldDataContract> dcList = new CustomListDataContract<CompanyRegistryKnownFieldDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<CompanyRegistryKnownFieldDataContract>();
                dcList.Items = new CustomList<CompanyRegistryKnownFieldDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CompanyRegistryKnownFieldValueNode enumVn in node.ChildNodes)
                {
                    if (enumVn.HasValue)
                    {
                        var val = enumVn.Value;
                        if (val.HasValue) {
                            dcList.Items.Add(enumVn.Value.Value);
                        }
                    }
                }
            }
            return dcList;
        }

        /// <summary>
        /// Member-search order parameters from contracts to nodes. The flag is copied first, then
        /// each item is wrapped in order.
        /// </summary>
        public static NodeBase<CompanyMemberSearchOrderParamValueNode> Transform(NodeBase<CompanyMemberSearchOrderParamValueNode> list, CustomListDataContract<CompanyMemberSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CompanyMemberSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyMemberSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (CompanyMemberSearchOrderParamDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyMemberSearchOrderParamValueNode(enumDc));
                }
            }
            return list;
        }
        /// <summary>
        /// Member-search order nodes to contracts, with the same two-level HasValue filter as every
        /// other node-to-contract overload here.
        /// </summary>
        public static CustomListDataContract<CompanyMemberSearchOrderParamDataContract> Transform(NodeBase<CompanyMemberSearchOrderParamValueNode> node)
        {
            CustomListDataContract<CompanyMemberSearchOrderParamDataContract> dcList = new CustomListDataContract<CompanyMemberSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<CompanyMemberSearchOrderParamDataContract>();
                dcList.Items = new CustomList<CompanyMemberSearchOrderParamDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CompanyMemberSearchOrderParamValueNode enumVn in node.ChildNodes)
                {
                    if (enumVn.HasValue)
                    {
                        var val = enumVn.Value;
                        if (val.HasValue) {
                            dcList.Items.Add(enumVn.Value.Value);
                        }
                    }
                }
            }
            // Returned even when every child was filtered out, in which case Items exists but is
            // empty.
            return dcList;
        }
    }
}
