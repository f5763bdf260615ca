/*
 * Converts between MVC tree models and service data contracts for operations. For business
 * processes and public operations, TransformToCUDList sorts an edited collection into create,
 * update and delete batches based on each item's Id, calling TransformToCreate or
 * TransformToUpdate for each item. The reverse Transform overloads hand a CUD contract to
 * ModelsAdapterHelper.TransformLists, along with this adapter's per-item Transform methods. Three
 * pairs of overloads convert lists of enum order parameters in both directions between NodeBase
 * trees and CustomListDataContract, and carry the has-more flag each way.
 */
using AlneDex.Services.Community.Contracts.Operations;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logs;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcModels;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Operations.Models
{
    public static partial class OperationsModelsAdapter
    {
        #region BusinessProcessModel updates

        /// <summary>
        /// Transforms the model with more than 1 action into a CUD action.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static BusinessProcessCUDListDataContract TransformToCUDList(BusinessProcessModelValueNodeCollectionValueNode model)
        {
            // The result stays null until a branch needs it, so a null model, or one with no
            // values and no removed ids, returns null rather than an empty contract.
            BusinessProcessCUDListDataContract result = null;
            if (model != null)
            {
                // Items are read only when HasValue is true, but RemovedIds below are processed
                // either way.
                if (model.HasValue)
                {
                    // Each item is sorted by its Id: a missing or non-positive Id marks a new
                    // entity. For example, Ids null, 0 and -3 go to NewEntities, while Id 17 goes
                    // to ExistingEntities.
                    foreach (var item in model.Value)
                    {
                        // add
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // Whichever branch first needs the contract creates it, so an all-new
                            // list never allocates ExistingEntities, and the reverse also holds.
                            if (result == null)
                                result = new BusinessProcessCUDListDataContract();
                            // The wrapper and its Items collection are created together only once,
                            // so later items are appended to the same list instead of replacing
                            // it.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<BusinessProcessCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessProcessCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));
                            // Skipping the update branch keeps a new item out of ExistingEntities,
                            // so no item lands in both lists.
                            continue;
                        }

                        // update
                        if (result == null)
                            result = new BusinessProcessCUDListDataContract();
                        // The same lazy creation is used for updates, because an update can be the
                        // first item seen.
                        if (result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new CustomListDataContract<BusinessProcessUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BusinessProcessUpdateDataContract>();
                        }
                        // Only items with a positive Id reach this point.
                        result.ExistingEntities.Add(TransformToUpdate(item.Value));
                    }
                }

                // Deletions come only from RemovedIds, so a model with only removals yields a
                // contract whose only set list is DeletedEntities. An empty RemovedIds leaves
                // DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new BusinessProcessCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in order, and duplicates are not filtered out.
                    foreach (var rId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(rId);
                    }
                }
            }
            // Any subset of NewEntities, ExistingEntities and DeletedEntities may be set, and
            // categories with no entries stay null rather than empty.
            return result;
        }

        /// <summary>
        /// Method to transform list datacontract - BusinessProcessCUDListDataContract into list model - NodeBase<BusinessProcessModelValueNode>
        /// </summary>
        /// <param name="list">List model that should contain already transformed data (can be null)</param>
        /// <param name="dc">List datacontract</param>
        /// <returns></returns>
        public static NodeBase<BusinessProcessModelValueNode> Transform(NodeBase<BusinessProcessModelValueNode> list, BusinessProcessCUDListDataContract dc)
        {
            // The two Transform method groups are bound to overloads of this adapter that match
            // the helper's parameter types. A fresh NodeBase is passed alongside the caller's
            // list.
            return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<BusinessProcessModelValueNode>(), Transform, Transform);
        }

        #endregion BusinessProcessModel updates

        #region PublicOperationModel updates

        /// <summary>
        /// Transforms the model with more than 1 action into a CUD action.
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static PublicOperationCUDListDataContract TransformToCUDList(PublicOperationModelValueNodeCollectionValueNode model)
        {
            // This uses the same lazy-null rule as the business process version: null is returned
            // when there is nothing to create, update or delete.
            PublicOperationCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    // The same Id rule applies: a missing or non-positive Id means create, and a
                    // positive Id means update.
                    foreach (var item in model.Value)
                    {
                        // add
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                                result = new PublicOperationCUDListDataContract();
                            // The list is created once on the first new item, then reused for
                            // every later one.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<PublicOperationCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublicOperationCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(item.Value));
                            // This continue prevents a new public operation from also being added
                            // as an update.
                            continue;
                        }

                        // update
                        if (result == null)
                            result = new PublicOperationCUDListDataContract();
                        if (result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new CustomListDataContract<PublicOperationUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublicOperationUpdateDataContract>();
                        }
                        result.ExistingEntities.Add(TransformToUpdate(item.Value));
                    }
                }

                // Removed ids are copied even when the model has no values, and an empty
                // collection adds nothing.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new PublicOperationCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var rId in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(rId);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Method to transform list datacontract - PublicOperationCUDListDataContract into list model - NodeBase<PublicOperationModelValueNode>
        /// </summary>
        /// <param name="list">List model that should contain already transformed data (can be null)</param>
        /// <param name="dc">List datacontract</param>
        /// <returns></returns>
        public static NodeBase<PublicOperationModelValueNode> Transform(NodeBase<PublicOperationModelValueNode> list, PublicOperationCUDListDataContract dc)
        {
            // This mirrors the business process reverse transform, with the per-item overloads
            // chosen for public operation types.
            return ModelsAdapterHelper.TransformLists(dc, list, new NodeBase<PublicOperationModelValueNode>(), Transform, Transform);
        }

        #endregion PublicOperationModel updates
        #region enum search for orders param of AlneDex.Services.Community.Contracts.SearchPublicOperationsOrderParam

        /// <summary>
        /// Builds a tree node from a contract list of order parameters, keeping the contract's
        /// order.
        /// </summary>
        public static NodeBase<SearchPublicOperationsOrderParamValueNode> Transform(NodeBase<SearchPublicOperationsOrderParamValueNode> list, CustomListDataContract<SearchPublicOperationsOrderParamDataContract> enumDcList)
        {
            // A null input becomes an empty node, so the method never returns null.
            if (list == null)
                list = new NodeBase<SearchPublicOperationsOrderParamValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When the contract has items, the passed list is discarded and replaced, and its
                // earlier children are not merged. A null or empty contract returns the passed
                // list unchanged.
                list = new NodeBase<SearchPublicOperationsOrderParamValueNode>();
                // The has-more flag is copied so the view keeps the contract's paging state.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // Each contract item is wrapped in its own value node, one child for each
                    // item.
                    list.AddChildNode(new SearchPublicOperationsOrderParamValueNode(item));
                }
            }
            return list;
        }

        public static CustomListDataContract<SearchPublicOperationsOrderParamDataContract> Transform(NodeBase<SearchPublicOperationsOrderParamValueNode> node)
        {
            // A non-null list is always returned. For a null or childless node, Items is not
            // assigned here.
            CustomListDataContract<SearchPublicOperationsOrderParamDataContract> list = new CustomListDataContract<SearchPublicOperationsOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // The list is recreated with an Items collection only when there are children to
                // copy.
                list = new CustomListDataContract<SearchPublicOperationsOrderParamDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SearchPublicOperationsOrderParamDataContract>();
                // The paging flag goes back into the contract unchanged.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    // Children with no value, or whose inner value is absent, are skipped, so
                    // Items can hold fewer entries than ChildNodesCount. For example, three
                    // children with one empty value yield two items.
                    if (item.HasValue && item.Value.HasValue)
                        list.Items.Add(item.Value.Value);
                }
            }
            return list;
        }
        #endregion enum search for orders param of AlneDex.Services.Community.Contracts.SearchPublicOperationsOrderParam
		#region enum search for orders param of AlneDex.Services.Community.Contracts.OperationTypeSearchOrderParam

        /// <summary>
        /// Follows the same rules as the search order overloads above: a null list becomes empty,
        /// and a non-empty contract replaces the list.
        /// </summary>
        public static NodeBase<OperationTypeSearchOrderParamValueNode> Transform(NodeBase<OperationTypeSearchOrderParamValueNode> list, CustomListDataContract<OperationTypeSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<OperationTypeSearchOrderParamValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The incoming list is thrown away here, so only the contract's items end up in
                // the result.
                list = new NodeBase<OperationTypeSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // Children are added in contract order.
                    list.AddChildNode(new OperationTypeSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Returns a non-null list, and fills Items only when the node has children.
        /// </summary>
        public static CustomListDataContract<OperationTypeSearchOrderParamDataContract> Transform(NodeBase<OperationTypeSearchOrderParamValueNode> node)
        {
            CustomListDataContract<OperationTypeSearchOrderParamDataContract> list = new CustomListDataContract<OperationTypeSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<OperationTypeSearchOrderParamDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OperationTypeSearchOrderParamDataContract>();
                // The has-more flag is copied back from the node.
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    // Only children with a present inner value are copied.
                    if (item.HasValue && item.Value.HasValue)
                        list.Items.Add(item.Value.Value);
                }
            }
            return list;
        }
        #endregion enum search for orders param of AlneDex.Services.Community.Contracts.OperationTypeSearchOrderParam
		#region enum search for orders param of AlneDex.Services.Community.Contracts.PublicOperationSearchOrderParam

        /// <summary>
        /// Converts public operation search order parameters into a node, using the same
        /// replace-on-non-empty rule.
        /// </summary>
        public static NodeBase<PublicOperationSearchOrderParamValueNode> Transform(NodeBase<PublicOperationSearchOrderParamValueNode> list, CustomListDataContract<PublicOperationSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<PublicOperationSearchOrderParamValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<PublicOperationSearchOrderParamValueNode>();
                // The has-more flag is kept for paging.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    // Each contract item is wrapped in a new value node.
                    list.AddChildNode(new PublicOperationSearchOrderParamValueNode(item));
                }
            }
            return list;
        }

        /// <summary>
        /// Converts the node back into a contract list. A null or empty node yields a list whose
        /// Items is not assigned here.
        /// </summary>
        public static CustomListDataContract<PublicOperationSearchOrderParamDataContract> Transform(NodeBase<PublicOperationSearchOrderParamValueNode> node)
        {
            CustomListDataContract<PublicOperationSearchOrderParamDataContract> list = new CustomListDataContract<PublicOperationSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                list = new CustomListDataContract<PublicOperationSearchOrderParamDataContract>();
                // Items is created fresh only when there are children, so it holds only values
                // from this node.
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublicOperationSearchOrderParamDataContract>();
                list.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var item in node.ChildNodes)
                {
                    // Empty children are dropped rather than added as default values.
                    if (item.HasValue && item.Value.HasValue)
                        list.Items.Add(item.Value.Value);
                }
            }
            return list;
        }
        #endregion enum search for orders param of AlneDex.Services.Community.Contracts.PublicOperationSearchOrderParam
    }
}
