/*
 * For three record kinds (document timestamp balance objects, TSA rules and receipt timestamp
 * balance objects), this code turns an edited tree-model collection into a create/update/delete
 * list contract, and turns such a contract back into a tree node. Each TransformToCUDList method
 * sorts the collection's nodes by Id: nodes with no Id or a non-positive one become create
 * contracts, nodes with a positive Id become update contracts, and the collection's RemovedIds
 * become deleted ids. The result object and each of its three lists are created only when the
 * first item for them appears, so a caller gets null when there is nothing to send. Each Transform
 * overload for lists passes the contract, the current list, a new empty node and two per-item
 * Transform delegates to ModelsAdapterHelper.TransformLists.
 */
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        #region DocumentTimestampBalanceObjectModel

        /// <summary>
        /// Returns null when model is null, or when HasValue is false and RemovedIds is null or
        /// empty. Otherwise only the lists that received at least one item are set, and the others
        /// stay null. Example: nodes with Ids null, 0 and 7 plus RemovedIds {3} give two create
        /// items, one update item for Id 7 and DeletedEntities {3}, each list in input order.
        /// </summary>
        public static DocumentTimestampBalanceObjectCUDListDataContract TransformToCUDList(DocumentTimestampBalanceObjectModelValueNodeCollectionValueNode model)
        {
            DocumentTimestampBalanceObjectCUDListDataContract result = null;
            if (model != null)
            {
                // When HasValue is false, no node is converted, but removed ids below are still
                // collected, so a collection whose items were all deleted still sends its
                // deletions.
                if (model.HasValue)
                {
                    foreach (DocumentTimestampBalanceObjectModelValueNode node in model.Value)
                    {
                        // A node counts as new when its Id is null, zero or negative, so Id 0 or
                        // -1 takes this branch and Id 5 takes the else branch. Each node and its
                        // Value must be non-null because Id is read directly.
                        if (!node.Value.Id.HasValue || (node.Value.Id.HasValue && node.Value.Id.Value <= 0))
                        {
                            // The result is created here rather than up front, so that a model
                            // with nothing to convert leaves result null for the caller.
                            if (result == null)
                            {
                                result = new DocumentTimestampBalanceObjectCUDListDataContract();
                            }
                            // The wrapper and its Items list are created together, once, when the
                            // first new node appears. Later new nodes reuse them.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentTimestampBalanceObjectCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentTimestampBalanceObjectCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // Same lazy creation as for new nodes, because the first node in the
                            // loop may be an existing one.
                            if (result == null)
                            {
                                result = new DocumentTimestampBalanceObjectCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentTimestampBalanceObjectUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DocumentTimestampBalanceObjectUpdateDataContract>();
                            }
                            // Positive Ids are passed as update contracts, which keeps the Id that
                            // identifies the stored record.
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // This step runs whether or not HasValue was true. A null or empty RemovedIds adds
                // nothing and does not create the result on its own.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new DocumentTimestampBalanceObjectCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied as they are and in order. Duplicates are not filtered here.
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The explicit Func types pick which Transform overload serves each role: one per-item
        /// overload takes a create contract and the other takes an update contract. The new empty
        /// NodeBase is passed to the helper together with the existing list.
        /// </summary>
        public static NodeBase<DocumentTimestampBalanceObjectModelValueNode> Transform(NodeBase<DocumentTimestampBalanceObjectModelValueNode> list, DocumentTimestampBalanceObjectCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DocumentTimestampBalanceObjectCUDListDataContract, DocumentTimestampBalanceObjectCreateDataContract, DocumentTimestampBalanceObjectUpdateDataContract, DocumentTimestampBalanceObjectModelValueNode, DocumentTimestampBalanceObjectModel>(
                dc, list, new NodeBase<DocumentTimestampBalanceObjectModelValueNode>(),
                new Func<DocumentTimestampBalanceObjectModel, DocumentTimestampBalanceObjectCreateDataContract, DocumentTimestampBalanceObjectModel>(Transform),
                new Func<DocumentTimestampBalanceObjectModel, DocumentTimestampBalanceObjectUpdateDataContract, DocumentTimestampBalanceObjectModel>(Transform));
        }

        #endregion

        #region TSARuleModel

        /// <summary>
        /// Applies the same rules as the document timestamp version to TSA rule nodes. A null
        /// model, or one with no value and no removed ids, yields null, and each list is created
        /// only when it gets an item.
        /// </summary>
        public static TSARuleCUDListDataContract TransformToCUDList(TSARuleModelValueNodeCollectionValueNode model)
        {
            TSARuleCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (TSARuleModelValueNode node in model.Value)
                    {
                        // An Id that is null, zero or negative sends the rule to NewEntities. A
                        // positive Id sends it to ExistingEntities.
                        if (!node.Value.Id.HasValue || (node.Value.Id.HasValue && node.Value.Id.Value <= 0))
                        {
                            if (result == null)
                            {
                                // Created on the first qualifying node so that an empty input
                                // still returns null.
                                result = new TSARuleCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TSARuleCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSARuleCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new TSARuleCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<TSARuleUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSARuleUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletions are gathered even when HasValue was false, and they can be the only
                // content of the result.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new TSARuleCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Each removed rule id is appended in order, with no check for duplicates.
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same helper call as the other kinds. The two delegates map create and update
        /// contracts onto a TSARuleModel through the matching per-item Transform overloads.
        /// </summary>
        public static NodeBase<TSARuleModelValueNode> Transform(NodeBase<TSARuleModelValueNode> list, TSARuleCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TSARuleCUDListDataContract, TSARuleCreateDataContract, TSARuleUpdateDataContract, TSARuleModelValueNode, TSARuleModel>(
                dc, list, new NodeBase<TSARuleModelValueNode>(),
                new Func<TSARuleModel, TSARuleCreateDataContract, TSARuleModel>(Transform),
                new Func<TSARuleModel, TSARuleUpdateDataContract, TSARuleModel>(Transform));
        }

        #endregion

        #region ReceiptTimestampBalanceObjectModel

        /// <summary>
        /// Receipt timestamp balance object version of the same split. For example, nodes with Ids
        /// -2 and 4 and no removed ids give one create item and one update item, with
        /// DeletedEntities left null.
        /// </summary>
        public static ReceiptTimestampBalanceObjectCUDListDataContract TransformToCUDList(ReceiptTimestampBalanceObjectModelValueNodeCollectionValueNode model)
        {
            ReceiptTimestampBalanceObjectCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ReceiptTimestampBalanceObjectModelValueNode node in model.Value)
                    {
                        // A receipt object counts as new unless it has a positive Id.
                        if (!node.Value.Id.HasValue || (node.Value.Id.HasValue && node.Value.Id.Value <= 0))
                        {
                            if (result == null)
                            {
                                result = new ReceiptTimestampBalanceObjectCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReceiptTimestampBalanceObjectCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReceiptTimestampBalanceObjectCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (result == null)
                            {
                                result = new ReceiptTimestampBalanceObjectCUDListDataContract();
                            }
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReceiptTimestampBalanceObjectUpdateDataContract>();
                                result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReceiptTimestampBalanceObjectUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed receipt ids are checked after the node loop, so the result may already
                // exist from that loop or be created here.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new ReceiptTimestampBalanceObjectCUDListDataContract();
                    }
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are appended as they are, in the order RemovedIds yields them.
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The contract goes first, followed by the current list and a new empty node, then the
        /// create delegate and the update delegate, each typed to select the receipt overloads.
        /// </summary>
        public static NodeBase<ReceiptTimestampBalanceObjectModelValueNode> Transform(NodeBase<ReceiptTimestampBalanceObjectModelValueNode> list, ReceiptTimestampBalanceObjectCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ReceiptTimestampBalanceObjectCUDListDataContract, ReceiptTimestampBalanceObjectCreateDataContract, ReceiptTimestampBalanceObjectUpdateDataContract, ReceiptTimestampBalanceObjectModelValueNode, ReceiptTimestampBalanceObjectModel>(
                dc, list, new NodeBase<ReceiptTimestampBalanceObjectModelValueNode>(),
                new Func<ReceiptTimestampBalanceObjectModel, ReceiptTimestampBalanceObjectCreateDataContract, ReceiptTimestampBalanceObjectModel>(Transform),
                new Func<ReceiptTimestampBalanceObjectModel, ReceiptTimestampBalanceObjectUpdateDataContract, ReceiptTimestampBalanceObjectModel>(Transform));
        }

        #endregion
    }
}
