/*
 * Converts between service-side list contracts and MVC tree nodes for several enumeration-like
 * types in the users area, with one pair of Transform overloads per type. The two-argument
 * overload reads a CustomListDataContract and builds a fresh NodeBase whose children wrap each
 * item in the matching value node, and it carries HasMoreEntities over as HasMoreChildNodes. The
 * one-argument overload walks a node's children back into a new CustomListDataContract, keeping
 * only children whose value passes both HasValue checks, and copies HasMoreChildNodes back. The
 * methods share no state, so they can be called in any order. GetUsersByEmailOrderParam has only
 * the contract-to-node direction here.
 */
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        /// <summary>
        /// Returns the caller's list when the contract is null or reports a Count of zero.
        /// Otherwise it returns a brand-new node built only from the contract, so children already
        /// in the passed list are never merged in. For example, a contract with three items and
        /// HasMoreEntities true yields a new node with three children and HasMoreChildNodes true,
        /// whatever the passed list held.
        /// </summary>
        public static NodeBase<JobTitleValueNode> Transform(NodeBase<JobTitleValueNode> list, CustomListDataContract<JobTitleDataContract> enumDcList)
        {
            // Guarantees a non-null result: with a null list and an empty contract, the caller
            // gets an empty node rather than null.
            if (list == null)
            {
                list = new NodeBase<JobTitleValueNode>();
            }

            // Count is the gate but the loop reads Items, so the two must agree for every item to
            // be copied. A null contract short-circuits before Count is read.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node replaces the passed one here, which is why the incoming list acts
                // only as the fallback for empty input.
                list = new NodeBase<JobTitleValueNode>();
                // Keeps the contract's indication that further entities exist, so the node reports
                // it as more child nodes.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // The loop does no duplicate or null check of its own and adds one child per
                    // item enumerated.
                    list.AddChildNode(new JobTitleValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Always returns a non-null contract. With a null node or one without children, the result
        /// is a freshly constructed contract on which this method sets neither Items nor
        /// HasMoreEntities, so both keep whatever the contract's constructor gives them.
        /// </summary>
        public static CustomListDataContract<JobTitleDataContract> Transform(NodeBase<JobTitleValueNode> node)
        {
            CustomListDataContract<JobTitleDataContract> list = new CustomListDataContract<JobTitleDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<JobTitleDataContract>();
                // Items is assigned explicitly only on the non-empty path, so the empty-input
                // result may not have the same collection set up.
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JobTitleDataContract>();
                // Copied before filtering, so the flag matches the node even when every child is
                // later dropped.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    // Two checks guard the add: the child must report HasValue, and the value it
                    // holds must report HasValue too. A child failing either check is skipped
                    // silently. For example, three children where one has no value give a contract
                    // of two items, so the item count can be lower than ChildNodesCount.
                    if (item.HasValue)
                    {
                        var value = item.Value;
                        if (value.HasValue)
                        {
                            // Stores the inner value of the child's value, not the child node
                            // itself.
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same contract-to-node rule as the job title overload: the passed list survives only when
        /// the contract is null or empty, and otherwise it is replaced.
        /// </summary>
        public static NodeBase<CompanyUserMembersSearchOrderParamValueNode> Transform(NodeBase<CompanyUserMembersSearchOrderParamValueNode> list, CustomListDataContract<CompanyUserMembersSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CompanyUserMembersSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyUserMembersSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // The CompanyUserMembersSearchOrderParamValueNode constructor decides how each
                    // contract item is held as the child's value.
                    list.AddChildNode(new CompanyUserMembersSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// A node whose children all lack values still yields a contract with a newly created,
        /// empty Items collection and the node's HasMoreChildNodes flag.
        /// </summary>
        public static CustomListDataContract<CompanyUserMembersSearchOrderParamDataContract> Transform(NodeBase<CompanyUserMembersSearchOrderParamValueNode> node)
        {
            CustomListDataContract<CompanyUserMembersSearchOrderParamDataContract> list = new CustomListDataContract<CompanyUserMembersSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<CompanyUserMembersSearchOrderParamDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyUserMembersSearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        var value = item.Value;
                        if (value.HasValue)
                        {
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// For password policy order parameters, an empty contract with HasMoreEntities true still
        /// returns the caller's list untouched, so the flag is not carried over in that case.
        /// </summary>
        public static NodeBase<PasswordPolicySearchOrderParamValueNode> Transform(NodeBase<PasswordPolicySearchOrderParamValueNode> list, CustomListDataContract<PasswordPolicySearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<PasswordPolicySearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PasswordPolicySearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // One PasswordPolicySearchOrderParamValueNode is created per contract item, in
                    // the order Items enumerates them.
                    list.AddChildNode(new PasswordPolicySearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// For a null node this returns an empty contract instead of null, so callers need no null
        /// test on the result itself.
        /// </summary>
        public static CustomListDataContract<PasswordPolicySearchOrderParamDataContract> Transform(NodeBase<PasswordPolicySearchOrderParamValueNode> node)
        {
            CustomListDataContract<PasswordPolicySearchOrderParamDataContract> list = new CustomListDataContract<PasswordPolicySearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<PasswordPolicySearchOrderParamDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PasswordPolicySearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        var value = item.Value;
                        if (value.HasValue)
                        {
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Result states use the same replacement rule. Two calls with the same non-empty contract
        /// give two separate node instances, each with its own children.
        /// </summary>
        public static NodeBase<ResultStatesValueNode> Transform(NodeBase<ResultStatesValueNode> list, CustomListDataContract<ResultStatesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ResultStatesValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ResultStatesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new ResultStatesValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// A ChildNodesCount of zero is handled exactly like a null node; only nodes with at least
        /// one child reach the filtering loop.
        /// </summary>
        public static CustomListDataContract<ResultStatesDataContract> Transform(NodeBase<ResultStatesValueNode> node)
        {
            CustomListDataContract<ResultStatesDataContract> list = new CustomListDataContract<ResultStatesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<ResultStatesDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ResultStatesDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        var value = item.Value;
                        if (value.HasValue)
                        {
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Genders follow the same mapping. Because the passed list is discarded for non-empty
        /// input, a caller that needs the result must use the return value rather than its own
        /// reference.
        /// </summary>
        public static NodeBase<GendersValueNode> Transform(NodeBase<GendersValueNode> list, CustomListDataContract<GendersDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<GendersValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GendersValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new GendersValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Reverse direction for genders. Besides the two HasValue checks, the loop applies no
        /// other selection or conversion to the values it copies.
        /// </summary>
        public static CustomListDataContract<GendersDataContract> Transform(NodeBase<GendersValueNode> node)
        {
            CustomListDataContract<GendersDataContract> list = new CustomListDataContract<GendersDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<GendersDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GendersDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        var value = item.Value;
                        if (value.HasValue)
                        {
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Version-date order parameters map the same way. The node's HasMoreChildNodes is set only
        /// when the contract has at least one item.
        /// </summary>
        public static NodeBase<GetUsersByVersionDateOrderParamValueNode> Transform(NodeBase<GetUsersByVersionDateOrderParamValueNode> list, CustomListDataContract<GetUsersByVersionDateOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<GetUsersByVersionDateOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetUsersByVersionDateOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new GetUsersByVersionDateOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// As with the other node-to-contract overloads, the children's HasMoreChildNodes values
        /// are not consulted; only the top node's flag is copied.
        /// </summary>
        public static CustomListDataContract<GetUsersByVersionDateOrderParamDataContract> Transform(NodeBase<GetUsersByVersionDateOrderParamValueNode> node)
        {
            CustomListDataContract<GetUsersByVersionDateOrderParamDataContract> list = new CustomListDataContract<GetUsersByVersionDateOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<GetUsersByVersionDateOrderParamDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUsersByVersionDateOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        var value = item.Value;
                        if (value.HasValue)
                        {
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Account company member order parameters follow the same contract-to-node path, with
        /// AccountCompanyMemberSearchOrderParamValueNode wrapping each item.
        /// </summary>
        public static NodeBase<AccountCompanyMemberSearchOrderParamValueNode> Transform(NodeBase<AccountCompanyMemberSearchOrderParamValueNode> list, CustomListDataContract<AccountCompanyMemberSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AccountCompanyMemberSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AccountCompanyMemberSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new AccountCompanyMemberSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Only direct children of the given node are read. Any deeper levels of the tree are not
        /// walked into the contract.
        /// </summary>
        public static CustomListDataContract<AccountCompanyMemberSearchOrderParamDataContract> Transform(NodeBase<AccountCompanyMemberSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AccountCompanyMemberSearchOrderParamDataContract> list = new CustomListDataContract<AccountCompanyMemberSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AccountCompanyMemberSearchOrderParamDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AccountCompanyMemberSearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        var value = item.Value;
                        if (value.HasValue)
                        {
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Access types map item by item. A null contract and a contract with zero items produce
        /// the same outcome: the caller's list, or a new empty node if that was null.
        /// </summary>
        public static NodeBase<AccessTypesValueNode> Transform(NodeBase<AccessTypesValueNode> list, CustomListDataContract<AccessTypesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AccessTypesValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<AccessTypesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new AccessTypesValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// The contract built for access types holds the unwrapped values in the same order that
        /// ChildNodes yields the kept children.
        /// </summary>
        public static CustomListDataContract<AccessTypesDataContract> Transform(NodeBase<AccessTypesValueNode> node)
        {
            CustomListDataContract<AccessTypesDataContract> list = new CustomListDataContract<AccessTypesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AccessTypesDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AccessTypesDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        var value = item.Value;
                        if (value.HasValue)
                        {
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Certificate request states use the same rule. The returned node is never the passed list
        /// when the contract has items.
        /// </summary>
        public static NodeBase<CertificateRequestStateValueNode> Transform(NodeBase<CertificateRequestStateValueNode> list, CustomListDataContract<CertificateRequestStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CertificateRequestStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CertificateRequestStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CertificateRequestStateValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Because filtering happens per child, a mix of valued and empty children yields only the
        /// valued ones, with HasMoreEntities still taken from the node.
        /// </summary>
        public static CustomListDataContract<CertificateRequestStateDataContract> Transform(NodeBase<CertificateRequestStateValueNode> node)
        {
            CustomListDataContract<CertificateRequestStateDataContract> list = new CustomListDataContract<CertificateRequestStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<CertificateRequestStateDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateRequestStateDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    if (item.HasValue)
                    {
                        var value = item.Value;
                        if (value.HasValue)
                        {
                            list.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// This type has only this contract-to-node overload in this class, so turning such a node
        /// back into a contract needs code beyond these methods.
        /// </summary>
        public static NodeBase<GetUsersByEmailOrderParamValueNode> Transform(NodeBase<GetUsersByEmailOrderParamValueNode> list, CustomListDataContract<GetUsersByEmailOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<GetUsersByEmailOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetUsersByEmailOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // Each email order parameter item becomes one child through the
                    // GetUsersByEmailOrderParamValueNode constructor.
                    list.AddChildNode(new GetUsersByEmailOrderParamValueNode(item));
                }
            }
            return list;
        }
    }
}
