/*
 * Converts ride data between the MVC tree-model nodes and the service data contracts, in both
 * directions. TransformToCUDList sorts a collection of ride nodes into create, update and delete
 * lists, using each ride's Id and the collection's removed ids. Transform(list, dc) hands the
 * reverse ride mapping to ModelsAdapterHelper.TransformLists, passing the create and update
 * Transform overloads as delegates. The remaining overloads come in pairs, one for each enum-like
 * contract type. One method of each pair wraps a contract list into NodeBase child nodes, and the
 * other unwraps child nodes back into a contract list, carrying the has-more paging flag across.
 * All methods are static and keep no state between calls.
 */
namespace AlneDex.Mvc.Community.Rides.Models
{
    using System;

    using AlneDex.Services.Community.Contracts.Rides;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class RidesModelsAdapter
    {
        /// <summary>
        /// Returns null when the model is null, or when it has neither values nor removed ids. The
        /// result and each of its three lists are created only when their first entry arrives, so
        /// an unused category stays null instead of empty. Example: rides with Ids 5, null and 0,
        /// plus RemovedIds {9}, give ExistingEntities [update of 5], NewEntities [create of null,
        /// create of 0] and DeletedEntities [9].
        /// </summary>
        public static RideCUDListDataContract TransformToCUDList(RideModelValueNodeCollectionValueNode model)
        {
            RideCUDListDataContract result = null;
            if (model != null)
            {
                // When HasValue is false, the ride nodes are skipped, but RemovedIds is still read
                // below.
                if (model.HasValue)
                {
                    // Each node and its Value must be non-null, because Id is read from them
                    // without a check.
                    foreach (RideModelValueNode node in model.Value)
                    {
                        // Only a positive Id counts as an existing ride to update. A null, zero or
                        // negative Id sends the ride down the create branch.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            // This lazy creation repeats in all three branches, because any branch
                            // may be the first to produce output.
                            if (result == null)
                            {
                                result = new RideCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                // The wrapper and its Items list are built together, once, on the
                                // first update, and later updates append to them.
                                result.ExistingEntities = new CustomListDataContract<RideUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<RideUpdateDataContract>();
                            }
                            // TransformToUpdate receives the ride model itself, not the node.
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new RideCUDListDataContract();
                            }
                            // This mirrors the update branch, so NewEntities stays null when every
                            // ride has a positive Id.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<RideCreateDataContract>();
                                result.NewEntities.Items = new CustomList<RideCreateDataContract>();
                            }
                            // New rides keep the order in which they appear in the collection.
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // This block runs independently of HasValue. When the model has no value, the
                // result can hold only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new RideCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied exactly as given, so duplicates and non-positive ids pass
                    // through unchanged.
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Maps a CUD contract back onto a ride node tree through the shared helper. A fresh
        /// NodeBase is supplied alongside the incoming list.
        /// </summary>
        public static NodeBase<RideModelValueNode> Transform(
            NodeBase<RideModelValueNode> list,
            RideCUDListDataContract dc)
        {
            // The explicit Func constructions pick the RideModel Transform overloads by signature:
            // one takes a create contract and one an update contract.
            return ModelsAdapterHelper.TransformLists<RideCUDListDataContract, RideCreateDataContract, RideUpdateDataContract, RideModelValueNode, RideModel>(
                dc,
                list,
                new NodeBase<RideModelValueNode>(),
                new Func<RideModel, RideCreateDataContract, RideModel>(Transform),
                new Func<RideModel, RideUpdateDataContract, RideModel>(Transform));
        }
        
        /// <summary>
        /// Wraps authorization type contracts as child nodes. A null list becomes an empty node. A
        /// null or empty contract list returns the incoming list untouched, while a non-empty one
        /// returns a new node, which drops any children the incoming list had.
        /// </summary>
        public static NodeBase<RideAuthorizationTypeValueNode> Transform(
            NodeBase<RideAuthorizationTypeValueNode> list,
            CustomListDataContract<RideAuthorizationTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<RideAuthorizationTypeValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The new node replaces the incoming list instead of being appended to it.
                list = new NodeBase<RideAuthorizationTypeValueNode>();
                // The paging flag is copied so that callers can tell a partial page from a
                // complete one.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // A positive Count is taken to mean that Items is populated. Contracts are wrapped
                // one node each, in list order.
                foreach (RideAuthorizationTypeDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new RideAuthorizationTypeValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Always returns a non-null contract. When the node is null or has no children, the
        /// contract comes straight from the constructor, and Items is not set here.
        /// </summary>
        public static CustomListDataContract<RideAuthorizationTypeDataContract> Transform(
            NodeBase<RideAuthorizationTypeValueNode> node)
        {
            CustomListDataContract<RideAuthorizationTypeDataContract> list =
                new CustomListDataContract<RideAuthorizationTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<RideAuthorizationTypeDataContract>();
                // Items is assigned only in this branch, after a child count above zero is
                // confirmed.
                list.Items = new CustomList<RideAuthorizationTypeDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                // Example: three children, one with HasValue false, give two items, so Items.Count
                // can be smaller than ChildNodesCount.
                foreach (RideAuthorizationTypeValueNode cNode in node.ChildNodes)
                {
                    if (cNode.HasValue)
                    {
                        var value = cNode.Value;
                        // Both HasValue and a non-null Value are needed before the inner contract
                        // is read.
                        if (value != null)
                        {
                            // The inner Value of the node's value is the contract that was wrapped
                            // by the node constructor.
                            list.Items.Add(cNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same rules as the authorization type wrapper, for search order parameters. An empty
        /// input keeps the caller's list, and a non-empty one yields a new node.
        /// </summary>
        public static NodeBase<RidesRequestSearchOrderParamValueNode> Transform(
            NodeBase<RidesRequestSearchOrderParamValueNode> list,
            CustomListDataContract<RidesRequestSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<RidesRequestSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<RidesRequestSearchOrderParamValueNode>();
                // Carrying HasMoreEntities across keeps paging information through a round trip.
                // Child order follows Items order.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (RidesRequestSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new RidesRequestSearchOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Unwraps search order nodes. The result is non-null even for a null node, and children
        /// without a value are skipped.
        /// </summary>
        public static CustomListDataContract<RidesRequestSearchOrderParamDataContract> Transform(
            NodeBase<RidesRequestSearchOrderParamValueNode> node)
        {
            CustomListDataContract<RidesRequestSearchOrderParamDataContract> list =
                new CustomListDataContract<RidesRequestSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<RidesRequestSearchOrderParamDataContract>();
                list.Items = new CustomList<RidesRequestSearchOrderParamDataContract>();
                // The flag comes from the node, so an unwrapped page reports the same has-more
                // state it was built with.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (RidesRequestSearchOrderParamValueNode cNode in node.ChildNodes)
                {
                    if (cNode.HasValue)
                    {
                        var value = cNode.Value;
                        if (value != null)
                        {
                            list.Items.Add(cNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Wraps ride state contracts. When the contract list is null or empty, the return value is
        /// the argument itself, or a new empty node if the argument was null.
        /// </summary>
        public static NodeBase<RideStateValueNode> Transform(
            NodeBase<RideStateValueNode> list,
            CustomListDataContract<RideStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<RideStateValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Previous children of the incoming node do not survive a non-empty input.
                list = new NodeBase<RideStateValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (RideStateDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new RideStateValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Unwraps ride state nodes by the same filtering rules: no value, or a null value, means
        /// the child is left out.
        /// </summary>
        public static CustomListDataContract<RideStateDataContract> Transform(NodeBase<RideStateValueNode> node)
        {
            CustomListDataContract<RideStateDataContract> list = new CustomListDataContract<RideStateDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<RideStateDataContract>();
                list.Items = new CustomList<RideStateDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (RideStateValueNode cNode in node.ChildNodes)
                {
                    if (cNode.HasValue)
                    {
                        var value = cNode.Value;
                        if (value != null)
                        {
                            // Only the inner contract is added, and the node wrapper is discarded.
                            list.Items.Add(cNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Wraps order parameters for rides looked up by public operation code. It follows the same
        /// replace-or-keep rule as the other wrappers.
        /// </summary>
        public static NodeBase<GetRidesByPublicOperationCodeOrderParamValueNode> Transform(
            NodeBase<GetRidesByPublicOperationCodeOrderParamValueNode> list,
            CustomListDataContract<GetRidesByPublicOperationCodeOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<GetRidesByPublicOperationCodeOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<GetRidesByPublicOperationCodeOrderParamValueNode>();
                // The has-more flag is set before the children are added, and nothing here depends
                // on that order.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (GetRidesByPublicOperationCodeOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new GetRidesByPublicOperationCodeOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Unwraps public operation code order nodes. A node with zero children gives a contract
        /// with no Items assigned here.
        /// </summary>
        public static CustomListDataContract<GetRidesByPublicOperationCodeOrderParamDataContract> Transform(
            NodeBase<GetRidesByPublicOperationCodeOrderParamValueNode> node)
        {
            CustomListDataContract<GetRidesByPublicOperationCodeOrderParamDataContract> list =
                new CustomListDataContract<GetRidesByPublicOperationCodeOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<GetRidesByPublicOperationCodeOrderParamDataContract>();
                list.Items = new CustomList<GetRidesByPublicOperationCodeOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetRidesByPublicOperationCodeOrderParamValueNode cNode in node.ChildNodes)
                {
                    if (cNode.HasValue)
                    {
                        var value = cNode.Value;
                        if (value != null)
                        {
                            // Value was already checked non-null, so this second read of
                            // cNode.Value returns the same checked value.
                            list.Items.Add(cNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Wraps public operation ride search order parameters, one child node per contract, in
        /// order.
        /// </summary>
        public static NodeBase<PublicOperationRidesSearchOrderParamValueNode> Transform(
            NodeBase<PublicOperationRidesSearchOrderParamValueNode> list,
            CustomListDataContract<PublicOperationRidesSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<PublicOperationRidesSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PublicOperationRidesSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (PublicOperationRidesSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new PublicOperationRidesSearchOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Unwraps public operation search order nodes back into a contract list with the paging
        /// flag.
        /// </summary>
        public static CustomListDataContract<PublicOperationRidesSearchOrderParamDataContract> Transform(
            NodeBase<PublicOperationRidesSearchOrderParamValueNode> node)
        {
            CustomListDataContract<PublicOperationRidesSearchOrderParamDataContract> list =
                new CustomListDataContract<PublicOperationRidesSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<PublicOperationRidesSearchOrderParamDataContract>();
                list.Items = new CustomList<PublicOperationRidesSearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (PublicOperationRidesSearchOrderParamValueNode cNode in node.ChildNodes)
                {
                    if (cNode.HasValue)
                    {
                        var value = cNode.Value;
                        if (value != null)
                        {
                            // Children whose values fail the checks above are dropped silently,
                            // not reported.
                            list.Items.Add(cNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Wraps order parameters for authorized companies looked up by ride unique identifier, by
        /// the same rules as the other wrappers.
        /// </summary>
        public static NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode> Transform(
            NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode> list,
            CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A fresh node is built whenever contracts are present, even if the caller passed
                // a non-null list.
                list = new NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Unwraps authorized company order nodes. It always returns a contract, never null.
        /// </summary>
        public static CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract> Transform(
            NodeBase<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode> node)
        {
            CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract> list =
                new CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract>();
                list.Items = new CustomList<GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamDataContract>();
                // Has-more state moves from the node's child flag to the contract's entity flag.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (GetAuthorizedCompaniesByRideUniqueIdentifierOrderParamValueNode cNode in node.ChildNodes)
                {
                    if (cNode.HasValue)
                    {
                        var value = cNode.Value;
                        if (value != null)
                        {
                            list.Items.Add(cNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Wraps ride request status contracts. A null list argument is replaced by an empty node
        /// before the input is examined.
        /// </summary>
        public static NodeBase<RideRequestStatusValueNode> Transform(
            NodeBase<RideRequestStatusValueNode> list,
            CustomListDataContract<RideRequestStatusDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<RideRequestStatusValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<RideRequestStatusValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                // Each status contract is wrapped in its own value node, in list order.
                foreach (RideRequestStatusDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new RideRequestStatusValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Unwraps ride request status nodes. As in every unwrapper here, Items is created only
        /// when the node has at least one child.
        /// </summary>
        public static CustomListDataContract<RideRequestStatusDataContract> Transform(
            NodeBase<RideRequestStatusValueNode> node)
        {
            CustomListDataContract<RideRequestStatusDataContract> list =
                new CustomListDataContract<RideRequestStatusDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<RideRequestStatusDataContract>();
                list.Items = new CustomList<RideRequestStatusDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (RideRequestStatusValueNode cNode in node.ChildNodes)
                {
                    if (cNode.HasValue)
                    {
                        var value = cNode.Value;
                        if (value != null)
                        {
                            // Adds the wrapped status contract, keeping the order of the children.
                            list.Items.Add(cNode.Value.Value);
                        }
                    }
                }
            }
            return list;
        }
    }
}
