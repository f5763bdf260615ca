/*
 * Converts between service-side list contracts of enumeration-like search values and the tree
 * nodes the MVC layer builds from them, with Transform overloads per value kind. The two-argument
 * overloads turn a CustomListDataContract into a fresh NodeBase, wrapping each item in that kind's
 * value node and copying HasMoreEntities into HasMoreChildNodes. The one-argument overloads walk a
 * node's children back into a contract list and copy the flag the other way. The compiler picks
 * the overload from the node and contract types, and the methods share no state, so no call order
 * is needed. Order parameters are only converted from nodes, and IBC validation states only into
 * nodes.
 */
#region Using Directives

using System.Web;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Parameters;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Tracing;
using Fenlalio.Translateable.Extensions.MVC;

using AlneDex.CommonBusiness.Mvc.DocManager.Models;
using AlneDex.CommonBusiness.Mvc.TreeModel;
using AlneDex.CommonBusiness.Mvc.UserControls;
using AlneDex.Mvc.Community.Tendering.Models.TreeModel;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Search;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {

        #region Search Models Transformations

        #region OrdersParams

        /// <summary>
        /// Reads the node's children back into a service list. A null or childless node gives a new
        /// contract whose Items and HasMoreEntities are not assigned here, so callers get an empty
        /// container rather than null. Otherwise each child that carries a value adds its inner
        /// value in child order.
        /// </summary>
        public static CustomListDataContract<ContractSearchQueryOrderParamDataContract> Transform(NodeBase<ContractSearchQueryOrderParamValueNode> node)
        {
            // Created up front so that every path, including a null node, returns a non-null
            // contract.
            CustomListDataContract<ContractSearchQueryOrderParamDataContract> dcList = new CustomListDataContract<ContractSearchQueryOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                // Once children exist, this second contract takes the place of the first, and only
                // this one gets Items allocated and the paging flag set.
                dcList = new CustomListDataContract<ContractSearchQueryOrderParamDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractSearchQueryOrderParamDataContract>();

                // Keeps the paging flag, so a truncated page still reports that more entries exist
                // after the conversion.
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractSearchQueryOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Both checks must pass before Value.Value is read. A child with no value, or
                    // whose value is itself empty, is skipped rather than added as a default. For
                    // example, three children where the second has no value yield a two-item list.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        dcList.Items.Add(childNode.Value.Value);
                }
            }
            return dcList;
        }

        #endregion

        #region PaymentTerms

        /// <summary>
        /// Builds the payment-terms node from a service list. If enumDcList is null or has no
        /// items, the caller's node is returned unchanged, or a new empty one if it was null. If it
        /// has items, the incoming node is set aside and a fresh one is built, so earlier children
        /// are replaced, not merged.
        /// </summary>
        public static NodeBase<ContractDetailPaymentTermsValueNode> Transform(NodeBase<ContractDetailPaymentTermsValueNode> list, CustomListDataContract<ContractDetailPaymentTermsDataContract> enumDcList)
        {
            // Ensures a non-null result when there is nothing to copy from the contract.
            if (list == null)
            {
                list = new NodeBase<ContractDetailPaymentTermsValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is used instead of appending to the caller's, so calling this twice
                // with the same contract does not double the children.
                list = new NodeBase<ContractDetailPaymentTermsValueNode>();
                // The paging flag is carried across before any children are added.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Each item becomes one value node in the contract's order. Items are wrapped
                    // as they are, with none of the empty-value filtering done in the reverse
                    // direction.
                    list.AddChildNode(new ContractDetailPaymentTermsValueNode(item));
                }
            }
            return list;
        }


        /// <summary>
        /// Inverse of the overload above, with the same rules as the order-parameter conversion: a
        /// null or childless node gives an empty contract, and children without a value are
        /// dropped. A four-item contract with HasMoreEntities true comes back as four items and
        /// true, provided every value node reports a value.
        /// </summary>
        public static CustomListDataContract<ContractDetailPaymentTermsDataContract> Transform(NodeBase<ContractDetailPaymentTermsValueNode> node)
        {
            CustomListDataContract<ContractDetailPaymentTermsDataContract> dcList = new CustomListDataContract<ContractDetailPaymentTermsDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<ContractDetailPaymentTermsDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailPaymentTermsDataContract>();

                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailPaymentTermsValueNode childNode in node.ChildNodes)
                {
                    // Valueless children are left out, so the list can be shorter than
                    // ChildNodesCount.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        dcList.Items.Add(childNode.Value.Value);
                }
            }
            return dcList;
        }

        #endregion

        #region AwardState

        /// <summary>
        /// Same contract-to-node rules as for payment terms: an empty or null contract leaves the
        /// given node in place, or supplies an empty one, and a non-empty contract yields a freshly
        /// built node holding one award-state child per item.
        /// </summary>
        public static NodeBase<AwardStateValueNode> Transform(NodeBase<AwardStateValueNode> list, CustomListDataContract<AwardStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AwardStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replaces the passed-in node, so its existing children never reach the result.
                list = new NodeBase<AwardStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Children keep the contract's item order.
                    list.AddChildNode(new AwardStateValueNode(item));
                }
            }
            return list;
        }


        /// <summary>
        /// Collects award-state values from the node's children. Null or childless input gives an
        /// empty contract, and the paging flag is copied only when children exist.
        /// </summary>
        public static CustomListDataContract<AwardStateDataContract> Transform(NodeBase<AwardStateValueNode> node)
        {
            CustomListDataContract<AwardStateDataContract> dcList = new CustomListDataContract<AwardStateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AwardStateDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AwardStateDataContract>();

                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (AwardStateValueNode childNode in node.ChildNodes)
                {
                    // Only children whose value and inner value are both present are added.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        dcList.Items.Add(childNode.Value.Value);
                }
            }
            return dcList;
        }

        #endregion

        #region ContractModifications - ModificationState

        /// <summary>
        /// Builds a modification-state node from the service list. A null list argument is never
        /// returned, and a non-empty contract always produces a new node rather than filling the
        /// given one.
        /// </summary>
        public static NodeBase<ContractDetailModificationStateValueNode> Transform(NodeBase<ContractDetailModificationStateValueNode> list, CustomListDataContract<ContractDetailModificationStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractDetailModificationStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractDetailModificationStateValueNode>();
                // Copies the paging flag so the tree can show that further states were not loaded.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new ContractDetailModificationStateValueNode(item));
                }
            }
            return list;
        }


        /// <summary>
        /// Turns modification-state children back into a contract list, skipping children that
        /// carry no value.
        /// </summary>
        public static CustomListDataContract<ContractDetailModificationStateDataContract> Transform(NodeBase<ContractDetailModificationStateValueNode> node)
        {
            CustomListDataContract<ContractDetailModificationStateDataContract> dcList = new CustomListDataContract<ContractDetailModificationStateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<ContractDetailModificationStateDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDetailModificationStateDataContract>();

                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ContractDetailModificationStateValueNode childNode in node.ChildNodes)
                {
                    // A child is added only when it holds a value whose inner value is also
                    // present.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        dcList.Items.Add(childNode.Value.Value);
                }
            }
            return dcList;
        }

        #endregion

        #region InvitationScopeType

        /// <summary>
        /// Same contract-to-node pattern for invitation scope types. The result holds exactly
        /// enumDcList.Count children when the contract is non-empty, and otherwise is the caller's
        /// node or a new empty one.
        /// </summary>
        public static NodeBase<InvitationScopeTypeValueNode> Transform(NodeBase<InvitationScopeTypeValueNode> list, CustomListDataContract<InvitationScopeTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<InvitationScopeTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<InvitationScopeTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // One value node per contract item, in order.
                    list.AddChildNode(new InvitationScopeTypeValueNode(item));
                }
            }
            return list;
        }


        /// <summary>
        /// Reads invitation scope values back out. An empty or null node still gives a non-null
        /// contract.
        /// </summary>
        public static CustomListDataContract<InvitationScopeTypeDataContract> Transform(NodeBase<InvitationScopeTypeValueNode> node)
        {
            CustomListDataContract<InvitationScopeTypeDataContract> dcList = new CustomListDataContract<InvitationScopeTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<InvitationScopeTypeDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<InvitationScopeTypeDataContract>();

                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (InvitationScopeTypeValueNode childNode in node.ChildNodes)
                {
                    // Skips children without a value, so duplicates or gaps in the tree pass
                    // through only as far as their values are present.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        dcList.Items.Add(childNode.Value.Value);
                }
            }
            return dcList;
        }

        #endregion

        #region WarrantySubType

        /// <summary>
        /// Wraps warranty subtypes from the service list into a fresh node. An empty or null
        /// contract leaves the given node alone, or replaces a null one with an empty node.
        /// </summary>
        public static NodeBase<WarrantySubTypeValueNode> Transform(NodeBase<WarrantySubTypeValueNode> list, CustomListDataContract<WarrantySubTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<WarrantySubTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<WarrantySubTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Children are appended in the contract's item order.
                    list.AddChildNode(new WarrantySubTypeValueNode(item));
                }
            }
            return list;
        }


        /// <summary>
        /// Gathers warranty-subtype values from a node's children into a new contract, copying
        /// HasMoreChildNodes into HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<WarrantySubTypeDataContract> Transform(NodeBase<WarrantySubTypeValueNode> node)
        {
            CustomListDataContract<WarrantySubTypeDataContract> dcList = new CustomListDataContract<WarrantySubTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<WarrantySubTypeDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<WarrantySubTypeDataContract>();

                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (WarrantySubTypeValueNode childNode in node.ChildNodes)
                {
                    // Children lacking a value, or whose inner value is empty, are omitted.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        dcList.Items.Add(childNode.Value.Value);
                }
            }
            return dcList;
        }

        #endregion

        #region ExtensionMethodEnum

        /// <summary>
        /// Builds an extension-method node from the contract. A non-empty contract discards the
        /// incoming node in favour of a newly built one.
        /// </summary>
        public static NodeBase<ExtensionMethodEnumValueNode> Transform(NodeBase<ExtensionMethodEnumValueNode> list, CustomListDataContract<ExtensionMethodEnumDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ExtensionMethodEnumValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ExtensionMethodEnumValueNode>();
                // Paging flag is copied before the children are added.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new ExtensionMethodEnumValueNode(item));
                }
            }
            return list;
        }


        /// <summary>
        /// Converts extension-method children back to a contract list. A childless node yields an
        /// empty contract with no paging flag set here.
        /// </summary>
        public static CustomListDataContract<ExtensionMethodEnumDataContract> Transform(NodeBase<ExtensionMethodEnumValueNode> node)
        {
            CustomListDataContract<ExtensionMethodEnumDataContract> dcList = new CustomListDataContract<ExtensionMethodEnumDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<ExtensionMethodEnumDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ExtensionMethodEnumDataContract>();

                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ExtensionMethodEnumValueNode childNode in node.ChildNodes)
                {
                    // Only children holding both a value and an inner value contribute.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        dcList.Items.Add(childNode.Value.Value);
                }
            }
            return dcList;
        }

        #endregion

        #region ProcedureBiddersRepliesListItemNonComplianceType

        /// <summary>
        /// Converts the non-compliance type list into a node, with the same replace-not-merge
        /// behaviour as the other contract-to-node overloads.
        /// </summary>
        public static NodeBase<ProcedureBiddersRepliesListItemNonComplianceTypeValueNode> Transform(NodeBase<ProcedureBiddersRepliesListItemNonComplianceTypeValueNode> list, CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ProcedureBiddersRepliesListItemNonComplianceTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ProcedureBiddersRepliesListItemNonComplianceTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Each item is wrapped in its own value node, without any check on the item.
                    list.AddChildNode(new ProcedureBiddersRepliesListItemNonComplianceTypeValueNode(item));
                }
            }
            return list;
        }


        /// <summary>
        /// Reads non-compliance types from a node's children. Null or childless input gives an
        /// empty contract, never null.
        /// </summary>
        public static CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceTypeDataContract> Transform(NodeBase<ProcedureBiddersRepliesListItemNonComplianceTypeValueNode> node)
        {
            CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceTypeDataContract> dcList = new CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<ProcedureBiddersRepliesListItemNonComplianceTypeDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureBiddersRepliesListItemNonComplianceTypeDataContract>();

                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (ProcedureBiddersRepliesListItemNonComplianceTypeValueNode childNode in node.ChildNodes)
                {
                    // Children without a usable value are skipped, not added as defaults.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        dcList.Items.Add(childNode.Value.Value);
                }
            }
            return dcList;
        }

        #endregion

        #region PPCatalogSearchOrderParam

        /// <summary>
        /// Builds the catalog order-parameter node from the service list. An empty or null contract
        /// returns the caller's node, or a new empty one.
        /// </summary>
        public static NodeBase<PPCatalogSearchOrderParamValueNode> Transform(NodeBase<PPCatalogSearchOrderParamValueNode> list, CustomListDataContract<PPCatalogSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<PPCatalogSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PPCatalogSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Items become child nodes in contract order.
                    list.AddChildNode(new PPCatalogSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Converts catalog order-parameter children back into a contract list, copying the paging
        /// flag only when there are children.
        /// </summary>
        public static CustomListDataContract<PPCatalogSearchOrderParamDataContract> Transform(NodeBase<PPCatalogSearchOrderParamValueNode> node)
        {
            CustomListDataContract<PPCatalogSearchOrderParamDataContract> dcList = new CustomListDataContract<PPCatalogSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<PPCatalogSearchOrderParamDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PPCatalogSearchOrderParamDataContract>();

                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (PPCatalogSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Both value checks guard the read of Value.Value.
                    if (childNode.HasValue && childNode.Value.HasValue)
                        dcList.Items.Add(childNode.Value.Value);
                }
            }
            return dcList;
        }

        #endregion

        #region IBCValidationState
        /// <summary>
        /// Builds the IBC validation-state node from the service list. It follows the same rules: a
        /// null node argument is replaced when there is nothing to copy, and a non-empty contract
        /// yields a fresh node carrying HasMoreEntities as HasMoreChildNodes.
        /// </summary>
        public static NodeBase<IBCValidationStateValueNode> Transform(NodeBase<IBCValidationStateValueNode> list, CustomListDataContract<IBCValidationStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<IBCValidationStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<IBCValidationStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // One validation-state child per contract item, in order.
                    list.AddChildNode(new IBCValidationStateValueNode(item));
                }
            }
            return list;
        }

        #endregion

        #endregion
    }
}
