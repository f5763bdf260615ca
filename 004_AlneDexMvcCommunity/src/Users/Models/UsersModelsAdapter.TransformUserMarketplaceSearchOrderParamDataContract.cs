using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// 
    /// <summary>
    /// 
    ///             Adapter designed to transform according DataContracts or Transformation Data contracts into a data type
    ///             suitable for displaying in the GUI and back
    ///             
    /// </summary>
    ///     
    static public partial class UsersModelsAdapter
    {
        #region Transform(...) : NodeBase<UserMarketplaceSearchOrderParamValueNode>
        /// 
        /// <summary>
        /// 
        ///     Transforms from an array of UserMarketplaceSearchOrderParamDataContract
        ///     to an instance of NodeBase of UserMarketplaceSearchOrderParamValueNode nodes
        ///     
        /// </summary>
        /// <param name="list">List To Be Transformed</param>
        /// <param name="enumDcList">List containing the search Result</param>
        /// <returns>Returns a nodebase containing the search results</returns>
        public static NodeBase<UserMarketplaceSearchOrderParamValueNode> Transform(NodeBase<UserMarketplaceSearchOrderParamValueNode> list, CustomListDataContract<UserMarketplaceSearchOrderParamDataContract> enumDcList)
        {
            // A null list is never returned; the caller always gets a node it can bind, even when
            // the service sent nothing.
            if (list == null)
            {
                list = new NodeBase<UserMarketplaceSearchOrderParamValueNode>();
            }

            // Only a non-null list with at least one entry replaces the result. With a null or
            // empty service list, the node passed in (or the new empty one) comes back unchanged,
            // so whatever it already held stays visible.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A fresh node is built here, so the node passed in is not filled. Its children
                // and flags are dropped, and the caller must use the returned node rather than the
                // one it passed.
                list = new NodeBase<UserMarketplaceSearchOrderParamValueNode>();
                // The paging flag is carried over so the interface can tell that the service holds
                // more entries than the ones shown.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Children are added in the order of Items, so the service's ordering is what the
                // interface shows. Duplicates are kept as separate nodes.
                foreach (UserMarketplaceSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new UserMarketplaceSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }
        #endregion Transform(...)
        
        #region Transform(...) : CustomListDataContract<UserMarketplaceSearchOrderParamDataContract>
        /// 
        /// <summary>
        /// 
        ///     Transforms from a NodeBase of UserMarketplaceSearchOrderParamValueNode nodes
        ///     to an array of UserMarketplaceSearchOrderParamDataContract
        ///     
        /// </summary>
        /// <param name="node">NodeBase To Be Transformed</param>
        /// <returns>Returns a list of UserMarketplaceSearchOrderParamDataContract</returns>
        public static CustomListDataContract<UserMarketplaceSearchOrderParamDataContract> Transform(NodeBase<UserMarketplaceSearchOrderParamValueNode> node)
        {
            // A null or childless node still yields a non-null list. Items is only set by this
            // method when there are children, so on empty input it is whatever the constructor
            // leaves.
            CustomListDataContract<UserMarketplaceSearchOrderParamDataContract> result = new CustomListDataContract<UserMarketplaceSearchOrderParamDataContract>();

            // Children are required as well as a node. A node that only carries the paging flag
            // yields the default list, and that flag is not copied.
            if (node != null && node.ChildNodesCount > 0)
            {
                // Items is created explicitly because the loop below adds to it.
                result = new CustomListDataContract<UserMarketplaceSearchOrderParamDataContract>();
                result.Items = new CustomList<UserMarketplaceSearchOrderParamDataContract>();
                // The paging flag goes back to the service list, so a round trip keeps it, except
                // when the node has no children.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (UserMarketplaceSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Children without a value are skipped, so the list can be shorter than
                    // ChildNodesCount. For example, three children of which one has no value give
                    // two items.
                    if (childNode.HasValue && childNode.Value != null)
                    {
                        // The contract held by the node is added, and child order is kept.
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion Transform(...)

        #region Transform(...) : NodeBase<UserAccessGetByUserCodeOrderParamValueNode>
        /// 
        /// <summary>
        /// 
        ///     Transforms from an array of UserAccessGetByUserCodeOrderParamDataContract
        ///     to an instance of NodeBase of UserAccessGetByUserCodeOrderParamValueNode nodes
        ///     
        /// </summary>
        /// <param name="list">List To Be Transformed</param>
        /// <param name="enumDcList">List containing the search Result</param>
        /// <returns>Returns a nodebase containing the search results</returns>
        public static NodeBase<UserAccessGetByUserCodeOrderParamValueNode> Transform(NodeBase<UserAccessGetByUserCodeOrderParamValueNode> list, CustomListDataContract<UserAccessGetByUserCodeOrderParamDataContract> enumDcList)
        {
            // A null list is never returned; the caller always gets a node it can bind.
            if (list == null)
            {
                list = new NodeBase<UserAccessGetByUserCodeOrderParamValueNode>();
            }

            // With a null or empty service list, the node passed in comes back as it was.
            // Otherwise it is replaced.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node passed in is not filled; a new node is returned, and the old node's
                // children are dropped.
                list = new NodeBase<UserAccessGetByUserCodeOrderParamValueNode>();
                // The paging flag is kept so the interface knows more entries exist on the
                // service.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (UserAccessGetByUserCodeOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new UserAccessGetByUserCodeOrderParamValueNode(dc));
                }
            }

            return list;
        }
        #endregion Transform(...)
        
        #region Transform(...) : CustomListDataContract<UserAccessGetByUserCodeOrderParamDataContract>
        /// 
        /// <summary>
        /// 
        ///     Transforms from a NodeBase of UserAccessGetByUserCodeOrderParamValueNode nodes
        ///     to an array of UserAccessGetByUserCodeOrderParamDataContract
        ///     
        /// </summary>
        /// <param name="node">NodeBase To Be Transformed</param>
        /// <returns>Returns a list of UserAccessGetByUserCodeOrderParamDataContract</returns>
        public static CustomListDataContract<UserAccessGetByUserCodeOrderParamDataContract> Transform(NodeBase<UserAccessGetByUserCodeOrderParamValueNode> node)
        {
            // A null or childless node gives a non-null list without the paging flag.
            CustomListDataContract<UserAccessGetByUserCodeOrderParamDataContract> result = new CustomListDataContract<UserAccessGetByUserCodeOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<UserAccessGetByUserCodeOrderParamDataContract>();
                result.Items = new CustomList<UserAccessGetByUserCodeOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (UserAccessGetByUserCodeOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Children without a value are skipped, so the item count can be lower than
                    // the child count.
                    if (childNode.HasValue && childNode.Value != null)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion Transform(...)

        #region Transform(...) : NodeBase<GetActiveUsersByCompanyCodeOrderParamValueNode>
        /// 
        /// <summary>
        /// 
        ///     Transforms from an array of GetActiveUsersByCompanyCodeOrderParamDataContract
        ///     to an instance of NodeBase of GetActiveUsersByCompanyCodeOrderParamValueNode nodes
        ///     
        /// </summary>
        /// <param name="list">List To Be Transformed</param>
        /// <param name="enumDcList">List containing the search Result</param>
        /// <returns>Returns a nodebase containing the search results</returns>
        public static NodeBase<GetActiveUsersByCompanyCodeOrderParamValueNode> Transform(NodeBase<GetActiveUsersByCompanyCodeOrderParamValueNode> list, CustomListDataContract<GetActiveUsersByCompanyCodeOrderParamDataContract> enumDcList)
        {
            // A null list is never returned, even when the service sent nothing.
            if (list == null)
            {
                list = new NodeBase<GetActiveUsersByCompanyCodeOrderParamValueNode>();
            }

            // An empty or null service list leaves the node passed in as it is. A non-empty one
            // replaces it.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The returned node is new, so callers must use the return value rather than the
                // node they passed.
                list = new NodeBase<GetActiveUsersByCompanyCodeOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (GetActiveUsersByCompanyCodeOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new GetActiveUsersByCompanyCodeOrderParamValueNode(dc));
                }
            }

            return list;
        }
        #endregion Transform(...)
        
        #region Transform(...) : CustomListDataContract<GetActiveUsersByCompanyCodeOrderParamDataContract>
        /// 
        /// <summary>
        /// 
        ///     Transforms from a NodeBase of GetActiveUsersByCompanyCodeOrderParamValueNode nodes
        ///     to an array of GetActiveUsersByCompanyCodeOrderParamDataContract
        ///     
        /// </summary>
        /// <param name="node">NodeBase To Be Transformed</param>
        /// <returns>Returns a list of GetActiveUsersByCompanyCodeOrderParamDataContract</returns>
        public static CustomListDataContract<GetActiveUsersByCompanyCodeOrderParamDataContract> Transform(NodeBase<GetActiveUsersByCompanyCodeOrderParamValueNode> node)
        {
            // Empty or null input gives a non-null list with no paging flag copied.
            CustomListDataContract<GetActiveUsersByCompanyCodeOrderParamDataContract> result = new CustomListDataContract<GetActiveUsersByCompanyCodeOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<GetActiveUsersByCompanyCodeOrderParamDataContract>();
                result.Items = new CustomList<GetActiveUsersByCompanyCodeOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (GetActiveUsersByCompanyCodeOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Valueless children are dropped, not sent as nulls.
                    if (childNode.HasValue && childNode.Value != null)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion Transform(...)

        #region Transform(...) : NodeBase<UserBlockReasonValueNode>
        /// 
        /// <summary>
        /// 
        ///     Transforms from an array of UserBlockReasonDataContract
        ///     to an instance of NodeBase of UserBlockReasonValueNode nodes
        ///     
        /// </summary>
        /// <param name="list">List To Be Transformed</param>
        /// <param name="enumDcList">List containing the search Result</param>
        /// <returns>Returns a nodebase containing the search results</returns>
        public static NodeBase<UserBlockReasonValueNode> Transform(NodeBase<UserBlockReasonValueNode> list, CustomListDataContract<UserBlockReasonDataContract> enumDcList)
        {
            // A null list is never returned, so the block reason choices always bind.
            if (list == null)
            {
                list = new NodeBase<UserBlockReasonValueNode>();
            }

            // The node passed in survives only when the service list is null or empty.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node replaces the one passed in, and its earlier children are discarded.
                list = new NodeBase<UserBlockReasonValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (UserBlockReasonDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new UserBlockReasonValueNode(dc));
                }
            }

            return list;
        }
        #endregion Transform(...)
        
        #region Transform(...) : CustomListDataContract<UserBlockReasonDataContract>
        /// 
        /// <summary>
        /// 
        ///     Transforms from a NodeBase of UserBlockReasonValueNode nodes
        ///     to an array of UserBlockReasonDataContract
        ///     
        /// </summary>
        /// <param name="node">NodeBase To Be Transformed</param>
        /// <returns>Returns a list of UserBlockReasonDataContract</returns>
        public static CustomListDataContract<UserBlockReasonDataContract> Transform(NodeBase<UserBlockReasonValueNode> node)
        {
            // A null or childless node still yields a non-null list.
            CustomListDataContract<UserBlockReasonDataContract> result = new CustomListDataContract<UserBlockReasonDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<UserBlockReasonDataContract>();
                result.Items = new CustomList<UserBlockReasonDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (UserBlockReasonValueNode childNode in node.ChildNodes)
                {
                    // Valueless children are skipped, so fewer reasons than nodes may be returned.
                    if (childNode.HasValue && childNode.Value != null)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion Transform(...)

        #region Transform(...) : NodeBase<CompanyUsersOrderParamValueNode>
        /// 
        /// <summary>
        /// 
        ///     Transforms from an array of CompanyUsersOrderParamDataContract
        ///     to an instance of NodeBase of CompanyUsersOrderParamValueNode nodes
        ///     
        /// </summary>
        /// <param name="list">List To Be Transformed</param>
        /// <param name="enumDcList">List containing the search Result</param>
        /// <returns>Returns a nodebase containing the search results</returns>
        public static NodeBase<CompanyUsersOrderParamValueNode> Transform(NodeBase<CompanyUsersOrderParamValueNode> list, CustomListDataContract<CompanyUsersOrderParamDataContract> enumDcList)
        {
            // A null list is never returned.
            if (list == null)
            {
                list = new NodeBase<CompanyUsersOrderParamValueNode>();
            }

            // Without service entries the node passed in is returned as it was.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node passed in is replaced, not filled.
                list = new NodeBase<CompanyUsersOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (CompanyUsersOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyUsersOrderParamValueNode(dc));
                }
            }

            return list;
        }
        #endregion Transform(...)
        
        #region Transform(...) : CustomListDataContract<CompanyUsersOrderParamDataContract>
        /// 
        /// <summary>
        /// 
        ///     Transforms from a NodeBase of CompanyUsersOrderParamValueNode nodes
        ///     to an array of CompanyUsersOrderParamDataContract
        ///     
        /// </summary>
        /// <param name="node">NodeBase To Be Transformed</param>
        /// <returns>Returns a list of CompanyUsersOrderParamDataContract</returns>
        public static CustomListDataContract<CompanyUsersOrderParamDataContract> Transform(NodeBase<CompanyUsersOrderParamValueNode> node)
        {
            // Empty or null input gives a non-null list.
            CustomListDataContract<CompanyUsersOrderParamDataContract> result = new CustomListDataContract<CompanyUsersOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CompanyUsersOrderParamDataContract>();
                result.Items = new CustomList<CompanyUsersOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (CompanyUsersOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Valueless children are skipped.
                    if (childNode.HasValue && childNode.Value != null)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion Transform(...)

        #region Transform(...) : NodeBase<LinkTypeValueNode>
        /// 
        /// <summary>
        /// 
        ///     Transforms from an array of LinkTypeDataContract
        ///     to an instance of NodeBase of LinkTypeValueNode nodes
        ///     
        /// </summary>
        /// <param name="list">List To Be Transformed</param>
        /// <param name="enumDcList">List containing the search Result</param>
        /// <returns>Returns a nodebase containing the search results</returns>
        public static NodeBase<LinkTypeValueNode> Transform(NodeBase<LinkTypeValueNode> list, CustomListDataContract<LinkTypeDataContract> enumDcList)
        {
            // A null list is never returned.
            if (list == null)
            {
                list = new NodeBase<LinkTypeValueNode>();
            }

            // Without service entries the node passed in is returned as it was.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node passed in is replaced, not filled; use the returned node.
                list = new NodeBase<LinkTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (LinkTypeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new LinkTypeValueNode(dc));
                }
            }

            return list;
        }
        #endregion Transform(...)
        
        #region Transform(...) : CustomListDataContract<LinkTypeDataContract>
        /// 
        /// <summary>
        /// 
        ///     Transforms from a NodeBase of LinkTypeValueNode nodes
        ///     to an array of LinkTypeDataContract
        ///     
        /// </summary>
        /// <param name="node">NodeBase To Be Transformed</param>
        /// <returns>Returns a list of LinkTypeDataContract</returns>
        public static CustomListDataContract<LinkTypeDataContract> Transform(NodeBase<LinkTypeValueNode> node)
        {
            // Empty or null input gives a non-null list.
            CustomListDataContract<LinkTypeDataContract> result = new CustomListDataContract<LinkTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<LinkTypeDataContract>();
                result.Items = new CustomList<LinkTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (LinkTypeValueNode childNode in node.ChildNodes)
                {
                    // Valueless children are skipped.
                    if (childNode.HasValue && childNode.Value != null)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion Transform(...)

        #region Transform(...) : NodeBase<TitlesValueNode>
        /// 
        /// <summary>
        /// 
        ///     Transforms from an array of TitlesDataContract
        ///     to an instance of NodeBase of TitlesValueNode nodes
        ///     
        /// </summary>
        /// <param name="list">List To Be Transformed</param>
        /// <param name="enumDcList">List containing the search Result</param>
        /// <returns>Returns a nodebase containing the search results</returns>
        public static NodeBase<TitlesValueNode> Transform(NodeBase<TitlesValueNode> list, CustomListDataContract<TitlesDataContract> enumDcList)
        {
            // A null list is never returned.
            if (list == null)
            {
                list = new NodeBase<TitlesValueNode>();
            }

            // Without service entries the node passed in is returned as it was.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node passed in is replaced, not filled; use the returned node.
                list = new NodeBase<TitlesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (TitlesDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new TitlesValueNode(dc));
                }
            }

            return list;
        }
        #endregion Transform(...)
        
        #region Transform(...) : CustomListDataContract<TitlesDataContract>
        /// 
        /// <summary>
        /// 
        ///     Transforms from a NodeBase of TitlesValueNode nodes
        ///     to an array of TitlesDataContract
        ///     
        /// </summary>
        /// <param name="node">NodeBase To Be Transformed</param>
        /// <returns>Returns a list of TitlesDataContract</returns>
        public static CustomListDataContract<TitlesDataContract> Transform(NodeBase<TitlesValueNode> node)
        {
            // Empty or null input gives a non-null list.
            CustomListDataContract<TitlesDataContract> result = new CustomListDataContract<TitlesDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<TitlesDataContract>();
                result.Items = new CustomList<TitlesDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (TitlesValueNode childNode in node.ChildNodes)
                {
                    // Valueless children are skipped.
                    if (childNode.HasValue && childNode.Value != null)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion Transform(...)

        #region Transform(...) : NodeBase<SocialStratumTypeValueNode>
        /// 
        /// <summary>
        /// 
        ///     Transforms from an array of SocialStratumTypeDataContract
        ///     to an instance of NodeBase of SocialStratumTypeValueNode nodes
        ///     
        /// </summary>
        /// <param name="list">List To Be Transformed</param>
        /// <param name="enumDcList">List containing the search Result</param>
        /// <returns>Returns a nodebase containing the search results</returns>
        public static NodeBase<SocialStratumTypeValueNode> Transform(NodeBase<SocialStratumTypeValueNode> list, CustomListDataContract<SocialStratumTypeDataContract> enumDcList)
        {
            // A null list is never returned.
            if (list == null)
            {
                list = new NodeBase<SocialStratumTypeValueNode>();
            }

            // Without service entries the node passed in is returned as it was.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node passed in is replaced, not filled; use the returned node.
                list = new NodeBase<SocialStratumTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (SocialStratumTypeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new SocialStratumTypeValueNode(dc));
                }
            }

            return list;
        }
        #endregion Transform(...)
        
        #region Transform(...) : CustomListDataContract<SocialStratumTypeDataContract>
        /// 
        /// <summary>
        /// 
        ///     Transforms from a NodeBase of SocialStratumTypeValueNode nodes
        ///     to an array of SocialStratumTypeDataContract
        ///     
        /// </summary>
        /// <param name="node">NodeBase To Be Transformed</param>
        /// <returns>Returns a list of SocialStratumTypeDataContract</returns>
        public static CustomListDataContract<SocialStratumTypeDataContract> Transform(NodeBase<SocialStratumTypeValueNode> node)
        {
            // Empty or null input gives a non-null list.
            CustomListDataContract<SocialStratumTypeDataContract> result = new CustomListDataContract<SocialStratumTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<SocialStratumTypeDataContract>();
                result.Items = new CustomList<SocialStratumTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (SocialStratumTypeValueNode childNode in node.ChildNodes)
                {
                    // Valueless children are skipped.
                    if (childNode.HasValue && childNode.Value != null)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion Transform(...)

        #region Transform(...) : NodeBase<AdminIpsSearchOrderParamValueNode>
        /// 
        /// <summary>
        /// 
        ///     Transforms from an array of AdminIpsSearchOrderParamDataContract
        ///     to an instance of NodeBase of AdminIpsSearchOrderParamValueNode nodes
        ///     
        /// </summary>
        /// <param name="list">List To Be Transformed</param>
        /// <param name="enumDcList">List containing the search Result</param>
        /// <returns>Returns a nodebase containing the search results</returns>
        public static NodeBase<AdminIpsSearchOrderParamValueNode> Transform(NodeBase<AdminIpsSearchOrderParamValueNode> list, CustomListDataContract<AdminIpsSearchOrderParamDataContract> enumDcList)
        {
            // A null list is never returned.
            if (list == null)
            {
                list = new NodeBase<AdminIpsSearchOrderParamValueNode>();
            }

            // Without service entries the node passed in is returned as it was.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node passed in is replaced, not filled; use the returned node.
                list = new NodeBase<AdminIpsSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AdminIpsSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new AdminIpsSearchOrderParamValueNode(dc));
                }
            }

            return list;
        }
        #endregion Transform(...)
        
        #region Transform(...) : CustomListDataContract<AdminIpsSearchOrderParamDataContract>
        /// 
        /// <summary>
        /// 
        ///     Transforms from a NodeBase of AdminIpsSearchOrderParamValueNode nodes
        ///     to an array of AdminIpsSearchOrderParamDataContract
        ///     
        /// </summary>
        /// <param name="node">NodeBase To Be Transformed</param>
        /// <returns>Returns a list of AdminIpsSearchOrderParamDataContract</returns>
        public static CustomListDataContract<AdminIpsSearchOrderParamDataContract> Transform(NodeBase<AdminIpsSearchOrderParamValueNode> node)
        {
            // Empty or null input gives a non-null list.
            CustomListDataContract<AdminIpsSearchOrderParamDataContract> result = new CustomListDataContract<AdminIpsSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AdminIpsSearchOrderParamDataContract>();
                result.Items = new CustomList<AdminIpsSearchOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (AdminIpsSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Valueless children are skipped.
                    if (childNode.HasValue && childNode.Value != null)
                    {
                        result.Items.Add(childNode.Value.Value);
                    }
                }
            }

            return result;
        }
		#endregion Transform(...)

        #region Transform(...) : NodeBase<BlockingPeriodValueNode>
        /// 
        /// <summary>
        /// 
        ///     Transforms from an array of BlockingPeriodDataContract
        ///     to an instance of NodeBase of BlockingPeriodValueNode nodes
        ///     
        /// </summary>
        /// <param name="list">List To Be Transformed</param>
        /// <param name="enumDcList">List containing the search Result</param>
        /// <returns>Returns a nodebase containing the search results</returns>
        public static NodeBase<BlockingPeriodValueNode> Transform(NodeBase<BlockingPeriodValueNode> list, CustomListDataContract<BlockingPeriodDataContract> enumDcList)
        {
            // A null list is never returned.
            if (list == null)
            {
                list = new NodeBase<BlockingPeriodValueNode>();
            }

            // Without service entries the node passed in is returned as it was.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node passed in is replaced, not filled; use the returned node.
                list = new NodeBase<BlockingPeriodValueNode>();
                // The paging flag is kept so the interface knows more blocking periods exist on
                // the service.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (BlockingPeriodDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new BlockingPeriodValueNode(dc));
                }
            }

            return list;
        }
        #endregion Transform(...)
    }
}
