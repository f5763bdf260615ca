/*
 * Converts company feedback and option-list data between the MVC tree models and the service data
 * contracts. TransformToCUDList sorts edited feedback nodes into create, update and delete batches
 * by their id. The feedback list Transform goes the other way through a shared helper. The
 * remaining overload pairs turn option-list contracts into NodeBase trees of value nodes and back,
 * carrying the has-more flag in both directions. The methods keep no state between calls and
 * depend only on their arguments.
 */
using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory;

namespace AlneDex.Mvc.Community.Directory.Models
{
    public static partial class DirectoryModelsAdapter
    {
        /// <summary>
        /// Builds a create/update/delete batch from the edited feedback collection. Each of the
        /// three sub-lists is created only when it gets its first entry, so a caller must treat any
        /// of them as possibly null.
        /// </summary>
        public static CompanyFeedbackCUDListDataContract TransformToCUDList(CompanyFeedbackModelValueNodeCollectionValueNode model)
        {
            // Stays null when the model is null, or when it has no value and no removed ids, so a
            // null result means there is nothing to send.
            CompanyFeedbackCUDListDataContract returnValue = null;
    
            if (model != null)
            {
              // When HasValue is false, the entries are skipped but RemovedIds below is still
              // read, so a delete-only batch is possible.
              if (model.HasValue)
              {
                  foreach (var item in model.Value)
                  {
                    // The && binds tighter than the ||, so an entry counts as new when its id is
                    // null or not positive. For example, ids null, 0 and -3 all go to NewEntities,
                    // while id 5 goes to ExistingEntities. Each item.Value is dereferenced here
                    // with no null check.
                    if (item.Value.Id.HasValue && item.Value.Id.Value <= 0 || !item.Value.Id.HasValue)
                    {
    
                        // The result object is created lazily in each branch, because any of the
                        // three branches may be the first to produce an entry.
                        if (returnValue == null)
                        {
                            returnValue = new CompanyFeedbackCUDListDataContract();
                        }
    
                        // Both the wrapper and its Items list are set up before the first Add, so
                        // a fresh contract is never left without its backing list.
                        if (returnValue.NewEntities == null)
                        {
                            returnValue.NewEntities = new CustomListDataContract<CompanyFeedbackCreateDataContract>();
                            returnValue.NewEntities.Items = new CustomList<CompanyFeedbackCreateDataContract>();
                        }
    
                        // TransformToCreate receives the model value itself, and entries keep the
                        // order of model.Value.
                        returnValue.NewEntities.Add(TransformToCreate(item.Value));
                    }
                    else
                    {
                        // An id of at least 1 means the entity already exists in the service and
                        // goes into the update batch.
                        if (returnValue == null)
                        {
                            returnValue = new CompanyFeedbackCUDListDataContract();
                        }
    
                        if (returnValue.ExistingEntities == null)
                        {
                            returnValue.ExistingEntities = new CustomListDataContract<CompanyFeedbackUpdateDataContract>();
                            returnValue.ExistingEntities.Items = new CustomList<CompanyFeedbackUpdateDataContract>();
                        }
    
                        // Converted by TransformToUpdate, so the id travels with the update
                        // contract.
                        returnValue.ExistingEntities.Add(TransformToUpdate(item.Value));
                    }
                  }
              }

                // Deletions are handled apart from the entries. An empty RemovedIds adds nothing,
                // which keeps an empty DeletedEntities list out of the result.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (returnValue == null)
                    {
                        returnValue = new CompanyFeedbackCUDListDataContract();
                    }
    
                    if (returnValue.DeletedEntities == null)
                    {
                        returnValue.DeletedEntities = new CustomListDataContract<long>();
                        returnValue.DeletedEntities.Items = new CustomList<long>();
                    }
    
                    // Ids are copied as given. A removed id that also appears among the entries is
                    // added here as well, with no cross-check.
                    foreach (var item in model.RemovedIds)
                    {
                        returnValue.DeletedEntities.Add(item);
                    }
                }
            }
    
            return returnValue;
        }

        /// <summary>
        /// Reverse direction for the feedback list. The work is handed to
        /// ModelsAdapterHelper.TransformLists, which gets the contract, the current list, a fresh
        /// empty NodeBase and two Transform method groups. Overload resolution picks those by the
        /// delegate types the helper expects.
        /// </summary>
        public static NodeBase<CompanyFeedbackModelValueNode> Transform(NodeBase<CompanyFeedbackModelValueNode> list, CompanyFeedbackCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CompanyFeedbackCUDListDataContract, CompanyFeedbackCreateDataContract, CompanyFeedbackUpdateDataContract, CompanyFeedbackModelValueNode, CompanyFeedbackModel>(
                                                dc, 
                                                list, 
                                                new NodeBase<CompanyFeedbackModelValueNode>(), 
                                                Transform,
                                                Transform);
        }

        /// <summary>
        /// Turns a relation-type contract list into a tree of value nodes. When the contract has
        /// items, the result is a fresh node, not the passed list. Otherwise the passed list comes
        /// back, or an empty node in its place when it was null.
        /// </summary>
        public static NodeBase<CompanyNetworkRelationTypeValueNode> Transform(NodeBase<CompanyNetworkRelationTypeValueNode> list, CustomListDataContract<CompanyNetworkRelationTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CompanyNetworkRelationTypeValueNode>();
            }

            // Count decides whether to rebuild at all. A null or empty contract leaves the
            // caller's existing list unchanged.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Replaces the incoming list entirely, so its children are not merged with the
                // contract items.
                list = new NodeBase<CompanyNetworkRelationTypeValueNode>();
                
                // Copies the paging flag so the tree still shows that the service holds more
                // entries than were sent.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyNetworkRelationTypeValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Flattens the tree back into a contract list. The result is never null. For a null or
        /// childless node it is an empty contract whose Items was not set here.
        /// </summary>
        public static CustomListDataContract<CompanyNetworkRelationTypeDataContract> Transform(NodeBase<CompanyNetworkRelationTypeValueNode> node)
        {
            CustomListDataContract<CompanyNetworkRelationTypeDataContract> enums = new CustomListDataContract<CompanyNetworkRelationTypeDataContract>();

            // ChildNodesCount guards the loop, so an empty tree also skips copying
            // HasMoreChildNodes and keeps the contract's default.
            if (node != null && node.ChildNodesCount > 0)
            {
                enums = new CustomListDataContract<CompanyNetworkRelationTypeDataContract>();
                enums.Items = new CustomList<CompanyNetworkRelationTypeDataContract>();
                enums.HasMoreEntities = node.HasMoreChildNodes;
                
                foreach (var item in node.ChildNodes)
                {
                   // Both checks are needed. A child node may carry no value, and a value node may
                   // hold no contract value. Either kind is skipped instead of adding a null. For
                   // example, three children with one empty give two items.
                   if (item.HasValue)
                   {
                        if( item.Value.HasValue)
                        {
                        enums.Items.Add(item.Value.Value);
                        }
                   }
                }
            }

            return enums;
        }

        /// <summary>
        /// Same contract-to-tree mapping for feedback states. A non-empty contract always yields a
        /// new node, and an empty one returns the given list or a new empty one.
        /// </summary>
        public static NodeBase<CompanyFeedbackStateValueNode> Transform(NodeBase<CompanyFeedbackStateValueNode> list, CustomListDataContract<CompanyFeedbackStateDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CompanyFeedbackStateValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // Built from scratch, so the children appear in contract order and nothing from
                // the old list remains.
                list = new NodeBase<CompanyFeedbackStateValueNode>();
                
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyFeedbackStateValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Feedback-state tree back to a contract list. It returns a non-null, possibly empty
        /// contract, and children without a value are dropped.
        /// </summary>
        public static CustomListDataContract<CompanyFeedbackStateDataContract> Transform(NodeBase<CompanyFeedbackStateValueNode> node)
        {
            CustomListDataContract<CompanyFeedbackStateDataContract> enums = new CustomListDataContract<CompanyFeedbackStateDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enums = new CustomListDataContract<CompanyFeedbackStateDataContract>();
                enums.Items = new CustomList<CompanyFeedbackStateDataContract>();
                // The has-more flag is set only when there are children to copy.
                enums.HasMoreEntities = node.HasMoreChildNodes;
                
                foreach (var item in node.ChildNodes)
                {
                   if (item.HasValue)
                   {
                        if( item.Value.HasValue)
                        {
                        enums.Items.Add(item.Value.Value);
                        }
                   }
                }
            }

            return enums;
        }

        /// <summary>
        /// Feedback-type contract list to tree. The incoming list survives only when the contract
        /// is null or empty.
        /// </summary>
        public static NodeBase<CompanyFeedbackTypeValueNode> Transform(NodeBase<CompanyFeedbackTypeValueNode> list, CustomListDataContract<CompanyFeedbackTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CompanyFeedbackTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyFeedbackTypeValueNode>();
                
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyFeedbackTypeValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Feedback-type tree back to a contract list. The nested HasValue checks drop value-less
        /// children, so the item count can be smaller than ChildNodesCount.
        /// </summary>
        public static CustomListDataContract<CompanyFeedbackTypeDataContract> Transform(NodeBase<CompanyFeedbackTypeValueNode> node)
        {
            CustomListDataContract<CompanyFeedbackTypeDataContract> enums = new CustomListDataContract<CompanyFeedbackTypeDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enums = new CustomListDataContract<CompanyFeedbackTypeDataContract>();
                enums.Items = new CustomList<CompanyFeedbackTypeDataContract>();
                enums.HasMoreEntities = node.HasMoreChildNodes;
                
                foreach (var item in node.ChildNodes)
                {
                   if (item.HasValue)
                   {
                        if( item.Value.HasValue)
                        {
                        enums.Items.Add(item.Value.Value);
                        }
                   }
                }
            }

            return enums;
        }

        /// <summary>
        /// Search-order parameters to tree. The same rules apply: replace on a non-empty contract,
        /// keep or create otherwise, and copy the has-more flag.
        /// </summary>
        public static NodeBase<CompanyFeedbackSearchOrderParamValueNode> Transform(NodeBase<CompanyFeedbackSearchOrderParamValueNode> list, CustomListDataContract<CompanyFeedbackSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CompanyFeedbackSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyFeedbackSearchOrderParamValueNode>();
                
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyFeedbackSearchOrderParamValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Search-order tree back to a contract list. The output order follows ChildNodes, minus
        /// any child without a value.
        /// </summary>
        public static CustomListDataContract<CompanyFeedbackSearchOrderParamDataContract> Transform(NodeBase<CompanyFeedbackSearchOrderParamValueNode> node)
        {
            CustomListDataContract<CompanyFeedbackSearchOrderParamDataContract> enums = new CustomListDataContract<CompanyFeedbackSearchOrderParamDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enums = new CustomListDataContract<CompanyFeedbackSearchOrderParamDataContract>();
                enums.Items = new CustomList<CompanyFeedbackSearchOrderParamDataContract>();
                enums.HasMoreEntities = node.HasMoreChildNodes;
                
                foreach (var item in node.ChildNodes)
                {
                   if (item.HasValue)
                   {
                        if( item.Value.HasValue)
                        {
                        enums.Items.Add(item.Value.Value);
                        }
                   }
                }
            }

            return enums;
        }

        /// <summary>
        /// Directory order options to tree. A null list argument with an empty contract yields an
        /// empty, non-null node.
        /// </summary>
        public static NodeBase<DirectoryOrderOptionsValueNode> Transform(NodeBase<DirectoryOrderOptionsValueNode> list, CustomListDataContract<DirectoryOrderOptionsDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<DirectoryOrderOptionsValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<DirectoryOrderOptionsValueNode>();
                
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new DirectoryOrderOptionsValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Directory-order tree back to a contract list. It never returns null, even for a null
        /// node.
        /// </summary>
        public static CustomListDataContract<DirectoryOrderOptionsDataContract> Transform(NodeBase<DirectoryOrderOptionsValueNode> node)
        {
            CustomListDataContract<DirectoryOrderOptionsDataContract> enums = new CustomListDataContract<DirectoryOrderOptionsDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enums = new CustomListDataContract<DirectoryOrderOptionsDataContract>();
                enums.Items = new CustomList<DirectoryOrderOptionsDataContract>();
                enums.HasMoreEntities = node.HasMoreChildNodes;
                
                foreach (var item in node.ChildNodes)
                {
                   if (item.HasValue)
                   {
                        if( item.Value.HasValue)
                        {
                        enums.Items.Add(item.Value.Value);
                        }
                   }
                }
            }

            return enums;
        }

        /// <summary>
        /// Network profile options to tree, one value node per contract item in contract order.
        /// </summary>
        public static NodeBase<NetworkProfileOptionsValueNode> Transform(NodeBase<NetworkProfileOptionsValueNode> list, CustomListDataContract<NetworkProfileOptionsDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<NetworkProfileOptionsValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<NetworkProfileOptionsValueNode>();
                
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new NetworkProfileOptionsValueNode(item));
                }
            }

            return list;
        }

        /// <summary>
        /// Network-profile tree back to a contract list. HasMoreEntities mirrors HasMoreChildNodes
        /// only when there is at least one child.
        /// </summary>
        public static CustomListDataContract<NetworkProfileOptionsDataContract> Transform(NodeBase<NetworkProfileOptionsValueNode> node)
        {
            CustomListDataContract<NetworkProfileOptionsDataContract> enums = new CustomListDataContract<NetworkProfileOptionsDataContract>();

            if (node != null && node.ChildNodesCount > 0)
            {
                enums = new CustomListDataContract<NetworkProfileOptionsDataContract>();
                enums.Items = new CustomList<NetworkProfileOptionsDataContract>();
                enums.HasMoreEntities = node.HasMoreChildNodes;
                
                foreach (var item in node.ChildNodes)
                {
                   if (item.HasValue)
                   {
                        if( item.Value.HasValue)
                        {
                        enums.Items.Add(item.Value.Value);
                        }
                   }
                }
            }

            return enums;
        }

        /// <summary>
        /// Company profile event types to tree. A non-empty contract discards the passed list, and
        /// an empty or null one returns it, or a new empty node if it was null.
        /// </summary>
        public static NodeBase<CompanyProfileEventTypeValueNode> Transform(NodeBase<CompanyProfileEventTypeValueNode> list, CustomListDataContract<CompanyProfileEventTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CompanyProfileEventTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyProfileEventTypeValueNode>();
                
                // Keeps the service's paging hint on the rebuilt node.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new CompanyProfileEventTypeValueNode(item));
                }
            }

            return list;
        }
    }
}
