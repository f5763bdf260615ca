/*
 * Converts between the service layer's paged list contracts and the MVC tree model's value nodes
 * for the user area. Each value kind gets a pair of static Transform overloads, told apart only by
 * their parameter types. The two-argument overloads build a parent NodeBase from a
 * CustomListDataContract, wrapping each item in a new value node. The one-argument overloads walk
 * a parent node's children and collect their values into a new contract. Both directions copy the
 * more-items flag, so paging state survives a round trip. Blocking periods are only read back from
 * nodes, and educational levels are only turned into nodes.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {

        #region BlockingPeriodValueNode

        /// <summary>
        /// Collects the values under a parent node into a fresh list contract and only reads the
        /// node. For a null node or one with no children, the contract built on the next line is
        /// returned as is, and this method sets neither its Items nor its HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<BlockingPeriodDataContract> Transform(NodeBase<BlockingPeriodValueNode> node)
        {
            CustomListDataContract<BlockingPeriodDataContract> listDataContract = new CustomListDataContract<BlockingPeriodDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                listDataContract = new CustomListDataContract<BlockingPeriodDataContract>();
                // Items is created only on this path, so a contract returned for a non-empty node
                // has a list even when every child is skipped and the list ends up empty.
                listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BlockingPeriodDataContract>();
                // The paging flag is copied before the loop, so it does not depend on how many
                // children are kept.
                listDataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (BlockingPeriodValueNode childNode in node.ChildNodes)
                {
                    // A child is kept only if its HasValue flag is set and the nullable value it
                    // returns is also set. The data contract is a value type, so Value.Value
                    // unwraps the nullable. Example: three children, one of which returns null,
                    // give a contract with two items in child order.
                    if (childNode.HasValue)
                    {
                        BlockingPeriodDataContract? nodeVal = childNode.Value;
                        if (nodeVal.HasValue)
                        {
                            listDataContract.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return listDataContract;
        }

        #endregion

        #region UserTypeValueNode

        /// <summary>
        /// Builds a parent node from a list contract, adding one UserTypeValueNode per item in item
        /// order. When the contract is null or reports a count of zero, the node passed in is
        /// returned, or a new empty node if that was null, so the result is never null. When items
        /// are present, a fresh node is returned and the argument is left untouched, so callers
        /// must use the return value.
        /// </summary>
        public static NodeBase<UserTypeValueNode> Transform(NodeBase<UserTypeValueNode> list, CustomListDataContract<UserTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<UserTypeValueNode>();
            }
            // The emptiness test reads Count, but the loop below walks Items.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The argument is replaced here, not appended to, so its earlier children are
                // dropped. A node holding two children plus a contract of three items yields a
                // node with exactly three children.
                list = new NodeBase<UserTypeValueNode>();
                // HasMoreChildNodes mirrors HasMoreEntities. A contract with three items and the
                // flag set gives three children and a set flag.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new UserTypeValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads each child's user type back into a new contract, skipping children without a value
        /// and copying the paging flag. A null or childless node yields the bare contract created
        /// first, without Items assigned here.
        /// </summary>
        public static CustomListDataContract<UserTypeDataContract> Transform(NodeBase<UserTypeValueNode> node)
        {
            CustomListDataContract<UserTypeDataContract> listDataContract = new CustomListDataContract<UserTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                listDataContract = new CustomListDataContract<UserTypeDataContract>();
                listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserTypeDataContract>();
                listDataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (UserTypeValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        UserTypeDataContract? nodeVal = childNode.Value;
                        if (nodeVal.HasValue)
                        {
                            // Value is read a second time from the child here rather than taken
                            // from nodeVal, so the child is queried twice per kept item.
                            listDataContract.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return listDataContract;
        }

        #endregion

        #region UserManagementSearchOrderParamValueNode

        /// <summary>
        /// Wraps each management search order parameter in its own value node under a new parent.
        /// The node is carried over only when there is nothing to add. An empty or null contract
        /// returns the argument, or a new empty node in place of null.
        /// </summary>
        public static NodeBase<UserManagementSearchOrderParamValueNode> Transform(NodeBase<UserManagementSearchOrderParamValueNode> list, CustomListDataContract<UserManagementSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<UserManagementSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Any children already on the argument are discarded, because the result is a new
                // node built from the contract alone.
                list = new NodeBase<UserManagementSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new UserManagementSearchOrderParamValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Turns the children of a management search order node back into a contract. Children
        /// whose value is missing at either check are left out, and the result keeps child order.
        /// </summary>
        public static CustomListDataContract<UserManagementSearchOrderParamDataContract> Transform(NodeBase<UserManagementSearchOrderParamValueNode> node)
        {
            CustomListDataContract<UserManagementSearchOrderParamDataContract> listDataContract = new CustomListDataContract<UserManagementSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                listDataContract = new CustomListDataContract<UserManagementSearchOrderParamDataContract>();
                listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserManagementSearchOrderParamDataContract>();
                // HasMoreEntities is taken from the node even if some children are filtered out,
                // so a kept count lower than the child count does not clear it.
                listDataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (UserManagementSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        UserManagementSearchOrderParamDataContract? nodeVal = childNode.Value;
                        if (nodeVal.HasValue)
                        {
                            listDataContract.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return listDataContract;
        }

        #endregion

        #region UserSearchAllUsersOrderParamValueNode

        /// <summary>
        /// Builds the all-users search order node from a contract, one child per item and the
        /// paging flag copied. The returned node may be a different instance from the one passed
        /// in.
        /// </summary>
        public static NodeBase<UserSearchAllUsersOrderParamValueNode> Transform(NodeBase<UserSearchAllUsersOrderParamValueNode> list, CustomListDataContract<UserSearchAllUsersOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<UserSearchAllUsersOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<UserSearchAllUsersOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new UserSearchAllUsersOrderParamValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads all-users search order values back from a node. When the node is null or has zero
        /// children, the contract is returned without an Items list assigned by this code.
        /// </summary>
        public static CustomListDataContract<UserSearchAllUsersOrderParamDataContract> Transform(NodeBase<UserSearchAllUsersOrderParamValueNode> node)
        {
            CustomListDataContract<UserSearchAllUsersOrderParamDataContract> listDataContract = new CustomListDataContract<UserSearchAllUsersOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                listDataContract = new CustomListDataContract<UserSearchAllUsersOrderParamDataContract>();
                listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserSearchAllUsersOrderParamDataContract>();
                listDataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (UserSearchAllUsersOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        UserSearchAllUsersOrderParamDataContract? nodeVal = childNode.Value;
                        if (nodeVal.HasValue)
                        {
                            listDataContract.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return listDataContract;
        }

        #endregion

        #region RecoveryTimeBlockedTypeValueNode

        /// <summary>
        /// Maps recovery time blocked type items onto child nodes. An item count of zero, or a null
        /// contract, leaves the incoming node as the result, with null turned into a new empty
        /// node.
        /// </summary>
        public static NodeBase<RecoveryTimeBlockedTypeValueNode> Transform(NodeBase<RecoveryTimeBlockedTypeValueNode> list, CustomListDataContract<RecoveryTimeBlockedTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<RecoveryTimeBlockedTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<RecoveryTimeBlockedTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new RecoveryTimeBlockedTypeValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Collects recovery time blocked type values from a node's children into a new contract,
        /// skipping empty children and keeping the paging flag.
        /// </summary>
        public static CustomListDataContract<RecoveryTimeBlockedTypeDataContract> Transform(NodeBase<RecoveryTimeBlockedTypeValueNode> node)
        {
            CustomListDataContract<RecoveryTimeBlockedTypeDataContract> listDataContract = new CustomListDataContract<RecoveryTimeBlockedTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                listDataContract = new CustomListDataContract<RecoveryTimeBlockedTypeDataContract>();
                listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<RecoveryTimeBlockedTypeDataContract>();
                listDataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (RecoveryTimeBlockedTypeValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        RecoveryTimeBlockedTypeDataContract? nodeVal = childNode.Value;
                        if (nodeVal.HasValue)
                        {
                            listDataContract.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return listDataContract;
        }

        #endregion

        #region GetActiveMembersByCompanyCodeOrderParamValueNode

        /// <summary>
        /// Builds the order parameter node for active members by company code. Every item becomes
        /// one child in contract order, and the returned node replaces the argument whenever the
        /// contract has items.
        /// </summary>
        public static NodeBase<GetActiveMembersByCompanyCodeOrderParamValueNode> Transform(NodeBase<GetActiveMembersByCompanyCodeOrderParamValueNode> list, CustomListDataContract<GetActiveMembersByCompanyCodeOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<GetActiveMembersByCompanyCodeOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetActiveMembersByCompanyCodeOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new GetActiveMembersByCompanyCodeOrderParamValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reverses the overload above. Each child that holds a value adds one item, so two valued
        /// children and one empty child give two items.
        /// </summary>
        public static CustomListDataContract<GetActiveMembersByCompanyCodeOrderParamDataContract> Transform(NodeBase<GetActiveMembersByCompanyCodeOrderParamValueNode> node)
        {
            CustomListDataContract<GetActiveMembersByCompanyCodeOrderParamDataContract> listDataContract = new CustomListDataContract<GetActiveMembersByCompanyCodeOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                listDataContract = new CustomListDataContract<GetActiveMembersByCompanyCodeOrderParamDataContract>();
                listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveMembersByCompanyCodeOrderParamDataContract>();
                listDataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetActiveMembersByCompanyCodeOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        GetActiveMembersByCompanyCodeOrderParamDataContract? nodeVal = childNode.Value;
                        if (nodeVal.HasValue)
                        {
                            listDataContract.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return listDataContract;
        }

        #endregion

        #region UserSearchOrderParamValueNode

        /// <summary>
        /// Creates the user search order node from a contract. Since a fresh node is used when
        /// items exist, state on the passed node, such as its paging flag, survives only in the
        /// empty-contract case.
        /// </summary>
        public static NodeBase<UserSearchOrderParamValueNode> Transform(NodeBase<UserSearchOrderParamValueNode> list, CustomListDataContract<UserSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<UserSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<UserSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new UserSearchOrderParamValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Gathers user search order values from a node's children into a new contract with
        /// HasMoreEntities copied from the node.
        /// </summary>
        public static CustomListDataContract<UserSearchOrderParamDataContract> Transform(NodeBase<UserSearchOrderParamValueNode> node)
        {
            CustomListDataContract<UserSearchOrderParamDataContract> listDataContract = new CustomListDataContract<UserSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                listDataContract = new CustomListDataContract<UserSearchOrderParamDataContract>();
                listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserSearchOrderParamDataContract>();
                listDataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (UserSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        UserSearchOrderParamDataContract? nodeVal = childNode.Value;
                        if (nodeVal.HasValue)
                        {
                            listDataContract.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return listDataContract;
        }

        #endregion

        #region PasswordRecoveryTypeValueNode

        /// <summary>
        /// Wraps password recovery type items in child nodes under a new parent, copying the paging
        /// flag. A null or empty contract returns the incoming node, or an empty one if it was
        /// null.
        /// </summary>
        public static NodeBase<PasswordRecoveryTypeValueNode> Transform(NodeBase<PasswordRecoveryTypeValueNode> list, CustomListDataContract<PasswordRecoveryTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<PasswordRecoveryTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PasswordRecoveryTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new PasswordRecoveryTypeValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads password recovery type values back from a node. A child is included only when both
        /// value checks pass, and a childless node gives a contract without Items set here.
        /// </summary>
        public static CustomListDataContract<PasswordRecoveryTypeDataContract> Transform(NodeBase<PasswordRecoveryTypeValueNode> node)
        {
            CustomListDataContract<PasswordRecoveryTypeDataContract> listDataContract = new CustomListDataContract<PasswordRecoveryTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                listDataContract = new CustomListDataContract<PasswordRecoveryTypeDataContract>();
                listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PasswordRecoveryTypeDataContract>();
                listDataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (PasswordRecoveryTypeValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        PasswordRecoveryTypeDataContract? nodeVal = childNode.Value;
                        if (nodeVal.HasValue)
                        {
                            listDataContract.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return listDataContract;
        }

        #endregion

        #region UserSearchForMigrationOrderParamValueNode

        /// <summary>
        /// Builds the migration search order node, one child per contract item. When the contract
        /// has items, the argument is ignored apart from its null check.
        /// </summary>
        public static NodeBase<UserSearchForMigrationOrderParamValueNode> Transform(NodeBase<UserSearchForMigrationOrderParamValueNode> list, CustomListDataContract<UserSearchForMigrationOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<UserSearchForMigrationOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<UserSearchForMigrationOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new UserSearchForMigrationOrderParamValueNode(enumDc));
                }
            }
            return list;
        }

        /// <summary>
        /// Collects migration search order values from the children into a new contract. The paging
        /// flag is copied and children without a value are skipped.
        /// </summary>
        public static CustomListDataContract<UserSearchForMigrationOrderParamDataContract> Transform(NodeBase<UserSearchForMigrationOrderParamValueNode> node)
        {
            CustomListDataContract<UserSearchForMigrationOrderParamDataContract> listDataContract = new CustomListDataContract<UserSearchForMigrationOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                listDataContract = new CustomListDataContract<UserSearchForMigrationOrderParamDataContract>();
                listDataContract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserSearchForMigrationOrderParamDataContract>();
                listDataContract.HasMoreEntities = node.HasMoreChildNodes;
                foreach (UserSearchForMigrationOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        UserSearchForMigrationOrderParamDataContract? nodeVal = childNode.Value;
                        if (nodeVal.HasValue)
                        {
                            listDataContract.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return listDataContract;
        }

        #endregion

        #region EducationalLevelTypeValueNode

        /// <summary>
        /// Builds an educational level node from a contract using the same replace-when-non-empty
        /// rule as the other node builders. This kind has no overload here for the reverse
        /// direction.
        /// </summary>
        public static NodeBase<EducationalLevelTypeValueNode> Transform(NodeBase<EducationalLevelTypeValueNode> list, CustomListDataContract<EducationalLevelTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<EducationalLevelTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<EducationalLevelTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    // Each item is passed straight to the value node constructor, so the children
                    // keep the contract's item order.
                    list.AddChildNode(new EducationalLevelTypeValueNode(enumDc));
                }
            }
            return list;
        }

        #endregion
    }
}
