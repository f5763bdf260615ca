using AlneDex.Services.Community.Contracts.Users;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Users.Models
{
    public static partial class UsersModelsAdapter
    {
        #region EducationalLevelTypeValueNode
        /// <summary>
        /// Transform the tree of type 'EducationalLevelTypeValueNode' into a CustomListDataContract of the EducationalLevelTypeDataContract.
        /// </summary>
        /// <param name="node">The start node</param>
        /// <returns>Return a CustomListDataContract of the EducationalLevelTypeDataContract</returns>
        public static CustomListDataContract<EducationalLevelTypeDataContract> Transform(NodeBase<EducationalLevelTypeValueNode> node)
        {
            // With a null node or one without children, this freshly built list is returned. Items
            // is only assigned on the non-empty path below, and the more-entries flag keeps its
            // default.
            CustomListDataContract<EducationalLevelTypeDataContract> enumDcList
                        = new CustomListDataContract<EducationalLevelTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<EducationalLevelTypeDataContract>();
                enumDcList.Items = new CustomList<EducationalLevelTypeDataContract>();

				//for the preparation into a CustomList, you have to specify if the list has more entities or not into database
				enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (EducationalLevelTypeValueNode n in node.ChildNodes)
                {
                    // Child nodes without a value are skipped, so the list can hold fewer items
                    // than ChildNodesCount. For example, 5 children with one empty gives 4 items,
                    // while HasMoreEntities still reflects the node's flag.
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            // The inner data contract is taken out of the node's value wrapper,
                            // and items keep the order of the child nodes.
                            enumDcList.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
        #endregion
        #region UserAccessLoggingGetByUserCodeOrderParamValueNode
        /// <summary>
        /// Transform the CustomListDataContract of type 'UserAccessLoggingGetByUserCodeOrderParamDataContract' into 
        /// a NodeBase, suited for multiple levels of inheritance, of the UserAccessLoggingGetByUserCodeOrderParamValueNode values 
        /// </summary>
        /// <param name="list">Node into which is being stored the tree</param>
        /// <param name="enumDcList">The CustomListDataContract of the UserAccessLoggingGetByUserCodeOrderParamDataContract</param>
        /// <returns>Return a NodeBase, of the UserAccessLoggingGetByUserCodeOrderParamValueNode values</returns>
        public static NodeBase<UserAccessLoggingGetByUserCodeOrderParamValueNode> Transform(NodeBase<UserAccessLoggingGetByUserCodeOrderParamValueNode> list
                                , CustomListDataContract<UserAccessLoggingGetByUserCodeOrderParamDataContract> enumDcList)
        {
            // A null node is turned into an empty one, so the caller always gets a node back. If
            // the incoming list is null or empty, this node, or the caller's own, is returned
            // unchanged, with its flag and children left as they were.
            if (list == null)
            {
                list = new NodeBase<UserAccessLoggingGetByUserCodeOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When the incoming list has entries, the passed node is replaced by a new one
                // rather than added to, so any children already under it are not kept and the
                // caller must use the returned node.
                list = new NodeBase<UserAccessLoggingGetByUserCodeOrderParamValueNode>();

                // The paging flag is copied before the children are added, so the page can tell
                // whether the service held back further entries. For example, 20 items sent with
                // the flag set still show that more exist.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (UserAccessLoggingGetByUserCodeOrderParamDataContract n in enumDcList.Items)
                {
                    // Each data contract is wrapped in its own value node, keeping the order of
                    // the service list.
                    list.AddChildNode(new UserAccessLoggingGetByUserCodeOrderParamValueNode(n));
                }
            }
            return list;
        }

        /// <summary>
        /// Transform the tree of type 'UserAccessLoggingGetByUserCodeOrderParamValueNode' into a CustomListDataContract of the UserAccessLoggingGetByUserCodeOrderParamDataContract.
        /// </summary>
        /// <param name="node">The start node</param>
        /// <returns>Return a CustomListDataContract of the UserAccessLoggingGetByUserCodeOrderParamDataContract</returns>
        public static CustomListDataContract<UserAccessLoggingGetByUserCodeOrderParamDataContract> Transform(NodeBase<UserAccessLoggingGetByUserCodeOrderParamValueNode> node)
        {
            // A null or childless node returns this default list. Items and the more-entries flag
            // are only set in the branch below.
            CustomListDataContract<UserAccessLoggingGetByUserCodeOrderParamDataContract> enumDcList
                        = new CustomListDataContract<UserAccessLoggingGetByUserCodeOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<UserAccessLoggingGetByUserCodeOrderParamDataContract>();
                enumDcList.Items = new CustomList<UserAccessLoggingGetByUserCodeOrderParamDataContract>();

				//for the preparation into a CustomList, you have to specify if the list has more entities or not into database
				enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (UserAccessLoggingGetByUserCodeOrderParamValueNode n in node.ChildNodes)
                {
                    // Children without a value are left out, so the item count can be lower than
                    // the number of child nodes.
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            enumDcList.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
        #endregion
        #region GetUsersAccessByCompanyIdOrderParamValueNode
        /// <summary>
        /// Transform the CustomListDataContract of type 'GetUsersAccessByCompanyIdOrderParamDataContract' into 
        /// a NodeBase, suited for multiple levels of inheritance, of the GetUsersAccessByCompanyIdOrderParamValueNode values 
        /// </summary>
        /// <param name="list">Node into which is being stored the tree</param>
        /// <param name="enumDcList">The CustomListDataContract of the GetUsersAccessByCompanyIdOrderParamDataContract</param>
        /// <returns>Return a NodeBase, of the GetUsersAccessByCompanyIdOrderParamValueNode values</returns>
        public static NodeBase<GetUsersAccessByCompanyIdOrderParamValueNode> Transform(NodeBase<GetUsersAccessByCompanyIdOrderParamValueNode> list
                                , CustomListDataContract<GetUsersAccessByCompanyIdOrderParamDataContract> enumDcList)
        {
            // A null node becomes an empty one. With a null or empty list, the passed node comes
            // back untouched, children and flag included.
            if (list == null)
            {
                list = new NodeBase<GetUsersAccessByCompanyIdOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // As with the other sort-option lists, a non-empty input replaces the passed node
                // with a new one. Children the caller had already put under it are dropped, so
                // only the returned node holds the result.
                list = new NodeBase<GetUsersAccessByCompanyIdOrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (GetUsersAccessByCompanyIdOrderParamDataContract n in enumDcList.Items)
                {
                    // Each data contract becomes one child node, in the same order as the service
                    // list.
                    list.AddChildNode(new GetUsersAccessByCompanyIdOrderParamValueNode(n));
                }
            }
            return list;
        }

        /// <summary>
        /// Transform the tree of type 'GetUsersAccessByCompanyIdOrderParamValueNode' into a CustomListDataContract of the GetUsersAccessByCompanyIdOrderParamDataContract.
        /// </summary>
        /// <param name="node">The start node</param>
        /// <returns>Return a CustomListDataContract of the GetUsersAccessByCompanyIdOrderParamDataContract</returns>
        public static CustomListDataContract<GetUsersAccessByCompanyIdOrderParamDataContract> Transform(NodeBase<GetUsersAccessByCompanyIdOrderParamValueNode> node)
        {
            // A null or childless node returns this default list. Items and the more-entries flag
            // are only set in the branch below.
            CustomListDataContract<GetUsersAccessByCompanyIdOrderParamDataContract> enumDcList
                        = new CustomListDataContract<GetUsersAccessByCompanyIdOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<GetUsersAccessByCompanyIdOrderParamDataContract>();
                enumDcList.Items = new CustomList<GetUsersAccessByCompanyIdOrderParamDataContract>();

				//for the preparation into a CustomList, you have to specify if the list has more entities or not into database
				enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (GetUsersAccessByCompanyIdOrderParamValueNode n in node.ChildNodes)
                {
                    // Children without a value are left out, so the item count can be lower than
                    // the number of child nodes.
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            enumDcList.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
        #endregion
        #region IDCardTypeValueNode
        /// <summary>
        /// Transform the CustomListDataContract of type 'IDCardTypeDataContract' into 
        /// a NodeBase, suited for multiple levels of inheritance, of the IDCardTypeValueNode values 
        /// </summary>
        /// <param name="list">Node into which is being stored the tree</param>
        /// <param name="enumDcList">The CustomListDataContract of the IDCardTypeDataContract</param>
        /// <returns>Return a NodeBase, of the IDCardTypeValueNode values</returns>
        public static NodeBase<IDCardTypeValueNode> Transform(NodeBase<IDCardTypeValueNode> list
                                , CustomListDataContract<IDCardTypeDataContract> enumDcList)
        {
            // A null node becomes an empty one. With a null or empty list, the passed node is
            // returned as it came in.
            if (list == null)
            {
                list = new NodeBase<IDCardTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty input replaces the passed node here too. Existing children are not
                // merged, and the caller must take the returned node.
                list = new NodeBase<IDCardTypeValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (IDCardTypeDataContract n in enumDcList.Items)
                {
                    // Each data contract becomes one child node, in the same order as the service
                    // list.
                    list.AddChildNode(new IDCardTypeValueNode(n));
                }
            }
            return list;
        }

        /// <summary>
        /// Transform the tree of type 'IDCardTypeValueNode' into a CustomListDataContract of the IDCardTypeDataContract.
        /// </summary>
        /// <param name="node">The start node</param>
        /// <returns>Return a CustomListDataContract of the IDCardTypeDataContract</returns>
        public static CustomListDataContract<IDCardTypeDataContract> Transform(NodeBase<IDCardTypeValueNode> node)
        {
            // A null or childless node returns this default list. Items and the more-entries flag
            // are only set in the branch below.
            CustomListDataContract<IDCardTypeDataContract> enumDcList
                        = new CustomListDataContract<IDCardTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<IDCardTypeDataContract>();
                enumDcList.Items = new CustomList<IDCardTypeDataContract>();

				//for the preparation into a CustomList, you have to specify if the list has more entities or not into database
				enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (IDCardTypeValueNode n in node.ChildNodes)
                {
                    // Children without a value are left out, so the item count can be lower than
                    // the number of child nodes.
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            enumDcList.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
        #endregion
        #region GetUsersByCompanyIdOrderParamValueNode
        /// <summary>
        /// Transform the CustomListDataContract of type 'GetUsersByCompanyIdOrderParamDataContract' into 
        /// a NodeBase, suited for multiple levels of inheritance, of the GetUsersByCompanyIdOrderParamValueNode values 
        /// </summary>
        /// <param name="list">Node into which is being stored the tree</param>
        /// <param name="enumDcList">The CustomListDataContract of the GetUsersByCompanyIdOrderParamDataContract</param>
        /// <returns>Return a NodeBase, of the GetUsersByCompanyIdOrderParamValueNode values</returns>
        public static NodeBase<GetUsersByCompanyIdOrderParamValueNode> Transform(NodeBase<GetUsersByCompanyIdOrderParamValueNode> list
                                , CustomListDataContract<GetUsersByCompanyIdOrderParamDataContract> enumDcList)
        {
            // A null node becomes an empty one. With a null or empty list, the passed node is
            // returned as it came in.
            if (list == null)
            {
                list = new NodeBase<GetUsersByCompanyIdOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty input yields a new node in place of the passed one. Earlier children
                // are discarded, so callers must keep the returned reference.
                list = new NodeBase<GetUsersByCompanyIdOrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (GetUsersByCompanyIdOrderParamDataContract n in enumDcList.Items)
                {
                    // Each data contract becomes one child node, in the same order as the service
                    // list.
                    list.AddChildNode(new GetUsersByCompanyIdOrderParamValueNode(n));
                }
            }
            return list;
        }

        /// <summary>
        /// Transform the tree of type 'GetUsersByCompanyIdOrderParamValueNode' into a CustomListDataContract of the GetUsersByCompanyIdOrderParamDataContract.
        /// </summary>
        /// <param name="node">The start node</param>
        /// <returns>Return a CustomListDataContract of the GetUsersByCompanyIdOrderParamDataContract</returns>
        public static CustomListDataContract<GetUsersByCompanyIdOrderParamDataContract> Transform(NodeBase<GetUsersByCompanyIdOrderParamValueNode> node)
        {
            // A null or childless node returns this default list. Items and the more-entries flag
            // are only set in the branch below.
            CustomListDataContract<GetUsersByCompanyIdOrderParamDataContract> enumDcList
                        = new CustomListDataContract<GetUsersByCompanyIdOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<GetUsersByCompanyIdOrderParamDataContract>();
                enumDcList.Items = new CustomList<GetUsersByCompanyIdOrderParamDataContract>();

				//for the preparation into a CustomList, you have to specify if the list has more entities or not into database
				enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (GetUsersByCompanyIdOrderParamValueNode n in node.ChildNodes)
                {
                    // Children without a value are left out, so the item count can be lower than
                    // the number of child nodes.
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            enumDcList.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
        #endregion
        #region UserAccessGetByUserIdOrderParamValueNode
        /// <summary>
        /// Transform the CustomListDataContract of type 'UserAccessGetByUserIdOrderParamDataContract' into 
        /// a NodeBase, suited for multiple levels of inheritance, of the UserAccessGetByUserIdOrderParamValueNode values 
        /// </summary>
        /// <param name="list">Node into which is being stored the tree</param>
        /// <param name="enumDcList">The CustomListDataContract of the UserAccessGetByUserIdOrderParamDataContract</param>
        /// <returns>Return a NodeBase, of the UserAccessGetByUserIdOrderParamValueNode values</returns>
        public static NodeBase<UserAccessGetByUserIdOrderParamValueNode> Transform(NodeBase<UserAccessGetByUserIdOrderParamValueNode> list
                                , CustomListDataContract<UserAccessGetByUserIdOrderParamDataContract> enumDcList)
        {
            // A null node becomes an empty one. With a null or empty list, the passed node is
            // returned as it came in.
            if (list == null)
            {
                list = new NodeBase<UserAccessGetByUserIdOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty input gives a new node instead of the passed one. Anything the
                // caller had added before is not carried over.
                list = new NodeBase<UserAccessGetByUserIdOrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (UserAccessGetByUserIdOrderParamDataContract n in enumDcList.Items)
                {
                    // Each data contract becomes one child node, in the same order as the service
                    // list.
                    list.AddChildNode(new UserAccessGetByUserIdOrderParamValueNode(n));
                }
            }
            return list;
        }

        /// <summary>
        /// Transform the tree of type 'UserAccessGetByUserIdOrderParamValueNode' into a CustomListDataContract of the UserAccessGetByUserIdOrderParamDataContract.
        /// </summary>
        /// <param name="node">The start node</param>
        /// <returns>Return a CustomListDataContract of the UserAccessGetByUserIdOrderParamDataContract</returns>
        public static CustomListDataContract<UserAccessGetByUserIdOrderParamDataContract> Transform(NodeBase<UserAccessGetByUserIdOrderParamValueNode> node)
        {
            // A null or childless node returns this default list. Items and the more-entries flag
            // are only set in the branch below.
            CustomListDataContract<UserAccessGetByUserIdOrderParamDataContract> enumDcList
                        = new CustomListDataContract<UserAccessGetByUserIdOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<UserAccessGetByUserIdOrderParamDataContract>();
                enumDcList.Items = new CustomList<UserAccessGetByUserIdOrderParamDataContract>();

				//for the preparation into a CustomList, you have to specify if the list has more entities or not into database
				enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (UserAccessGetByUserIdOrderParamValueNode n in node.ChildNodes)
                {
                    // Children without a value are left out, so the item count can be lower than
                    // the number of child nodes.
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            enumDcList.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
        #endregion
        #region UserSearchByNameOrderParamValueNode
        /// <summary>
        /// Transform the CustomListDataContract of type 'UserSearchByNameOrderParamDataContract' into 
        /// a NodeBase, suited for multiple levels of inheritance, of the UserSearchByNameOrderParamValueNode values 
        /// </summary>
        /// <param name="list">Node into which is being stored the tree</param>
        /// <param name="enumDcList">The CustomListDataContract of the UserSearchByNameOrderParamDataContract</param>
        /// <returns>Return a NodeBase, of the UserSearchByNameOrderParamValueNode values</returns>
        public static NodeBase<UserSearchByNameOrderParamValueNode> Transform(NodeBase<UserSearchByNameOrderParamValueNode> list
                                , CustomListDataContract<UserSearchByNameOrderParamDataContract> enumDcList)
        {
            // A null node becomes an empty one. With a null or empty list, the passed node is
            // returned as it came in.
            if (list == null)
            {
                list = new NodeBase<UserSearchByNameOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A non-empty input replaces the passed node with a new one, so its previous
                // children are not kept.
                list = new NodeBase<UserSearchByNameOrderParamValueNode>();

                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (UserSearchByNameOrderParamDataContract n in enumDcList.Items)
                {
                    // Each data contract becomes one child node, in the same order as the service
                    // list.
                    list.AddChildNode(new UserSearchByNameOrderParamValueNode(n));
                }
            }
            return list;
        }

        /// <summary>
        /// Transform the tree of type 'UserSearchByNameOrderParamValueNode' into a CustomListDataContract of the UserSearchByNameOrderParamDataContract.
        /// </summary>
        /// <param name="node">The start node</param>
        /// <returns>Return a CustomListDataContract of the UserSearchByNameOrderParamDataContract</returns>
        public static CustomListDataContract<UserSearchByNameOrderParamDataContract> Transform(NodeBase<UserSearchByNameOrderParamValueNode> node)
        {
            // A null or childless node returns this default list. Items and the more-entries flag
            // are only set in the branch below.
            CustomListDataContract<UserSearchByNameOrderParamDataContract> enumDcList
                        = new CustomListDataContract<UserSearchByNameOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<UserSearchByNameOrderParamDataContract>();
                enumDcList.Items = new CustomList<UserSearchByNameOrderParamDataContract>();

				//for the preparation into a CustomList, you have to specify if the list has more entities or not into database
				enumDcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (UserSearchByNameOrderParamValueNode n in node.ChildNodes)
                {
                    // Children without a value are left out, so the item count can be lower than
                    // the number of child nodes.
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            enumDcList.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
        #endregion
    }
}
