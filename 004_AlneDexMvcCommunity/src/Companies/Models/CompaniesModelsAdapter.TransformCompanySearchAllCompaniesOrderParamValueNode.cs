#pragma warning disable
namespace AlneDex.Mvc.Community.Companies.Models
{
    #region [using]

    using AlneDex.Services.Community.Contracts.Companies;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    
    #endregion

    /// <summary>
    /// CompaniesModelsAdapter container
    /// </summary>
    public static partial class CompaniesModelsAdapter
    {
        #region [CompanySearchAllCompaniesOrderParamDataContract]

        /// <summary>
        /// Transform node to object UI
        /// </summary>
        /// <param name="node">node input</param>
        /// <returns>object UI</returns>
        public static CustomListDataContract<CompanySearchAllCompaniesOrderParamDataContract> Transform(NodeBase<CompanySearchAllCompaniesOrderParamValueNode> node)
        {
            // Starts as an empty contract so that a null or childless node still yields a non-null
            // result; in that case Items and HasMoreEntities keep whatever the constructor sets,
            // because both are assigned only inside the branch below.
            CustomListDataContract<CompanySearchAllCompaniesOrderParamDataContract> result = new CustomListDataContract<CompanySearchAllCompaniesOrderParamDataContract>();
            // Both checks must hold before anything is read. With node null, or with
            // ChildNodesCount at 0, the loop is skipped and the empty contract above is returned.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CompanySearchAllCompaniesOrderParamDataContract>();
                result.Items = new CustomList<CompanySearchAllCompaniesOrderParamDataContract>();
                // The paging flag is copied before any filtering. A node with two valueless
                // children and HasMoreChildNodes true therefore gives zero items but
                // HasMoreEntities true.
                result.HasMoreEntities = node.HasMoreChildNodes;

                // Children are visited in the node's own order, and Items keeps that order for the
                // children that pass the check below.
                foreach (CompanySearchAllCompaniesOrderParamValueNode row in node.ChildNodes)
                {
                    // A child is kept only when both the child and its wrapped value report a
                    // value, so the explicit cast below runs only on present values. Example:
                    // children A (value), B (no value) and C (value) give Items A, C.
                    if (row.HasValue && row.Value.HasValue)
                    {
                        // The cast turns the stored value into the contract type that the list
                        // holds.
                        result.Items.Add((CompanySearchAllCompaniesOrderParamDataContract)row.Value);
                    }
                }
            }

            // The caller gets the copied paging flag and the filtered items, or the empty
            // fallback.
            return result;
        }

        #endregion
        
        #region [AlneDex.Services.Community.Contracts.Companies.CompanyRegistryFieldDataTypeDataContract]

        /// <summary>
        /// Transform object UI to node
        /// </summary>
        /// <param name="list">list input</param>
        /// <param name="enumDcList">enumDcList input</param>
        /// <returns>node object</returns>
        public static NodeBase<CompanyRegistryFieldDataTypeValueNode> Transform(NodeBase<CompanyRegistryFieldDataTypeValueNode> list, CustomListDataContract<CompanyRegistryFieldDataTypeDataContract> enumDcList)
        {
            // Ensures there is a node to return when the caller passes none, so this method never
            // returns null. A null list with a null or empty enumDcList gives a new empty node.
            if (list==null)
            {
                list = new NodeBase<CompanyRegistryFieldDataTypeValueNode>();
            }

            // Only a non-null enumDcList with Count above zero is converted. Otherwise the list
            // argument, or the node created above, is returned as it came, so an empty enumDcList
            // leaves a supplied node untouched.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyRegistryFieldDataTypeValueNode>();
                // Carries the paging flag across. The node-to-list overload below copies it back,
                // so the flag survives a round trip.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // The guard tests Count, but the loop walks Items, so both must describe the same
                // entries. Each item becomes one child in order, with no filtering, so three items
                // give three child nodes.
                foreach (CompanyRegistryFieldDataTypeDataContract row in enumDcList.Items)
                {
                    // Each contract value is wrapped in a new value node, which is the form the
                    // node-to-list overloads read through HasValue and Value.
                    list.AddChildNode(new CompanyRegistryFieldDataTypeValueNode(row));
                }
            }

            // When enumDcList had items, this node holds exactly those items; otherwise it is the
            // caller's node or the empty one made at the top.
            return list;
        }

        /// <summary>
        /// Transform node to object UI
        /// </summary>
        /// <param name="node">node input</param>
        /// <returns>object UI</returns>
        public static CustomListDataContract<CompanyRegistryFieldDataTypeDataContract> Transform(NodeBase<CompanyRegistryFieldDataTypeValueNode> node)
        {
            // Same shape as the order-parameter conversion at the top of the file. The empty
            // contract is the fallback for a null or childless node, and no null is ever returned.
            CustomListDataContract<CompanyRegistryFieldDataTypeDataContract> result = new CustomListDataContract<CompanyRegistryFieldDataTypeDataContract>();
            // Because the null test comes first, ChildNodesCount is read only on a real node.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CompanyRegistryFieldDataTypeDataContract>();
                result.Items = new CustomList<CompanyRegistryFieldDataTypeDataContract>();
                // Copied before the loop, so the flag does not depend on how many children have a
                // value.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (CompanyRegistryFieldDataTypeValueNode row in node.ChildNodes)
                {
                    // Children without a value are dropped silently. Of four children where only
                    // the second lacks a value, three items result, and they keep their order.
                    if (row.HasValue && row.Value.HasValue)
                    {
                        result.Items.Add((CompanyRegistryFieldDataTypeDataContract)row.Value);
                    }
                }
            }

            // Items here can be shorter than ChildNodesCount, but never longer.
            return result;
        }

        #endregion
		#region [AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigScopeDataContract]

        /// <summary>
        /// Transform object UI to node
        /// </summary>
        /// <param name="list">list input</param>
        /// <param name="enumDcList">enumDcList input</param>
        /// <returns>node object</returns>
        public static NodeBase<CompanyRegistryConfigScopeValueNode> Transform(NodeBase<CompanyRegistryConfigScopeValueNode> list, CustomListDataContract<CompanyRegistryConfigScopeDataContract> enumDcList)
        {
            // A null list is replaced by an empty node so the return value is always usable.
            if (list==null)
            {
                list = new NodeBase<CompanyRegistryConfigScopeValueNode>();
            }

            // An empty or null enumDcList is treated as nothing to convert, and the method returns
            // the node from the step above.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyRegistryConfigScopeValueNode>();
                // The paging flag of the list becomes the node's flag, which the matching
                // node-to-list overload reads back into HasMoreEntities.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Every item is added, including repeated values. A list of two equal entries
                // yields two child nodes.
                foreach (CompanyRegistryConfigScopeDataContract row in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyRegistryConfigScopeValueNode(row));
                }
            }

            // Either a new node built from enumDcList or the node the caller passed, never null.
            return list;
        }

        /// <summary>
        /// Transform node to object UI
        /// </summary>
        /// <param name="node">node input</param>
        /// <returns>object UI</returns>
        public static CustomListDataContract<CompanyRegistryConfigScopeDataContract> Transform(NodeBase<CompanyRegistryConfigScopeValueNode> node)
        {
            // The fallback result for missing input. Callers can test the item count instead of
            // checking for null.
            CustomListDataContract<CompanyRegistryConfigScopeDataContract> result = new CustomListDataContract<CompanyRegistryConfigScopeDataContract>();
            // A node with no children takes this fallback even if its HasMoreChildNodes is true,
            // so that flag is not carried over in the empty case.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CompanyRegistryConfigScopeDataContract>();
                result.Items = new CustomList<CompanyRegistryConfigScopeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;

                // Enumerates ChildNodes directly. The cast in the foreach header assumes each
                // child is of the value-node type for this contract.
                foreach (CompanyRegistryConfigScopeValueNode row in node.ChildNodes)
                {
                    // Skips children whose value is absent before the explicit cast is reached.
                    if (row.HasValue && row.Value.HasValue)
                    {
                        result.Items.Add((CompanyRegistryConfigScopeDataContract)row.Value);
                    }
                }
            }

            // The returned list preserves the order of the children it kept.
            return result;
        }

        #endregion
        
        #region [AlneDex.Services.Community.Contracts.Companies.PaymentMethodDataContract]

        /// <summary>
        /// Transform object UI to node
        /// </summary>
        /// <param name="list">list input</param>
        /// <param name="enumDcList">enumDcList input</param>
        /// <returns>node object</returns>
        public static NodeBase<PaymentMethodValueNode> Transform(NodeBase<PaymentMethodValueNode> list, CustomListDataContract<PaymentMethodDataContract> enumDcList)
        {
            // Guarantees a node object even when the caller provides null.
            if (list==null)
            {
                list = new NodeBase<PaymentMethodValueNode>();
            }

            // Conversion happens only when there is at least one item. With Count 0, a supplied
            // node comes back as it was passed.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PaymentMethodValueNode>();
                // Copies the more-available marker so that paging information reaches the tree
                // side.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Items are appended in list order, so the first contract item becomes the first
                // child node.
                foreach (PaymentMethodDataContract row in enumDcList.Items)
                {
                    list.AddChildNode(new PaymentMethodValueNode(row));
                }
            }

            // For a list of five payment method items this node has five children and the list's
            // has-more flag.
            return list;
        }

        /// <summary>
        /// Transform node to object UI
        /// </summary>
        /// <param name="node">node input</param>
        /// <returns>object UI</returns>
        public static CustomListDataContract<PaymentMethodDataContract> Transform(NodeBase<PaymentMethodValueNode> node)
        {
            // Starts from an empty contract so that a null node maps to an empty list rather than
            // null.
            CustomListDataContract<PaymentMethodDataContract> result = new CustomListDataContract<PaymentMethodDataContract>();
            // The branch runs only for a node with at least one child.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<PaymentMethodDataContract>();
                result.Items = new CustomList<PaymentMethodDataContract>();
                // The has-more marker of the node is carried to the list side before filtering.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (PaymentMethodValueNode row in node.ChildNodes)
                {
                    // Only present values are cast. Absent ones would otherwise reach the explicit
                    // conversion.
                    if (row.HasValue && row.Value.HasValue)
                    {
                        result.Items.Add((PaymentMethodDataContract)row.Value);
                    }
                }
            }

            // The result holds the present values in child order, plus the copied flag.
            return result;
        }

        #endregion
        
        #region [AlneDex.Services.Community.Contracts.Companies.CompanyGroupDetailChangeTypeDataContract]

        /// <summary>
        /// Transform object UI to node
        /// </summary>
        /// <param name="list">list input</param>
        /// <param name="enumDcList">enumDcList input</param>
        /// <returns>node object</returns>
        public static NodeBase<CompanyGroupDetailChangeTypeValueNode> Transform(NodeBase<CompanyGroupDetailChangeTypeValueNode> list, CustomListDataContract<CompanyGroupDetailChangeTypeDataContract> enumDcList)
        {
            // Never returns null. This substitute node is what comes back when enumDcList has
            // nothing to convert.
            if (list==null)
            {
                list = new NodeBase<CompanyGroupDetailChangeTypeValueNode>();
            }

            // Both a null and an empty enumDcList are treated alike and skip the conversion.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyGroupDetailChangeTypeValueNode>();
                // Keeps the paging flag in step with the list, so the reverse overload can restore
                // HasMoreEntities.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // One child per item, with no filtering. This is unlike the reverse direction,
                // which drops children without a value.
                foreach (CompanyGroupDetailChangeTypeDataContract row in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyGroupDetailChangeTypeValueNode(row));
                }
            }

            // Returns the filled node, or the fallback when enumDcList had no items.
            return list;
        }

        /// <summary>
        /// Transform node to object UI
        /// </summary>
        /// <param name="node">node input</param>
        /// <returns>object UI</returns>
        public static CustomListDataContract<CompanyGroupDetailChangeTypeDataContract> Transform(NodeBase<CompanyGroupDetailChangeTypeValueNode> node)
        {
            // The empty contract is the answer for a null or childless node.
            CustomListDataContract<CompanyGroupDetailChangeTypeDataContract> result = new CustomListDataContract<CompanyGroupDetailChangeTypeDataContract>();
            // The null check guards the read of ChildNodesCount.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CompanyGroupDetailChangeTypeDataContract>();
                result.Items = new CustomList<CompanyGroupDetailChangeTypeDataContract>();
                // The paging flag is taken from the node whether or not any child survives the
                // filter.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (CompanyGroupDetailChangeTypeValueNode row in node.ChildNodes)
                {
                    // Only children with a present value are turned into list items.
                    if (row.HasValue && row.Value.HasValue)
                    {
                        result.Items.Add((CompanyGroupDetailChangeTypeDataContract)row.Value);
                    }
                }
            }

            // The item count equals the number of children whose value was present.
            return result;
        }

        #endregion

        #region [AlneDex.Services.Community.Contracts.Companies.CompanyBusinessUnitsSearchOrderParamDataContract]

        /// <summary>
        /// Transform object UI to node
        /// </summary>
        /// <param name="list">list input</param>
        /// <param name="enumDcList">enumDcList input</param>
        /// <returns>node object</returns>
        public static NodeBase<CompanyBusinessUnitsSearchOrderParamValueNode> Transform(NodeBase<CompanyBusinessUnitsSearchOrderParamValueNode> list, CustomListDataContract<CompanyBusinessUnitsSearchOrderParamDataContract> enumDcList)
        {
            // A missing node is replaced so that callers can always use the return value.
            if (list==null)
            {
                list = new NodeBase<CompanyBusinessUnitsSearchOrderParamValueNode>();
            }

            // Conversion needs a non-null enumDcList with a positive Count. Any other input
            // returns the node from the step above.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyBusinessUnitsSearchOrderParamValueNode>();
                // The list's has-more marker becomes HasMoreChildNodes on the node.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Walks Items in order. Each order parameter entry becomes one child node, and the
                // sequence is kept.
                foreach (CompanyBusinessUnitsSearchOrderParamDataContract row in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyBusinessUnitsSearchOrderParamValueNode(row));
                }
            }

            // Holds every item of a non-empty enumDcList; otherwise it is the caller's node or a
            // new empty one.
            return list;
        }

        /// <summary>
        /// Transform node to object UI
        /// </summary>
        /// <param name="node">node input</param>
        /// <returns>object UI</returns>
        public static CustomListDataContract<CompanyBusinessUnitsSearchOrderParamDataContract> Transform(NodeBase<CompanyBusinessUnitsSearchOrderParamValueNode> node)
        {
            // The result is never null, so a null node gives an empty list.
            CustomListDataContract<CompanyBusinessUnitsSearchOrderParamDataContract> result = new CustomListDataContract<CompanyBusinessUnitsSearchOrderParamDataContract>();
            // Skips all work for a node without children.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CompanyBusinessUnitsSearchOrderParamDataContract>();
                result.Items = new CustomList<CompanyBusinessUnitsSearchOrderParamDataContract>();
                // The node's more-data flag is copied before the children are filtered.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (CompanyBusinessUnitsSearchOrderParamValueNode row in node.ChildNodes)
                {
                    // The explicit cast below needs a present value, so children without one are
                    // left out.
                    if (row.HasValue && row.Value.HasValue)
                    {
                        result.Items.Add((CompanyBusinessUnitsSearchOrderParamDataContract)row.Value);
                    }
                }
            }

            // The kept items appear in the same relative order as the children.
            return result;
        }

        #endregion
        #region [AlneDex.Services.Community.Contracts.Companies.GetCompaniesByVersionDateOrderParamDataContract]

        /// <summary>
        /// Transform object UI to node
        /// </summary>
        /// <param name="list">list input</param>
        /// <param name="enumDcList">enumDcList input</param>
        /// <returns>node object</returns>
        public static NodeBase<GetCompaniesByVersionDateOrderParamValueNode> Transform(NodeBase<GetCompaniesByVersionDateOrderParamValueNode> list, CustomListDataContract<GetCompaniesByVersionDateOrderParamDataContract> enumDcList)
        {
            // Supplies an empty node for a null argument so that the method never returns null.
            if (list==null)
            {
                list = new NodeBase<GetCompaniesByVersionDateOrderParamValueNode>();
            }

            // Only a list with entries is converted. An empty list returns the node from the step
            // above unchanged.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetCompaniesByVersionDateOrderParamValueNode>();
                // Transfers the paging state from the list to the node.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Each list entry yields one child in sequence. Two entries give two children,
                // with the first entry first.
                foreach (GetCompaniesByVersionDateOrderParamDataContract row in enumDcList.Items)
                {
                    list.AddChildNode(new GetCompaniesByVersionDateOrderParamValueNode(row));
                }
            }

            // Result of the conversion, or the fallback node when there was nothing to convert.
            return list;
        }

        /// <summary>
        /// Transform node to object UI
        /// </summary>
        /// <param name="node">node input</param>
        /// <returns>object UI</returns>
        public static CustomListDataContract<GetCompaniesByVersionDateOrderParamDataContract> Transform(NodeBase<GetCompaniesByVersionDateOrderParamValueNode> node)
        {
            // Empty contract used as the result when the node is null or has no children.
            CustomListDataContract<GetCompaniesByVersionDateOrderParamDataContract> result = new CustomListDataContract<GetCompaniesByVersionDateOrderParamDataContract>();
            // Guard order matters: node is checked for null before its child count is read.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<GetCompaniesByVersionDateOrderParamDataContract>();
                result.Items = new CustomList<GetCompaniesByVersionDateOrderParamDataContract>();
                // The flag from the node is copied even when no child ends up in Items.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (GetCompaniesByVersionDateOrderParamValueNode row in node.ChildNodes)
                {
                    // Drops children whose value is absent, which protects the explicit conversion
                    // below.
                    if (row.HasValue && row.Value.HasValue)
                    {
                        result.Items.Add((GetCompaniesByVersionDateOrderParamDataContract)row.Value);
                    }
                }
            }

            // Returns the filtered items together with the copied paging flag.
            return result;
        }

        #endregion
        
        #region [AlneDex.Services.Community.Contracts.Companies.CompanyTypeProfileSearchOrderParamDataContract]

        /// <summary>
        /// Transform object UI to node
        /// </summary>
        /// <param name="list">list input</param>
        /// <param name="enumDcList">enumDcList input</param>
        /// <returns>node object</returns>
        public static NodeBase<CompanyTypeProfileSearchOrderParamValueNode> Transform(NodeBase<CompanyTypeProfileSearchOrderParamValueNode> list, CustomListDataContract<CompanyTypeProfileSearchOrderParamDataContract> enumDcList)
        {
            // Ensures a non-null node exists for the return paths where nothing is converted.
            if (list==null)
            {
                list = new NodeBase<CompanyTypeProfileSearchOrderParamValueNode>();
            }

            // Null or empty input skips the conversion, so the node from the step above is
            // returned.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyTypeProfileSearchOrderParamValueNode>();
                // Mirrors HasMoreEntities onto the node so that the paging state survives the
                // conversion.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Every entry is added as a child. Nothing is deduplicated or filtered.
                foreach (CompanyTypeProfileSearchOrderParamDataContract row in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyTypeProfileSearchOrderParamValueNode(row));
                }
            }

            // Never null. It holds the converted items, or the caller's node, or a fresh empty
            // one.
            return list;
        }

        /// <summary>
        /// Transform node to object UI
        /// </summary>
        /// <param name="node">node input</param>
        /// <returns>object UI</returns>
        public static CustomListDataContract<CompanyTypeProfileSearchOrderParamDataContract> Transform(NodeBase<CompanyTypeProfileSearchOrderParamValueNode> node)
        {
            // Fallback contract for a null or childless node, so callers need no null check.
            CustomListDataContract<CompanyTypeProfileSearchOrderParamDataContract> result = new CustomListDataContract<CompanyTypeProfileSearchOrderParamDataContract>();
            // Both conditions must be true before the children are read.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CompanyTypeProfileSearchOrderParamDataContract>();
                result.Items = new CustomList<CompanyTypeProfileSearchOrderParamDataContract>();
                // Paging state moves from the node to the list before any filtering.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (CompanyTypeProfileSearchOrderParamValueNode row in node.ChildNodes)
                {
                    // Only children with a present value reach the cast. Of three children, one
                    // without a value, two items remain.
                    if (row.HasValue && row.Value.HasValue)
                    {
                        result.Items.Add((CompanyTypeProfileSearchOrderParamDataContract)row.Value);
                    }
                }
            }

            // Items holds the kept values in their original child order.
            return result;
        }

        #endregion

        #region [AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryOrderParamDataContract]

        /// <summary>
        /// Transform object UI to node
        /// </summary>
        /// <param name="list">list input</param>
        /// <param name="enumDcList">enumDcList input</param>
        /// <returns>node object</returns>
        public static NodeBase<CompanyVATSearchQueryOrderParamValueNode> Transform(NodeBase<CompanyVATSearchQueryOrderParamValueNode> list, CustomListDataContract<CompanyVATSearchQueryOrderParamDataContract> enumDcList)
        {
            // A null list is replaced by an empty node before anything else, so the method's
            // result is always a node.
            if (list == null)
            {
                list = new NodeBase<CompanyVATSearchQueryOrderParamValueNode>();
            }

            // The items are converted only when the list exists and Count is above zero.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyVATSearchQueryOrderParamValueNode>();
                // The node takes the list's has-more flag, which the reverse overload copies back.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Adds one child per item in list order, without any value check.
                foreach (CompanyVATSearchQueryOrderParamDataContract row in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyVATSearchQueryOrderParamValueNode(row));
                }
            }

            // For a list of four VAT order entries, this node has four children in the same order.
            return list;
        }

        /// <summary>
        /// Transform node to object UI
        /// </summary>
        /// <param name="node">node input</param>
        /// <returns>object UI</returns>
        public static CustomListDataContract<CompanyVATSearchQueryOrderParamDataContract> Transform(NodeBase<CompanyVATSearchQueryOrderParamValueNode> node)
        {
            // Start value that is returned for a null or empty node.
            CustomListDataContract<CompanyVATSearchQueryOrderParamDataContract> result = new CustomListDataContract<CompanyVATSearchQueryOrderParamDataContract>();
            // The loop runs only when the node has at least one child.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CompanyVATSearchQueryOrderParamDataContract>();
                result.Items = new CustomList<CompanyVATSearchQueryOrderParamDataContract>();
                // Copies the more-available flag from the node regardless of how many children
                // have values.
                result.HasMoreEntities = node.HasMoreChildNodes;

                foreach (CompanyVATSearchQueryOrderParamValueNode row in node.ChildNodes)
                {
                    // Children lacking a value are left out before the explicit cast.
                    if (row.HasValue && row.Value.HasValue)
                    {
                        result.Items.Add((CompanyVATSearchQueryOrderParamDataContract)row.Value);
                    }
                }
            }

            // Returns only the present values, in child order, with the copied flag.
            return result;
        }

        #endregion
        
        #region [AlneDex.Services.Community.Contracts.Companies.GroupShareApprovalStatesDataContract]

        /// <summary>
        /// Transform object UI to node
        /// </summary>
        /// <param name="list">list input</param>
        /// <param name="enumDcList">enumDcList input</param>
        /// <returns>node object</returns>
        public static NodeBase<GroupShareApprovalStatesValueNode> Transform(NodeBase<GroupShareApprovalStatesValueNode> list, CustomListDataContract<GroupShareApprovalStatesDataContract> enumDcList)
        {
            // Creates an empty node when none is given, so that null is never returned.
            if (list == null)
            {
                list = new NodeBase<GroupShareApprovalStatesValueNode>();
            }

            // A null or empty approval-state list skips conversion and leaves the node from the
            // step above as the result.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GroupShareApprovalStatesValueNode>();
                // The paging flag of the list is carried onto the node.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Each approval state becomes one child, in list order, with repeated values kept.
                foreach (GroupShareApprovalStatesDataContract row in enumDcList.Items)
                {
                    list.AddChildNode(new GroupShareApprovalStatesValueNode(row));
                }
            }

            // Returns the filled node when there were items, else the caller's node or the empty
            // one made at the top.
            return list;
        }

        #endregion
    }
}
