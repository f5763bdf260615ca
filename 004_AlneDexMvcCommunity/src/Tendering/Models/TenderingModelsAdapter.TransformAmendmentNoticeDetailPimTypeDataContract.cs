/*
 * Converts lists of tendering enumeration data contracts into NodeBase trees of value nodes, and
 * converts those trees back into service lists. Each enumeration type has a Transform overload
 * that builds a parent node with one value-node child per contract item. Most types also have an
 * overload that walks a node's children and collects their wrapped contracts into a new
 * CustomListDataContract. Both directions carry the paging flag across, from HasMoreEntities to
 * HasMoreChildNodes and back. The methods share no state, and the compiler picks the right
 * overload from the node and list argument types.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds the node form of an amendment-notice PIM type list. The caller's node is returned
        /// only when enumDcList is null or empty. In that case a null node is first replaced by a
        /// fresh empty one, so the result is never null. When items exist, a new node replaces the
        /// argument, so children already on the passed node do not appear in the result.
        /// </summary>
        public static NodeBase<AmendmentNoticeDetailPimTypeValueNode> Transform(NodeBase<AmendmentNoticeDetailPimTypeValueNode> list, CustomListDataContract<AmendmentNoticeDetailPimTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AmendmentNoticeDetailPimTypeValueNode>();
            }

            // The null-conditional Count gives an int? that is null when enumDcList is null, and
            // null > 0 evaluates to false. A null list and an empty list therefore both skip the
            // copy.
            if (enumDcList?.Count > 0)
            {
                list = new NodeBase<AmendmentNoticeDetailPimTypeValueNode>();
                // Copies the paging flag so the node reports whether the service held more entries
                // than were sent.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    // Adds one child per contract, in Items order; three contracts give a node
                    // with ChildNodesCount 3 in the same order.
                    list.AddChildNode(new AmendmentNoticeDetailPimTypeValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Reads the node back into a service list and never returns null. A null node or a node
        /// without children yields the contract created on the first line. Items is assigned only
        /// inside the branch, so in that case it is whatever the constructor leaves.
        /// </summary>
        public static CustomListDataContract<AmendmentNoticeDetailPimTypeDataContract> Transform(NodeBase<AmendmentNoticeDetailPimTypeValueNode> node)
        {
            var list = new CustomListDataContract<AmendmentNoticeDetailPimTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<AmendmentNoticeDetailPimTypeDataContract>();
                // Items gets a fresh CustomList so the Add calls below have a target.
                list.Items = new CustomList<AmendmentNoticeDetailPimTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                // With a typed loop variable, C# casts each element of ChildNodes to the
                // value-node type, so a child of any other type would throw InvalidCastException.
                foreach (AmendmentNoticeDetailPimTypeValueNode child in node.ChildNodes)
                {
                    // Children without a value are skipped, so the result can hold fewer items
                    // than ChildNodesCount. For example, four children with one HasValue false
                    // give three contracts, and HasMoreEntities is still copied from the node.
                    if (child.HasValue && child.Value != null)
                    {
                        // The child's Value wraps the data contract, and the inner Value is the
                        // contract that gets stored.
                        list.Items.Add(child.Value.Value);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same shape as the amendment-notice overload, for delivery methods. A null node argument
        /// becomes an empty node, and a non-empty enumDcList always produces a brand-new node.
        /// </summary>
        public static NodeBase<ContractDetailDeliveryMethodsValueNode> Transform(NodeBase<ContractDetailDeliveryMethodsValueNode> list, CustomListDataContract<ContractDetailDeliveryMethodsDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractDetailDeliveryMethodsValueNode>();
            }

            if (enumDcList?.Count > 0)
            {
                list = new NodeBase<ContractDetailDeliveryMethodsValueNode>();
                // A list with Count 2 and HasMoreEntities true gives a node with two children and
                // HasMoreChildNodes true.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractDetailDeliveryMethodsValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Reverse of the delivery-method overload above; only children holding a non-null value
        /// reach the returned list.
        /// </summary>
        public static CustomListDataContract<ContractDetailDeliveryMethodsDataContract> Transform(NodeBase<ContractDetailDeliveryMethodsValueNode> node)
        {
            var list = new CustomListDataContract<ContractDetailDeliveryMethodsDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<ContractDetailDeliveryMethodsDataContract>();
                list.Items = new CustomList<ContractDetailDeliveryMethodsDataContract>();
                // The flag comes from the node, not from how many children survive the value check
                // below.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ContractDetailDeliveryMethodsValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        list.Items.Add(child.Value.Value);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// For redirection statuses, a null node and a null list together return a new empty node
        /// rather than null. Callers can read the result without a null check.
        /// </summary>
        public static NodeBase<RedirectionStatusValueNode> Transform(NodeBase<RedirectionStatusValueNode> list, CustomListDataContract<RedirectionStatusDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<RedirectionStatusValueNode>();
            }

            if (enumDcList?.Count > 0)
            {
                // Discards the argument node, so any children it held are not merged with the
                // incoming statuses.
                list = new NodeBase<RedirectionStatusValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new RedirectionStatusValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// A null or childless node gives back an empty contract, not null, with HasMoreEntities
        /// left as the constructor sets it.
        /// </summary>
        public static CustomListDataContract<RedirectionStatusDataContract> Transform(NodeBase<RedirectionStatusValueNode> node)
        {
            var list = new CustomListDataContract<RedirectionStatusDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<RedirectionStatusDataContract>();
                list.Items = new CustomList<RedirectionStatusDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (RedirectionStatusValueNode child in node.ChildNodes)
                {
                    // Both checks are needed: HasValue alone does not rule out a null Value, and
                    // dereferencing a null Value would throw.
                    if (child.HasValue && child.Value != null)
                    {
                        list.Items.Add(child.Value.Value);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds modification-type nodes with the same rules: the result is never null, and a
        /// non-empty list replaces the given node.
        /// </summary>
        public static NodeBase<ContractDetailModificationTypeValueNode> Transform(NodeBase<ContractDetailModificationTypeValueNode> list, CustomListDataContract<ContractDetailModificationTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractDetailModificationTypeValueNode>();
            }

            // An empty list whose HasMoreEntities is true leaves the flag unset on the returned
            // node, because this branch is the only place it is copied.
            if (enumDcList?.Count > 0)
            {
                list = new NodeBase<ContractDetailModificationTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractDetailModificationTypeValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Collects modification-type contracts from the node's children in their enumeration
        /// order.
        /// </summary>
        public static CustomListDataContract<ContractDetailModificationTypeDataContract> Transform(NodeBase<ContractDetailModificationTypeValueNode> node)
        {
            var list = new CustomListDataContract<ContractDetailModificationTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<ContractDetailModificationTypeDataContract>();
                list.Items = new CustomList<ContractDetailModificationTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ContractDetailModificationTypeValueNode child in node.ChildNodes)
                {
                    // A child that exists but carries no value adds nothing and raises no error.
                    if (child.HasValue && child.Value != null)
                    {
                        list.Items.Add(child.Value.Value);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds invoice-state nodes. One value node wraps each contract, and the paging flag is
        /// copied before the children are added.
        /// </summary>
        public static NodeBase<InvoiceStateValueNode> Transform(NodeBase<InvoiceStateValueNode> list, CustomListDataContract<InvoiceStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<InvoiceStateValueNode>();
            }

            if (enumDcList?.Count > 0)
            {
                list = new NodeBase<InvoiceStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    // Contracts are added as they are, so a duplicate state in the list becomes
                    // two child nodes.
                    list.AddChildNode(new InvoiceStateValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Turns invoice-state nodes back into a list. Contracts come out in child order, and
        /// duplicates are kept.
        /// </summary>
        public static CustomListDataContract<InvoiceStateDataContract> Transform(NodeBase<InvoiceStateValueNode> node)
        {
            var list = new CustomListDataContract<InvoiceStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<InvoiceStateDataContract>();
                list.Items = new CustomList<InvoiceStateDataContract>();
                // Set before the loop, so the flag survives even when every child is skipped and
                // Items ends up empty.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (InvoiceStateValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        list.Items.Add(child.Value.Value);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds warranty-state nodes. A null or empty list returns the caller's node untouched,
        /// or an empty one if it was null.
        /// </summary>
        public static NodeBase<WarrantyStateValueNode> Transform(NodeBase<WarrantyStateValueNode> list, CustomListDataContract<WarrantyStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<WarrantyStateValueNode>();
            }

            if (enumDcList?.Count > 0)
            {
                list = new NodeBase<WarrantyStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new WarrantyStateValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Reverse conversion for warranty states; a node with two valued children and one empty
        /// child yields two contracts.
        /// </summary>
        public static CustomListDataContract<WarrantyStateDataContract> Transform(NodeBase<WarrantyStateValueNode> node)
        {
            var list = new CustomListDataContract<WarrantyStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<WarrantyStateDataContract>();
                list.Items = new CustomList<WarrantyStateDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (WarrantyStateValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        list.Items.Add(child.Value.Value);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds warranty-type nodes under the same never-null, replace-when-non-empty rules as
        /// the overloads above.
        /// </summary>
        public static NodeBase<WarrantyTypeValueNode> Transform(NodeBase<WarrantyTypeValueNode> list, CustomListDataContract<WarrantyTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<WarrantyTypeValueNode>();
            }

            if (enumDcList?.Count > 0)
            {
                list = new NodeBase<WarrantyTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new WarrantyTypeValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Collects warranty-type contracts; the returned list is always a new object and never the
        /// node's own storage.
        /// </summary>
        public static CustomListDataContract<WarrantyTypeDataContract> Transform(NodeBase<WarrantyTypeValueNode> node)
        {
            var list = new CustomListDataContract<WarrantyTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<WarrantyTypeDataContract>();
                list.Items = new CustomList<WarrantyTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (WarrantyTypeValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        list.Items.Add(child.Value.Value);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds recurrence-type nodes; the loop reads enumDcList.Items after checking Count on
        /// the list itself.
        /// </summary>
        public static NodeBase<RecurrenceTypeValueNode> Transform(NodeBase<RecurrenceTypeValueNode> list, CustomListDataContract<RecurrenceTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<RecurrenceTypeValueNode>();
            }

            if (enumDcList?.Count > 0)
            {
                list = new NodeBase<RecurrenceTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new RecurrenceTypeValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Reads recurrence types back; children lacking a value are dropped without changing the
        /// copied paging flag.
        /// </summary>
        public static CustomListDataContract<RecurrenceTypeDataContract> Transform(NodeBase<RecurrenceTypeValueNode> node)
        {
            var list = new CustomListDataContract<RecurrenceTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<RecurrenceTypeDataContract>();
                list.Items = new CustomList<RecurrenceTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (RecurrenceTypeValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        list.Items.Add(child.Value.Value);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds spreadsheet-state nodes, one child per contract in list order.
        /// </summary>
        public static NodeBase<SpreadsheetStateValueNode> Transform(NodeBase<SpreadsheetStateValueNode> list, CustomListDataContract<SpreadsheetStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<SpreadsheetStateValueNode>();
            }

            if (enumDcList?.Count > 0)
            {
                list = new NodeBase<SpreadsheetStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new SpreadsheetStateValueNode(enumDc));
                }
            }

            return list;
        }

        /// <summary>
        /// Converts spreadsheet-state nodes to a service list; an empty node gives an empty
        /// contract, not null.
        /// </summary>
        public static CustomListDataContract<SpreadsheetStateDataContract> Transform(NodeBase<SpreadsheetStateValueNode> node)
        {
            var list = new CustomListDataContract<SpreadsheetStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<SpreadsheetStateDataContract>();
                list.Items = new CustomList<SpreadsheetStateDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (SpreadsheetStateValueNode child in node.ChildNodes)
                {
                    if (child.HasValue && child.Value != null)
                    {
                        list.Items.Add(child.Value.Value);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds assessment-state nodes under the same rules: a null argument becomes an empty
        /// node, and a non-empty list produces a new node.
        /// </summary>
        public static NodeBase<AssessmentStateValueNode> Transform(NodeBase<AssessmentStateValueNode> list, CustomListDataContract<AssessmentStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AssessmentStateValueNode>();
            }

            if (enumDcList?.Count > 0)
            {
                list = new NodeBase<AssessmentStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var enumDc in enumDcList.Items)
                {
                    // Each assessment-state contract is wrapped in its own value node, so the node
                    // keeps the list's count and order.
                    list.AddChildNode(new AssessmentStateValueNode(enumDc));
                }
            }

            return list;
        }
    }
}
