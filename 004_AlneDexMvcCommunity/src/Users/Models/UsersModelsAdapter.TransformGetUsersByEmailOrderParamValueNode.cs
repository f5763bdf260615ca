/*
 * Converts between the tree-model nodes used by the MVC layer and the list contracts exchanged
 * with the community user services, for several order-parameter types and for validation periods.
 * Each contract-to-node overload wraps every item of a CustomListDataContract in a value node
 * under a fresh NodeBase. Each node-to-contract overload does the reverse: it walks the child
 * nodes into a new CustomList and skips children that carry no value. The "more entities" flag is
 * copied both ways, between HasMoreEntities and HasMoreChildNodes. The overloads share no state,
 * and the compiler picks one by the generic argument types of its parameters.
 */
using AlneDex.Services.Community.Contracts.Users;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Users.Models
{
      public static partial class UsersModelsAdapter 
      {                        
        /// <summary>
        /// Flattens a GetUsersByEmail order-parameter node into a list contract. The node is only
        /// read and a new contract is always returned, so this never returns null.
        /// </summary>
        public static CustomListDataContract<GetUsersByEmailOrderParamDataContract> Transform(NodeBase<GetUsersByEmailOrderParamValueNode> node)
        {
            // With a null node or one with no children, this default object is returned unchanged.
            // Its Items is whatever the constructor leaves, because Items is not assigned on that
            // path.
            CustomListDataContract<GetUsersByEmailOrderParamDataContract> rezult = new CustomListDataContract<GetUsersByEmailOrderParamDataContract>();
            // The && short-circuits, so ChildNodesCount is never read on a null node, and
            // ChildNodes is only walked when there is at least one child.
            if (node != null && node.ChildNodesCount > 0)
            {
                rezult = new CustomListDataContract<GetUsersByEmailOrderParamDataContract>();
                // On this path the result owns a fresh Items list, so later changes to it do not
                // touch the node's children collection.
                rezult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUsersByEmailOrderParamDataContract>();
                // The flag is copied before the loop and does not depend on how many children
                // survive the filter.
                rezult.HasMoreEntities = node.HasMoreChildNodes;                                
                foreach (GetUsersByEmailOrderParamValueNode childNode in node.ChildNodes)
                {
                    // There are two filters: the node must report HasValue, and its nullable Value
                    // must also be set. Example: children A (valued), B (HasValue false) and C
                    // (Value null) give one item in Items although ChildNodesCount is 3.
                    if (childNode.HasValue)
                    {
                        GetUsersByEmailOrderParamDataContract? dataContract = childNode.Value;
                        if (dataContract.HasValue)
                        {
                            // Value.Value unwraps the nullable, so Items holds plain struct values
                            // and never a null entry.
                            rezult.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return rezult;
        }
        /// <summary>
        /// Builds a node tree from an active-members search-order contract list. Because list is
        /// reassigned locally, the caller's own variable is unaffected, and the caller must use the
        /// returned node.
        /// </summary>
        public static NodeBase<UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode> Transform(NodeBase<UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode> list, CustomListDataContract<UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract> enumDcList)
        {
            // A null argument becomes an empty node, so the method never returns null, even when
            // the contract list is also null or empty.
            if (list == null)
            {
                list = new NodeBase<UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode>();
            }
            // When the contract list is null or has Count 0, the passed node is returned as it
            // was, with any children it already held.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // This replaces the node rather than appending to it. Example: a passed node with
                // 4 children and a contract with 2 items gives a returned node with exactly 2
                // children, and the passed node is left unchanged.
                list = new NodeBase<UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;                
                foreach (UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract item in enumDcList.Items)
                {                    
                    // Every item becomes one child, in Items order. Unlike the reverse direction,
                    // no item is filtered out.
                    list.AddChildNode(new UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode(item));
                }
            }
            return list;
        }
    
        /// <summary>
        /// This is the reverse of the overload above. Children whose value is missing are dropped,
        /// so a round trip through both methods can return fewer items than it started with.
        /// </summary>
        public static CustomListDataContract<UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract> Transform(NodeBase<UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode> node)
        {
            // This is the result for a null or childless node: a non-null contract whose Items is
            // not set here.
            CustomListDataContract<UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract> rezult = new CustomListDataContract<UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                rezult = new CustomListDataContract<UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract>();
                rezult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract>();
                // HasMoreChildNodes is copied as is, so a node marked as partial yields a contract
                // marked as partial, even if every child is skipped.
                rezult.HasMoreEntities = node.HasMoreChildNodes;                                
                foreach (UserGetActiveMembersByCompanyCodeSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Both checks must pass before anything is added. A child with HasValue true
                    // but a null Value is still skipped by the inner test.
                    if (childNode.HasValue)
                    {
                        UserGetActiveMembersByCompanyCodeSearchOrderParamDataContract? dataContract = childNode.Value;
                        if (dataContract.HasValue)
                        {
                            rezult.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return rezult;
        }
        /// <summary>
        /// Builds the node form of an administrative-user search order list. The same rules apply:
        /// null becomes an empty node, an empty contract keeps the passed node, and a non-empty
        /// contract yields a brand-new node.
        /// </summary>
        public static NodeBase<MembershipAdministrativeUserSearchOrderParamValueNode> Transform(NodeBase<MembershipAdministrativeUserSearchOrderParamValueNode> list, CustomListDataContract<MembershipAdministrativeUserSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MembershipAdministrativeUserSearchOrderParamValueNode>();
            }
            // Count is the only test for "non-empty". The loop below walks Items.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MembershipAdministrativeUserSearchOrderParamValueNode>();
                // The flag is copied before the children are added, so it reflects the contract
                // and not the number of children added.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;                
                foreach (MembershipAdministrativeUserSearchOrderParamDataContract item in enumDcList.Items)
                {                    
                    list.AddChildNode(new MembershipAdministrativeUserSearchOrderParamValueNode(item));
                }
            }
            return list;
        }
    
        /// <summary>
        /// Turns an administrative-user search order node back into a contract list. The order of
        /// the surviving items follows the order of ChildNodes.
        /// </summary>
        public static CustomListDataContract<MembershipAdministrativeUserSearchOrderParamDataContract> Transform(NodeBase<MembershipAdministrativeUserSearchOrderParamValueNode> node)
        {
            CustomListDataContract<MembershipAdministrativeUserSearchOrderParamDataContract> rezult = new CustomListDataContract<MembershipAdministrativeUserSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                rezult = new CustomListDataContract<MembershipAdministrativeUserSearchOrderParamDataContract>();
                rezult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MembershipAdministrativeUserSearchOrderParamDataContract>();
                // The paging flag is copied as is; it is not recomputed from the number of items
                // kept.
                rezult.HasMoreEntities = node.HasMoreChildNodes;                                
                foreach (MembershipAdministrativeUserSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        MembershipAdministrativeUserSearchOrderParamDataContract? dataContract = childNode.Value;
                        // A child that reports HasValue but has a null Value contributes nothing
                        // here.
                        if (dataContract.HasValue)
                        {
                            rezult.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return rezult;
        }
        /// <summary>
        /// Builds the node form of a changed-memberships-by-version-date order list. Example: a
        /// contract with 3 items and HasMoreEntities true gives a new node with 3 children and
        /// HasMoreChildNodes true.
        /// </summary>
        public static NodeBase<GetChangedMembershipsByVersionDateOrderParamValueNode> Transform(NodeBase<GetChangedMembershipsByVersionDateOrderParamValueNode> list, CustomListDataContract<GetChangedMembershipsByVersionDateOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<GetChangedMembershipsByVersionDateOrderParamValueNode>();
            }
            // If the contract is null or its Count is 0, the returned node is the argument itself,
            // or a new empty node when the argument was null.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetChangedMembershipsByVersionDateOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;                
                foreach (GetChangedMembershipsByVersionDateOrderParamDataContract item in enumDcList.Items)
                {                    
                    list.AddChildNode(new GetChangedMembershipsByVersionDateOrderParamValueNode(item));
                }
            }
            return list;
        }
    
        /// <summary>
        /// Flattens the changed-memberships order node into a contract list. Children without a
        /// value are dropped, and the "more" flag is kept.
        /// </summary>
        public static CustomListDataContract<GetChangedMembershipsByVersionDateOrderParamDataContract> Transform(NodeBase<GetChangedMembershipsByVersionDateOrderParamValueNode> node)
        {
            CustomListDataContract<GetChangedMembershipsByVersionDateOrderParamDataContract> rezult = new CustomListDataContract<GetChangedMembershipsByVersionDateOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                rezult = new CustomListDataContract<GetChangedMembershipsByVersionDateOrderParamDataContract>();
                rezult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetChangedMembershipsByVersionDateOrderParamDataContract>();
                // The result may report more entities even when Items ends up empty, because the
                // flag is copied before filtering.
                rezult.HasMoreEntities = node.HasMoreChildNodes;                                
                foreach (GetChangedMembershipsByVersionDateOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        GetChangedMembershipsByVersionDateOrderParamDataContract? dataContract = childNode.Value;
                        if (dataContract.HasValue)
                        {
                            rezult.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return rezult;
        }
        /// <summary>
        /// Builds the node form of a certificate-request search order list. A non-empty contract
        /// always produces a new NodeBase, so an existing node passed in is never extended.
        /// </summary>
        public static NodeBase<CertificateRequestSearchOrderParamValueNode> Transform(NodeBase<CertificateRequestSearchOrderParamValueNode> list, CustomListDataContract<CertificateRequestSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CertificateRequestSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CertificateRequestSearchOrderParamValueNode>();
                // The "more available" indication moves from the contract onto the node before any
                // child exists.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;                
                foreach (CertificateRequestSearchOrderParamDataContract item in enumDcList.Items)
                {                    
                    // Each item is wrapped through the value-node constructor, one child per item,
                    // in list order.
                    list.AddChildNode(new CertificateRequestSearchOrderParamValueNode(item));
                }
            }
            return list;
        }
    
        /// <summary>
        /// Flattens the certificate-request order node into a contract list. Only children whose
        /// value is present on both checks are added.
        /// </summary>
        public static CustomListDataContract<CertificateRequestSearchOrderParamDataContract> Transform(NodeBase<CertificateRequestSearchOrderParamValueNode> node)
        {
            CustomListDataContract<CertificateRequestSearchOrderParamDataContract> rezult = new CustomListDataContract<CertificateRequestSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                rezult = new CustomListDataContract<CertificateRequestSearchOrderParamDataContract>();
                rezult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CertificateRequestSearchOrderParamDataContract>();
                rezult.HasMoreEntities = node.HasMoreChildNodes;                                
                foreach (CertificateRequestSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        CertificateRequestSearchOrderParamDataContract? dataContract = childNode.Value;
                        // The second check covers the nullable Value itself, separately from the
                        // node's own HasValue flag.
                        if (dataContract.HasValue)
                        {
                            rezult.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return rezult;
        }
        /// <summary>
        /// Builds the node form of an access-logging order list, keyed by user code and company
        /// code. When the contract is null or empty, the node passed in is returned unchanged.
        /// </summary>
        public static NodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode> Transform(NodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode> list, CustomListDataContract<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // This is a new node, so its children come only from enumDcList.Items, never from
                // the argument.
                list = new NodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;                
                foreach (UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract item in enumDcList.Items)
                {                    
                    list.AddChildNode(new UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode(item));
                }
            }
            return list;
        }
    
        /// <summary>
        /// Flattens the access-logging order node into a contract list. A null or childless node
        /// yields a default contract without this method assigning Items.
        /// </summary>
        public static CustomListDataContract<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract> Transform(NodeBase<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode> node)
        {
            CustomListDataContract<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract> rezult = new CustomListDataContract<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                rezult = new CustomListDataContract<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract>();
                rezult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract>();
                rezult.HasMoreEntities = node.HasMoreChildNodes;                                
                foreach (UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        UserAccessLoggingGetByUserCodeAndCompanyCodeOrderParamDataContract? dataContract = childNode.Value;
                        if (dataContract.HasValue)
                        {
                            // Items receives the unwrapped struct. Example: 5 children, of which 2
                            // lack a value, give 3 items.
                            rezult.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return rezult;
        }
        /// <summary>
        /// Builds the node form of a companies-accesses-in-admin-mode search order list, with one
        /// child per contract item and the "more" flag copied over.
        /// </summary>
        public static NodeBase<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode> Transform(NodeBase<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode> list, CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode>();
            }
            // Both a null contract and a zero Count leave the argument node in place as the
            // result.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;                
                foreach (MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract item in enumDcList.Items)
                {                    
                    list.AddChildNode(new MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode(item));
                }
            }
            return list;
        }
    
        /// <summary>
        /// Flattens the companies-accesses order node into a contract list. The result object is
        /// always fresh and never aliases the node's collection.
        /// </summary>
        public static CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract> Transform(NodeBase<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode> node)
        {
            CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract> rezult = new CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                rezult = new CustomListDataContract<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract>();
                rezult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract>();
                rezult.HasMoreEntities = node.HasMoreChildNodes;                                
                foreach (MembershipGetCompaniesAccessesInAdminModeSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        // The value is read into a local nullable so that its HasValue can be
                        // tested before it is added.
                        MembershipGetCompaniesAccessesInAdminModeSearchOrderParamDataContract? dataContract = childNode.Value;
                        if (dataContract.HasValue)
                        {
                            rezult.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return rezult;
        }
        /// <summary>
        /// Builds the node form of a blocking-policy search order list. An empty contract never
        /// clears an existing node; only a non-empty contract replaces it.
        /// </summary>
        public static NodeBase<BlockingPolicySearchOrderParamValueNode> Transform(NodeBase<BlockingPolicySearchOrderParamValueNode> list, CustomListDataContract<BlockingPolicySearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<BlockingPolicySearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<BlockingPolicySearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;                
                foreach (BlockingPolicySearchOrderParamDataContract item in enumDcList.Items)
                {                    
                    // Every contract item becomes a child. Duplicate items produce duplicate
                    // children, because nothing here checks for repeats.
                    list.AddChildNode(new BlockingPolicySearchOrderParamValueNode(item));
                }
            }
            return list;
        }
    
        /// <summary>
        /// Flattens the blocking-policy order node into a contract list. Duplicate values among the
        /// children are kept as separate items.
        /// </summary>
        public static CustomListDataContract<BlockingPolicySearchOrderParamDataContract> Transform(NodeBase<BlockingPolicySearchOrderParamValueNode> node)
        {
            CustomListDataContract<BlockingPolicySearchOrderParamDataContract> rezult = new CustomListDataContract<BlockingPolicySearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                rezult = new CustomListDataContract<BlockingPolicySearchOrderParamDataContract>();
                rezult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BlockingPolicySearchOrderParamDataContract>();
                // HasMoreEntities mirrors the node flag, whatever the filter below discards.
                rezult.HasMoreEntities = node.HasMoreChildNodes;                                
                foreach (BlockingPolicySearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        BlockingPolicySearchOrderParamDataContract? dataContract = childNode.Value;
                        if (dataContract.HasValue)
                        {
                            rezult.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return rezult;
        }
        /// <summary>
        /// Builds a node tree of validation periods from a contract list, using the same
        /// replace-not-append rule as the order-parameter overloads.
        /// </summary>
        public static NodeBase<ValidationPeriodValueNode> Transform(NodeBase<ValidationPeriodValueNode> list, CustomListDataContract<ValidationPeriodDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ValidationPeriodValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ValidationPeriodValueNode>();
                // The node's "more" flag comes straight from the contract's HasMoreEntities.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;                
                foreach (ValidationPeriodDataContract item in enumDcList.Items)
                {                    
                    list.AddChildNode(new ValidationPeriodValueNode(item));
                }
            }
            return list;
        }
    
        /// <summary>
        /// Flattens a validation-period node into a contract list. Periods from children with no
        /// value are skipped.
        /// </summary>
        public static CustomListDataContract<ValidationPeriodDataContract> Transform(NodeBase<ValidationPeriodValueNode> node)
        {
            CustomListDataContract<ValidationPeriodDataContract> rezult = new CustomListDataContract<ValidationPeriodDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                rezult = new CustomListDataContract<ValidationPeriodDataContract>();
                rezult.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ValidationPeriodDataContract>();
                rezult.HasMoreEntities = node.HasMoreChildNodes;                                
                foreach (ValidationPeriodValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        ValidationPeriodDataContract? dataContract = childNode.Value;
                        if (dataContract.HasValue)
                        {
                            // Adds the unwrapped period. Items therefore never contains a null
                            // entry, and its length is at most ChildNodesCount.
                            rezult.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            // A null or childless node yields the default contract created at the top of the
            // method.
            return rezult;
        }
    
      }
}
