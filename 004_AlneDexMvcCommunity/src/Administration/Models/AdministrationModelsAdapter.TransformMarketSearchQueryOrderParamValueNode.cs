/*
 * Converts list contracts from the administration services into MVC tree-model nodes and back, for
 * several order-parameter and type value kinds. The two-argument Transform overloads take an
 * optional existing root and a CustomListDataContract, build a NodeBase root with one value node
 * per contract item, and copy HasMoreEntities into HasMoreChildNodes. The one-argument overloads
 * walk a root's direct children, collect the payload of every child that has one, and copy
 * HasMoreChildNodes back into HasMoreEntities. The compiler picks the overload from the generic
 * node and contract types, so the same method name serves every kind. No state is kept between
 * calls; each call returns a new object or the root it was given.
 */
#region using Region



using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA; 


#endregion //using Region

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        #region MarketSearchQueryOrderParam Transform

        /// <summary>
        /// Reads the root's direct children in their enumeration order and keeps only those with a
        /// payload. A root of 4 children where one reports HasValue false and another has a null
        /// Value yields a contract of 2 items, with HasMoreEntities equal to the root's
        /// HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<MarketSearchQueryOrderParamDataContract> Transform(
            NodeBase<MarketSearchQueryOrderParamValueNode> node)
        {
            CustomListDataContract<MarketSearchQueryOrderParamDataContract>
            c = new CustomListDataContract<MarketSearchQueryOrderParamDataContract>();

            // A null root or one with ChildNodesCount 0 skips the block, so the caller gets the
            // contract created above, with Items and HasMoreEntities left as that constructor sets
            // them.
            if (node != null && node.ChildNodesCount > 0)
            {
                c = new CustomListDataContract<MarketSearchQueryOrderParamDataContract>();
                c.Items = new CustomList<
                    MarketSearchQueryOrderParamDataContract>();
                // The has-more flag is copied before any children are filtered, so it reflects the
                // tree's paging state even when some children are dropped below.
                c.HasMoreEntities = node.HasMoreChildNodes;
                foreach (MarketSearchQueryOrderParamValueNode n in node.ChildNodes)
                {
                    // Both tests must pass before the inner Value is read; reading Value.Value on
                    // a null Value would throw a NullReferenceException.
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            c.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return c;
        }

        /// <summary>
        /// Builds a root from a contract list, adding one
        /// MarketSearchByCodeOrNameOrderParamValueNode child per item in the order Items enumerates
        /// them.
        /// </summary>
        public static NodeBase<MarketSearchByCodeOrNameOrderParamValueNode> Transform(
            NodeBase<MarketSearchByCodeOrNameOrderParamValueNode> list,
            CustomListDataContract<MarketSearchByCodeOrNameOrderParamDataContract> enumDcList)
        {

            // Replacing a null argument here means the method never returns null, even when the
            // contract is also null or empty.
            if (list == null)
            {
                list = new NodeBase<MarketSearchByCodeOrNameOrderParamValueNode>();
            }

            // With a non-empty contract the incoming root is not added to but replaced by a fresh
            // one, so a passed root with 2 children and a contract of 3 items returns a root of
            // exactly 3 children.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MarketSearchByCodeOrNameOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (MarketSearchByCodeOrNameOrderParamDataContract item in enumDcList.Items)
                {
                    // The node is built straight from the contract item, with no null test, so a
                    // null entry in Items reaches the value node constructor unchanged.
                    list.AddChildNode(new
                        MarketSearchByCodeOrNameOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Reverses the overload above: a root built from a 3-item contract with HasMoreEntities
        /// true comes back as 3 items with HasMoreEntities true, as long as every child reports
        /// HasValue and a non-null Value.
        /// </summary>
        public static CustomListDataContract<MarketSearchByCodeOrNameOrderParamDataContract> Transform(
            NodeBase<MarketSearchByCodeOrNameOrderParamValueNode> node)
        {
            CustomListDataContract<MarketSearchByCodeOrNameOrderParamDataContract>
            c = new CustomListDataContract<MarketSearchByCodeOrNameOrderParamDataContract>();

            // The result is decided by ChildNodesCount, not by how many children hold a payload,
            // so a root whose only child has no value gives a contract whose Items is an empty
            // list rather than the untouched default.
            if (node != null && node.ChildNodesCount > 0)
            {
                c = new CustomListDataContract<MarketSearchByCodeOrNameOrderParamDataContract>();
                c.Items = new CustomList<
                    MarketSearchByCodeOrNameOrderParamDataContract>();
                c.HasMoreEntities = node.HasMoreChildNodes;
                foreach (MarketSearchByCodeOrNameOrderParamValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            // Value.Value unwraps the contract object the node holds, so Items
                            // receives MarketSearchByCodeOrNameOrderParamDataContract instances,
                            // not the nodes themselves.
                            c.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return c;
        }
		
		#endregion //MarketSearchQueryOrderParam Transform
		
		#region TargetTypes Transform

        /// <summary>
        /// TargetTypes version of the contract-to-root conversion; HasMoreChildNodes is written
        /// only on the non-empty path, so a root passed in with a null or empty contract keeps its
        /// own flag and children.
        /// </summary>
        public static NodeBase<TargetTypesValueNode> Transform(
            NodeBase<TargetTypesValueNode> list,
            CustomListDataContract<TargetTypesDataContract> enumDcList)
        {

            if (list == null)
            {
                list = new NodeBase<TargetTypesValueNode>();
            }

            // Emptiness is judged by the contract's Count, while the loop below enumerates Items.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<TargetTypesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (TargetTypesDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new
                        TargetTypesValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Turns TargetTypes child nodes back into a contract, skipping any child whose HasValue is
        /// false or whose Value is null.
        /// </summary>
        public static CustomListDataContract<TargetTypesDataContract> Transform(
            NodeBase<TargetTypesValueNode> node)
        {
            CustomListDataContract<TargetTypesDataContract>
            c = new CustomListDataContract<TargetTypesDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                c = new CustomListDataContract<TargetTypesDataContract>();
                c.Items = new CustomList<
                    TargetTypesDataContract>();
                // Carrying the flag over lets a caller that pages through TargetTypes values tell
                // from the contract whether more entries follow.
                c.HasMoreEntities = node.HasMoreChildNodes;
                foreach (TargetTypesValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            c.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return c;
        }
		
		#endregion //TargetTypes Transform
		#region TermsOfUseSearchOrderParam Transform

        /// <summary>
        /// An empty TermsOfUseSearchOrderParam contract with HasMoreEntities true still yields a
        /// root whose HasMoreChildNodes is whatever the passed or newly created root has, because
        /// the flag is copied only inside the Count &gt; 0 branch.
        /// </summary>
        public static NodeBase<TermsOfUseSearchOrderParamValueNode> Transform(
            NodeBase<TermsOfUseSearchOrderParamValueNode> list,
            CustomListDataContract<TermsOfUseSearchOrderParamDataContract> enumDcList)
        {

            if (list == null)
            {
                list = new NodeBase<TermsOfUseSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<TermsOfUseSearchOrderParamValueNode>();
                // The flag is set before children are added, on a root that starts with no
                // children.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (TermsOfUseSearchOrderParamDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new
                        TermsOfUseSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Child order is preserved: children A, B, C produce Items A, B, C, less any child skipped
        /// by the two checks.
        /// </summary>
        public static CustomListDataContract<TermsOfUseSearchOrderParamDataContract> Transform(
            NodeBase<TermsOfUseSearchOrderParamValueNode> node)
        {
            CustomListDataContract<TermsOfUseSearchOrderParamDataContract>
            c = new CustomListDataContract<TermsOfUseSearchOrderParamDataContract>();

            // A root with children but all of them without a payload still takes this branch and
            // returns a contract whose Items is a new, empty list and whose HasMoreEntities comes
            // from the root.
            if (node != null && node.ChildNodesCount > 0)
            {
                c = new CustomListDataContract<TermsOfUseSearchOrderParamDataContract>();
                c.Items = new CustomList<
                    TermsOfUseSearchOrderParamDataContract>();
                c.HasMoreEntities = node.HasMoreChildNodes;
                foreach (TermsOfUseSearchOrderParamValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            c.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return c;
        }
		
		#endregion //TermsOfUseSearchOrderParam Transform
		#region VersionStatus Transform

        /// <summary>
        /// Builds VersionStatus value nodes from the contract; the result is the passed root when
        /// the contract is null or has Count 0, and a new root otherwise.
        /// </summary>
        public static NodeBase<VersionStatusValueNode> Transform(
            NodeBase<VersionStatusValueNode> list,
            CustomListDataContract<VersionStatusDataContract> enumDcList)
        {

            if (list == null)
            {
                list = new NodeBase<VersionStatusValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<VersionStatusValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Items is read only after Count > 0 has been checked.
                foreach (VersionStatusDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new
                        VersionStatusValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Collects the VersionStatus payloads from the root's direct children only; deeper
        /// descendants are not visited.
        /// </summary>
        public static CustomListDataContract<VersionStatusDataContract> Transform(
            NodeBase<VersionStatusValueNode> node)
        {
            CustomListDataContract<VersionStatusDataContract>
            c = new CustomListDataContract<VersionStatusDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                c = new CustomListDataContract<VersionStatusDataContract>();
                c.Items = new CustomList<
                    VersionStatusDataContract>();
                c.HasMoreEntities = node.HasMoreChildNodes;
                // The cast in foreach is to VersionStatusValueNode, the node type the matching
                // two-argument overload adds.
                foreach (VersionStatusValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            c.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return c;
        }
		
		#endregion //VersionStatus Transform
		#region SkinSearchOrderParam Transform

        /// <summary>
        /// Contract-to-root conversion for SkinSearchOrderParam; a contract of 5 items gives a new
        /// root with 5 children and its has-more flag.
        /// </summary>
        public static NodeBase<SkinSearchOrderParamValueNode> Transform(
            NodeBase<SkinSearchOrderParamValueNode> list,
            CustomListDataContract<SkinSearchOrderParamDataContract> enumDcList)
        {

            if (list == null)
            {
                list = new NodeBase<SkinSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SkinSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // One child node is created per item, duplicates included, so two equal items
                // produce two children.
                foreach (SkinSearchOrderParamDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new
                        SkinSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Root-to-contract conversion for SkinSearchOrderParam; the count of Items equals the
        /// number of children that pass both payload checks, never more than ChildNodesCount.
        /// </summary>
        public static CustomListDataContract<SkinSearchOrderParamDataContract> Transform(
            NodeBase<SkinSearchOrderParamValueNode> node)
        {
            CustomListDataContract<SkinSearchOrderParamDataContract>
            c = new CustomListDataContract<SkinSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                c = new CustomListDataContract<SkinSearchOrderParamDataContract>();
                c.Items = new CustomList<
                    SkinSearchOrderParamDataContract>();
                c.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SkinSearchOrderParamValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            c.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return c;
        }
		
		#endregion //SkinSearchOrderParam Transform
		#region PortalSearchOrderParam Transform

        /// <summary>
        /// Contract-to-root conversion for PortalSearchOrderParam, following the same null, empty
        /// and replacement rules as the other two-argument overloads.
        /// </summary>
        public static NodeBase<PortalSearchOrderParamValueNode> Transform(
            NodeBase<PortalSearchOrderParamValueNode> list,
            CustomListDataContract<PortalSearchOrderParamDataContract> enumDcList)
        {

            if (list == null)
            {
                list = new NodeBase<PortalSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The passed-in root is discarded at this point; callers that need its children
                // must read them before the call.
                list = new NodeBase<PortalSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (PortalSearchOrderParamDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new
                        PortalSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Root-to-contract conversion for PortalSearchOrderParam; a null root returns the default
        /// contract rather than null.
        /// </summary>
        public static CustomListDataContract<PortalSearchOrderParamDataContract> Transform(
            NodeBase<PortalSearchOrderParamValueNode> node)
        {
            CustomListDataContract<PortalSearchOrderParamDataContract>
            c = new CustomListDataContract<PortalSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                c = new CustomListDataContract<PortalSearchOrderParamDataContract>();
                c.Items = new CustomList<
                    PortalSearchOrderParamDataContract>();
                // HasMoreEntities comes from the root itself, not from any child.
                c.HasMoreEntities = node.HasMoreChildNodes;
                foreach (PortalSearchOrderParamValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            c.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return c;
        }
		
		#endregion //PortalSearchOrderParam Transform
		#region TermsOfUseGetVersionsByIdOrderParam Transform

        /// <summary>
        /// Contract-to-root conversion for TermsOfUseGetVersionsByIdOrderParam; a null root
        /// together with a null contract returns a new, empty root.
        /// </summary>
        public static NodeBase<TermsOfUseGetVersionsByIdOrderParamValueNode> Transform(
            NodeBase<TermsOfUseGetVersionsByIdOrderParamValueNode> list,
            CustomListDataContract<TermsOfUseGetVersionsByIdOrderParamDataContract> enumDcList)
        {

            if (list == null)
            {
                list = new NodeBase<TermsOfUseGetVersionsByIdOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<TermsOfUseGetVersionsByIdOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Enumeration follows the order Items provides, so the child order matches the
                // contract.
                foreach (TermsOfUseGetVersionsByIdOrderParamDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new
                        TermsOfUseGetVersionsByIdOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Root-to-contract conversion for TermsOfUseGetVersionsByIdOrderParam; passing a root
        /// built by the overload above returns its payloads in the same order.
        /// </summary>
        public static CustomListDataContract<TermsOfUseGetVersionsByIdOrderParamDataContract> Transform(
            NodeBase<TermsOfUseGetVersionsByIdOrderParamValueNode> node)
        {
            CustomListDataContract<TermsOfUseGetVersionsByIdOrderParamDataContract>
            c = new CustomListDataContract<TermsOfUseGetVersionsByIdOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                c = new CustomListDataContract<TermsOfUseGetVersionsByIdOrderParamDataContract>();
                c.Items = new CustomList<
                    TermsOfUseGetVersionsByIdOrderParamDataContract>();
                c.HasMoreEntities = node.HasMoreChildNodes;
                foreach (TermsOfUseGetVersionsByIdOrderParamValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            c.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return c;
        }
		
		#endregion //TermsOfUseGetVersionsByIdOrderParam Transform
		#region SignatureType Transform

        /// <summary>
        /// Contract-to-root conversion for SignatureType; when the contract has items, any root
        /// passed in plays no part in the result.
        /// </summary>
        public static NodeBase<SignatureTypeValueNode> Transform(
            NodeBase<SignatureTypeValueNode> list,
            CustomListDataContract<SignatureTypeDataContract> enumDcList)
        {

            if (list == null)
            {
                list = new NodeBase<SignatureTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<SignatureTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (SignatureTypeDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new
                        SignatureTypeValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Root-to-contract conversion for SignatureType; a root with 2 children, one of which has
        /// a null Value, yields 1 item.
        /// </summary>
        public static CustomListDataContract<SignatureTypeDataContract> Transform(
            NodeBase<SignatureTypeValueNode> node)
        {
            CustomListDataContract<SignatureTypeDataContract>
            c = new CustomListDataContract<SignatureTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                c = new CustomListDataContract<SignatureTypeDataContract>();
                c.Items = new CustomList<
                    SignatureTypeDataContract>();
                c.HasMoreEntities = node.HasMoreChildNodes;
                // Only the direct ChildNodes of the given root are walked.
                foreach (SignatureTypeValueNode n in node.ChildNodes)
                {
                    if (n.HasValue)
                    {
                        if (n.Value != null)
                        {
                            c.Items.Add(n.Value.Value);
                        }
                    }
                }
            }
            return c;
        }
		
		#endregion //SignatureType Transform
		#region PortalType Transform

        /// <summary>
        /// Contract-to-root conversion for PortalType, returning the passed root for a null or
        /// empty contract and a fresh root of one PortalTypeValueNode per item otherwise.
        /// </summary>
        public static NodeBase<PortalTypeValueNode> Transform(
            NodeBase<PortalTypeValueNode> list,
            CustomListDataContract<PortalTypeDataContract> enumDcList)
        {

            if (list == null)
            {
                list = new NodeBase<PortalTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PortalTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                // Each PortalTypeDataContract item becomes its own child, in the order Items
                // enumerates them.
                foreach (PortalTypeDataContract item in enumDcList.Items)
                {
                    list.AddChildNode(new
                        PortalTypeValueNode(item));
                }
            }

            return list;
        }
		
		#endregion //PortalType Transform
		
    } // class AdministrationModelsAdapter
}
