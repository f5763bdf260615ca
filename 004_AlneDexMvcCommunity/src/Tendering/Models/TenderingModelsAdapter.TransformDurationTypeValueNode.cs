/*
 * Converts lists of tendering values between the service-side CustomListDataContract form and the
 * NodeBase tree form used by the MVC tree model, with one region of static Transform overloads per
 * value type. Overloads taking a node and a contract list build a parent node with one child per
 * contract item. Overloads taking only a node walk its children back into a contract list. Both
 * directions carry the paging flag across, HasMoreEntities on the contract side and
 * HasMoreChildNodes on the node side. The DurationType region only reads nodes, the
 * ContractDocumentBooleanChangeType region only builds them, and the other regions do both.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        #region DurationType 
        /// <summary>
        /// Collects the values held by the node's children into a contract list. For example, a
        /// node with three children, one of them without a value, and HasMoreChildNodes true gives
        /// a result with two items and HasMoreEntities true.
        /// </summary>
        public static CustomListDataContract<DurationTypeDataContract> Transform(NodeBase<DurationTypeValueNode> node)
        {
            // This is what the method returns when the node is null or has no children. On that
            // path, Items and HasMoreEntities are left as the contract's constructor sets them, so
            // this code does not assign an item list.
            CustomListDataContract<DurationTypeDataContract> result = new CustomListDataContract<DurationTypeDataContract>();
            // The null test comes first, so ChildNodesCount is never read on a null node.
            if (node != null && node.ChildNodesCount > 0)
            {
                // On the non-empty path, a new contract replaces the default one and gets its own
                // item list, so items are added only to a list created in this call.
                result = new CustomListDataContract<DurationTypeDataContract>();
                result.Items = new CustomList<DurationTypeDataContract>();
                // Copies the paging flag, so the caller can still tell that the node held only
                // part of a larger set.
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (DurationTypeValueNode item in node.ChildNodes)
                {
                    // A child is kept only if it reports HasValue and its nullable value is
                    // non-null. Other children are dropped without notice, so Items can be shorter
                    // than ChildNodesCount.
                    if (item.HasValue)
                    {
                        DurationTypeDataContract? dc = item.Value;
                        if (dc != null)
                        {
                            // Reads Value again and unwraps it from its nullable form to get the
                            // plain value that the list stores.
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region GetAwardDetailsSearchForMigrationOrderParam 
        /// <summary>
        /// Builds a node whose children wrap each contract item. The result is never null: when
        /// enumDcList is null or empty, the given list is returned, or a new empty node if list was
        /// null.
        /// </summary>
        public static NodeBase<GetAwardDetailsSearchForMigrationOrderParamValueNode> Transform(NodeBase<GetAwardDetailsSearchForMigrationOrderParamValueNode> list, CustomListDataContract<GetAwardDetailsSearchForMigrationOrderParamDataContract> enumDcList)
        {
            // This only covers the case with nothing to add. The check below may still replace
            // this node.
            if (list == null)
            {
                list = new NodeBase<GetAwardDetailsSearchForMigrationOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Any non-empty enumDcList gets a brand-new node, so the list argument is not
                // added to and its existing children are not carried over.
                list = new NodeBase<GetAwardDetailsSearchForMigrationOrderParamValueNode>();
                // Sets the node's flag from the contract's HasMoreEntities. This is the reverse of
                // the copy in the node-to-contract overload.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (GetAwardDetailsSearchForMigrationOrderParamDataContract dc in enumDcList.Items)
                {
                    // Each contract item gets its own value node. For an input of three items, the
                    // node ends with three children, one per item.
                    list.AddChildNode(new GetAwardDetailsSearchForMigrationOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// The reverse of the overload above. A round trip through both keeps every item whose node
        /// reports a value, and it keeps the paging flag.
        /// </summary>
        public static CustomListDataContract<GetAwardDetailsSearchForMigrationOrderParamDataContract> Transform(NodeBase<GetAwardDetailsSearchForMigrationOrderParamValueNode> node)
        {
            CustomListDataContract<GetAwardDetailsSearchForMigrationOrderParamDataContract> result = new CustomListDataContract<GetAwardDetailsSearchForMigrationOrderParamDataContract>();
            // A null node and a node with zero children give the same result: a
            // default-constructed contract that this code does not fill.
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<GetAwardDetailsSearchForMigrationOrderParamDataContract>();
                result.Items = new CustomList<GetAwardDetailsSearchForMigrationOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetAwardDetailsSearchForMigrationOrderParamValueNode item in node.ChildNodes)
                {
                    // Both the HasValue check and the null check must pass before the unwrapped
                    // value is added.
                    if (item.HasValue)
                    {
                        GetAwardDetailsSearchForMigrationOrderParamDataContract? dc = item.Value;
                        if (dc != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region AuctionState 
        /// <summary>
        /// Turns a contract list of auction states into a node with one child each. The list
        /// argument comes back unchanged only when enumDcList is null or has no items.
        /// </summary>
        public static NodeBase<AuctionStateValueNode> Transform(NodeBase<AuctionStateValueNode> list, CustomListDataContract<AuctionStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<AuctionStateValueNode>();
            }
            // The emptiness test uses enumDcList.Count, while the loop below walks
            // enumDcList.Items.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Starts from an empty node rather than the caller's node, so the output holds
                // exactly the items from enumDcList.
                list = new NodeBase<AuctionStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (AuctionStateDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new AuctionStateValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads auction-state children back into a contract list, skipping children without a
        /// value and copying HasMoreChildNodes into HasMoreEntities.
        /// </summary>
        public static CustomListDataContract<AuctionStateDataContract> Transform(NodeBase<AuctionStateValueNode> node)
        {
            CustomListDataContract<AuctionStateDataContract> result = new CustomListDataContract<AuctionStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<AuctionStateDataContract>();
                result.Items = new CustomList<AuctionStateDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (AuctionStateValueNode item in node.ChildNodes)
                {
                    // A child that reports no value contributes nothing, but the loop still moves
                    // on to the next child.
                    if (item.HasValue)
                    {
                        AuctionStateDataContract? dc = item.Value;
                        if (dc != null)
                        {
                            // The list is typed on the non-nullable contract, so the nullable
                            // value has to be unwrapped before it is added.
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region PlaceDocType 
        /// <summary>
        /// Wraps each place-document type in its own value node under a new parent. A null or empty
        /// enumDcList leaves the incoming node as it was, or creates an empty node if it was null.
        /// </summary>
        public static NodeBase<PlaceDocTypeValueNode> Transform(NodeBase<PlaceDocTypeValueNode> list, CustomListDataContract<PlaceDocTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<PlaceDocTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replacing the node here discards whatever children the caller's node already
                // had.
                list = new NodeBase<PlaceDocTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (PlaceDocTypeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new PlaceDocTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Rebuilds a place-document type contract list from a node's children. Children without a
        /// value are left out, so the item count can be smaller than the child count.
        /// </summary>
        public static CustomListDataContract<PlaceDocTypeDataContract> Transform(NodeBase<PlaceDocTypeValueNode> node)
        {
            CustomListDataContract<PlaceDocTypeDataContract> result = new CustomListDataContract<PlaceDocTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<PlaceDocTypeDataContract>();
                result.Items = new CustomList<PlaceDocTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (PlaceDocTypeValueNode item in node.ChildNodes)
                {
                    // Filters on HasValue first, so Value is only read from children that claim to
                    // hold one.
                    if (item.HasValue)
                    {
                        PlaceDocTypeDataContract? dc = item.Value;
                        if (dc != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region ContractDetailExpectedDurationUnits 
        /// <summary>
        /// Converts expected-duration-unit contracts into child nodes, one per item. The paging
        /// flag is copied onto the new parent.
        /// </summary>
        public static NodeBase<ContractDetailExpectedDurationUnitsValueNode> Transform(NodeBase<ContractDetailExpectedDurationUnitsValueNode> list, CustomListDataContract<ContractDetailExpectedDurationUnitsDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractDetailExpectedDurationUnitsValueNode>();
            }
            // A null enumDcList is handled here, so the loop below never reads Items from a null
            // contract.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractDetailExpectedDurationUnitsValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ContractDetailExpectedDurationUnitsDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractDetailExpectedDurationUnitsValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads expected-duration-unit values from the node's children into a new contract list. A
        /// null or childless node yields the default contract.
        /// </summary>
        public static CustomListDataContract<ContractDetailExpectedDurationUnitsDataContract> Transform(NodeBase<ContractDetailExpectedDurationUnitsValueNode> node)
        {
            CustomListDataContract<ContractDetailExpectedDurationUnitsDataContract> result = new CustomListDataContract<ContractDetailExpectedDurationUnitsDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ContractDetailExpectedDurationUnitsDataContract>();
                result.Items = new CustomList<ContractDetailExpectedDurationUnitsDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ContractDetailExpectedDurationUnitsValueNode item in node.ChildNodes)
                {
                    // Keeps only children that hold a value. For example, two of three children
                    // with values gives two items.
                    if (item.HasValue)
                    {
                        ContractDetailExpectedDurationUnitsDataContract? dc = item.Value;
                        if (dc != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region ReportDetailType 
        /// <summary>
        /// Builds report-detail type child nodes from the contract items. A new parent node is
        /// created whenever there is at least one item to add.
        /// </summary>
        public static NodeBase<ReportDetailTypeValueNode> Transform(NodeBase<ReportDetailTypeValueNode> list, CustomListDataContract<ReportDetailTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ReportDetailTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The new node starts with no children, so the children added below are the only
                // ones in the output.
                list = new NodeBase<ReportDetailTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ReportDetailTypeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ReportDetailTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Collects report-detail type values from the children. HasMoreEntities in the result
        /// mirrors the node's HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<ReportDetailTypeDataContract> Transform(NodeBase<ReportDetailTypeValueNode> node)
        {
            CustomListDataContract<ReportDetailTypeDataContract> result = new CustomListDataContract<ReportDetailTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ReportDetailTypeDataContract>();
                result.Items = new CustomList<ReportDetailTypeDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ReportDetailTypeValueNode item in node.ChildNodes)
                {
                    // Children without a value are skipped rather than added as a default, so
                    // absent entries never appear in Items.
                    if (item.HasValue)
                    {
                        ReportDetailTypeDataContract? dc = item.Value;
                        if (dc != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region ContractDetailState 
        /// <summary>
        /// Wraps each contract-detail state in a value node under a fresh parent, carrying over the
        /// contract's HasMoreEntities flag.
        /// </summary>
        public static NodeBase<ContractDetailStateValueNode> Transform(NodeBase<ContractDetailStateValueNode> list, CustomListDataContract<ContractDetailStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractDetailStateValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Even when a non-null list was passed in, this line switches to a new node, so
                // the caller's node is left untouched.
                list = new NodeBase<ContractDetailStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ContractDetailStateDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractDetailStateValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Turns contract-detail state children back into a contract list, keeping only children
        /// whose nullable value is present.
        /// </summary>
        public static CustomListDataContract<ContractDetailStateDataContract> Transform(NodeBase<ContractDetailStateValueNode> node)
        {
            CustomListDataContract<ContractDetailStateDataContract> result = new CustomListDataContract<ContractDetailStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ContractDetailStateDataContract>();
                result.Items = new CustomList<ContractDetailStateDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ContractDetailStateValueNode item in node.ChildNodes)
                {
                    // Both guards must pass, HasValue and a non-null value, before the value is
                    // unwrapped and added.
                    if (item.HasValue)
                    {
                        ContractDetailStateDataContract? dc = item.Value;
                        if (dc != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region ContractModificationNoticeState 
        /// <summary>
        /// Converts modification-notice state contracts into child nodes, one per item. An empty or
        /// null input returns the given or a new empty node instead.
        /// </summary>
        public static NodeBase<ContractModificationNoticeStateValueNode> Transform(NodeBase<ContractModificationNoticeStateValueNode> list, CustomListDataContract<ContractModificationNoticeStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractModificationNoticeStateValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The output node holds only the enumDcList items plus the copied paging flag.
                list = new NodeBase<ContractModificationNoticeStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ContractModificationNoticeStateDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractModificationNoticeStateValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reads modification-notice state values out of the node's children. With no node or no
        /// children, it returns the default contract without an assigned item list.
        /// </summary>
        public static CustomListDataContract<ContractModificationNoticeStateDataContract> Transform(NodeBase<ContractModificationNoticeStateValueNode> node)
        {
            CustomListDataContract<ContractModificationNoticeStateDataContract> result = new CustomListDataContract<ContractModificationNoticeStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ContractModificationNoticeStateDataContract>();
                result.Items = new CustomList<ContractModificationNoticeStateDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ContractModificationNoticeStateValueNode item in node.ChildNodes)
                {
                    // Skipping children without a value keeps missing entries out of the result
                    // list.
                    if (item.HasValue)
                    {
                        ContractModificationNoticeStateDataContract? dc = item.Value;
                        if (dc != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region ContractNoticeSearchForMigrationOrderParam 
        /// <summary>
        /// Builds child nodes for the contract-notice search order parameters. With at least one
        /// item, the result is always a new node, whatever list was passed.
        /// </summary>
        public static NodeBase<ContractNoticeSearchForMigrationOrderParamValueNode> Transform(NodeBase<ContractNoticeSearchForMigrationOrderParamValueNode> list, CustomListDataContract<ContractNoticeSearchForMigrationOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractNoticeSearchForMigrationOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ContractNoticeSearchForMigrationOrderParamValueNode>();
                // Carrying the paging flag over means a partial page of parameters is still marked
                // as incomplete on the node side.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ContractNoticeSearchForMigrationOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new ContractNoticeSearchForMigrationOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Reverses the builder above, turning children with values back into a contract list and
        /// copying the paging flag.
        /// </summary>
        public static CustomListDataContract<ContractNoticeSearchForMigrationOrderParamDataContract> Transform(NodeBase<ContractNoticeSearchForMigrationOrderParamValueNode> node)
        {
            CustomListDataContract<ContractNoticeSearchForMigrationOrderParamDataContract> result = new CustomListDataContract<ContractNoticeSearchForMigrationOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<ContractNoticeSearchForMigrationOrderParamDataContract>();
                result.Items = new CustomList<ContractNoticeSearchForMigrationOrderParamDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (ContractNoticeSearchForMigrationOrderParamValueNode item in node.ChildNodes)
                {
                    // Only children reporting HasValue are looked at, and only non-null values are
                    // unwrapped and added.
                    if (item.HasValue)
                    {
                        ContractNoticeSearchForMigrationOrderParamDataContract? dc = item.Value;
                        if (dc != null)
                        {
                            result.Items.Add(item.Value.Value);
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region ContractDocumentBooleanChangeType 
        /// <summary>
        /// This region has only the contract-to-node direction. Each change-type item becomes a
        /// child node, and a null or empty enumDcList returns the given list or a new empty node.
        /// </summary>
        public static NodeBase<ContractDocumentBooleanChangeTypeValueNode> Transform(NodeBase<ContractDocumentBooleanChangeTypeValueNode> list, CustomListDataContract<ContractDocumentBooleanChangeTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ContractDocumentBooleanChangeTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new parent replaces the incoming node, so the children added below are the
                // only ones the returned node holds.
                list = new NodeBase<ContractDocumentBooleanChangeTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (ContractDocumentBooleanChangeTypeDataContract dc in enumDcList.Items)
                {
                    // Adds one child for each item in enumDcList.Items. For two items, the
                    // returned node has two children.
                    list.AddChildNode(new ContractDocumentBooleanChangeTypeValueNode(dc));
                }
            }
            return list;
        }
        #endregion

    }
}
