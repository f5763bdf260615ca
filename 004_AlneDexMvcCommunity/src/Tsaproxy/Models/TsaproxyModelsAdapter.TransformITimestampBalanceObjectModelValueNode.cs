/*
 * Converts between the tree-node collections used by the MVC models and the list data contracts
 * used by the services, in both directions. Mixed timestamp balance objects are routed by their
 * runtime type to the matching single-object Transform overload. The enum-like parameter lists are
 * wrapped or unwrapped one item per node, with no per-item conversion. The paging flag is carried
 * across in every direction except models-to-contracts for balance objects. All methods are static
 * and keep no state, so they can be called in any order.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        /// <summary>
        /// Builds a contract list from a node of mixed balance-object models, converting each value
        /// through the overload for its concrete type. It returns null, not an empty list, when
        /// models is null or has no children, so callers must check for null. HasMoreChildNodes is
        /// not copied to HasMoreEntities here.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ITimestampBalanceObjectDataContract> Transform(NodeBase<ITimestampBalanceObjectModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ITimestampBalanceObjectDataContract> componentList = null;
            // The null test comes first so that ChildNodesCount is never read on a null node.
            if(models != null && models.ChildNodesCount > 0)
            {
                componentList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ITimestampBalanceObjectDataContract>();
                // Items is created explicitly because the loop below adds to it directly.
                componentList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.ITimestampBalanceObjectDataContract>();
                // Enumerates the node itself rather than its ChildNodes property, as the reverse
                // methods do.
                foreach(ITimestampBalanceObjectModelValueNode node in models)
                {
                    // The four type tests run in order and the first match wins. A null Value, or
                    // a value of any other type, matches none of them and is dropped. For example,
                    // five children with one unmatched value give four Items.
                    if(node.Value is AlneDex.Mvc.Community.Tsaproxy.Models.DocumentTimestampBalanceObjectModel)
                    {
                        componentList.Items.Add(Transform((node.Value as AlneDex.Mvc.Community.Tsaproxy.Models.DocumentTimestampBalanceObjectModel)));
                    }else if(node.Value is AlneDex.Mvc.Community.Tsaproxy.Models.ReceiptTimestampBalanceObjectModel)
                    {
                        componentList.Items.Add(Transform((node.Value as AlneDex.Mvc.Community.Tsaproxy.Models.ReceiptTimestampBalanceObjectModel)));
                    }else if(node.Value is AlneDex.Mvc.Community.Tsaproxy.Models.MessageTimestampBalanceObjectModel)
                    {
                        componentList.Items.Add(Transform((node.Value as AlneDex.Mvc.Community.Tsaproxy.Models.MessageTimestampBalanceObjectModel)));
                    }else if(node.Value is AlneDex.Mvc.Community.Tsaproxy.Models.ProcedureReplyTimestampBalanceObjectModel)
                    {
                        componentList.Items.Add(Transform((node.Value as AlneDex.Mvc.Community.Tsaproxy.Models.ProcedureReplyTimestampBalanceObjectModel)));
                    }
                }
            }

            return componentList;
        }

        /// <summary>
        /// Fills a node from a contract list of mixed balance objects. Unlike the enum-like
        /// overloads, it keeps the caller's node and adds the new children to it. It creates a node
        /// only when list is null and there is something to add. When dcs is null or empty, list
        /// comes back untouched, which may be null.
        /// </summary>
        public static NodeBase<ITimestampBalanceObjectModelValueNode> Transform(NodeBase<ITimestampBalanceObjectModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.ITimestampBalanceObjectDataContract> dcs)
        {
            if(dcs != null && dcs.Count > 0)
            {
                if(list == null)
                {
                    list = new NodeBase<ITimestampBalanceObjectModelValueNode>();
                }

                // This overwrites any earlier paging flag on a reused node with the value from
                // this batch of contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Contracts of a type other than the four tested below are skipped without an
                // error, so the node can gain fewer children than dcs.Count.
                foreach(AlneDex.Services.Community.Contracts.Tsaproxy.ITimestampBalanceObjectDataContract child in dcs.Items)
                {
                    if(child is AlneDex.Services.Community.Contracts.Tsaproxy.DocumentTimestampBalanceObjectDataContract)
                    {
                        // Each branch creates a fresh empty model, fills it from the cast contract
                        // through the matching overload, and wraps the result in a value node
                        // before adding it.
                        list.AddChildNode(new ITimestampBalanceObjectModelValueNode(Transform(new AlneDex.Mvc.Community.Tsaproxy.Models.DocumentTimestampBalanceObjectModel(), (child as AlneDex.Services.Community.Contracts.Tsaproxy.DocumentTimestampBalanceObjectDataContract))));
                    }else if(child is AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectDataContract)
                    {
                        list.AddChildNode(new ITimestampBalanceObjectModelValueNode(Transform(new AlneDex.Mvc.Community.Tsaproxy.Models.ReceiptTimestampBalanceObjectModel(), (child as AlneDex.Services.Community.Contracts.Tsaproxy.ReceiptTimestampBalanceObjectDataContract))));
                    }else if(child is AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract)
                    {
                        list.AddChildNode(new ITimestampBalanceObjectModelValueNode(Transform(new AlneDex.Mvc.Community.Tsaproxy.Models.MessageTimestampBalanceObjectModel(), (child as AlneDex.Services.Community.Contracts.Tsaproxy.MessageTimestampBalanceObjectDataContract))));
                    }else if(child is AlneDex.Services.Community.Contracts.Tsaproxy.ProcedureReplyTimestampBalanceObjectDataContract)
                    {
                        list.AddChildNode(new ITimestampBalanceObjectModelValueNode(Transform(new AlneDex.Mvc.Community.Tsaproxy.Models.ProcedureReplyTimestampBalanceObjectModel(), (child as AlneDex.Services.Community.Contracts.Tsaproxy.ProcedureReplyTimestampBalanceObjectDataContract))));
                    }
                }
            }

            return list;
        }

        #region Transformations for TSAProvider.SearchOrder

        /// <summary>
        /// Wraps each search-order contract in its own value node. This method never returns null.
        /// When enumDcList is null or empty it returns the caller's node, or a new empty node if
        /// none was given. Otherwise it returns a brand-new node that holds only the incoming
        /// items.
        /// </summary>
        public static NodeBase<TSAProviderSearchOrderParamValueNode> Transform(NodeBase<TSAProviderSearchOrderParamValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderSearchOrderParamDataContract> enumDcList)
        {
            // This guard only matters for the empty-input path, because the next branch replaces
            // list whenever there are items.
            if (list == null)
            {
                list = new NodeBase<TSAProviderSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node passed in is replaced, not modified. Its existing children are not part
                // of the result, and the caller's object is left unchanged.
                list = new NodeBase<TSAProviderSearchOrderParamValueNode>();
                // The paging flag moves from the contract list to the node so that a later reverse
                // call can restore it.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderSearchOrderParamDataContract ch in enumDcList.Items)
                {
                    // No item is filtered out, so the node ends up with exactly enumDcList.Count
                    // children, in the order the contracts were enumerated.
                    list.AddChildNode(new TSAProviderSearchOrderParamValueNode(ch));
                }
            }

            return list;
        }

        /// <summary>
        /// Unwraps search-order value nodes back into a contract list and never returns null. For a
        /// null or childless node the result is an empty-constructed contract whose Items is left
        /// as that constructor sets it.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderSearchOrderParamDataContract> Transform(NodeBase<TSAProviderSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderSearchOrderParamDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                // The list is rebuilt here so that Items and the paging flag are set only when
                // there are children to copy.
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderSearchOrderParamDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderSearchOrderParamDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (TSAProviderSearchOrderParamValueNode child in node.ChildNodes)
                {
                    // Both checks are needed. The node may carry no value, and the value itself is
                    // nullable. For example, three children where one has no value give two Items,
                    // with HasMoreEntities copied from the node.
                    if (child.HasValue && child.Value.HasValue)
                    {
                        dcList.Items.Add(child.Value.Value);
                    }
                }
            }

            return dcList;
        }
        #endregion

        #region Transformations for TSAProvider.SearchOrderEnum

        /// <summary>
        /// This follows the same wrap-per-item pattern for data-type contracts. A non-empty
        /// contract list always yields a new node, and an empty or null one returns the caller's
        /// node or a new empty one.
        /// </summary>
        public static NodeBase<TsaDataTypeValueNode> Transform(NodeBase<TsaDataTypeValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TsaDataTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TsaDataTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // As in the other enum-like overloads, the incoming node is discarded here rather
                // than extended.
                list = new NodeBase<TsaDataTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tsaproxy.TsaDataTypeDataContract ch in enumDcList.Items)
                {
                    list.AddChildNode(new TsaDataTypeValueNode(ch));
                }
            }

            return list;
        }

        /// <summary>
        /// Unwraps data-type nodes into a contract list. Only children whose nullable value is
        /// present become Items, and the result is never null.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TsaDataTypeDataContract> Transform(NodeBase<TsaDataTypeValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TsaDataTypeDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TsaDataTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TsaDataTypeDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TsaDataTypeDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (TsaDataTypeValueNode child in node.ChildNodes)
                {
                    // Children with no value are dropped, so Items.Count can be lower than
                    // ChildNodesCount.
                    if (child.HasValue && child.Value.HasValue)
                    {
                        dcList.Items.Add(child.Value.Value);
                    }
                }
            }

            return dcList;
        }
        #endregion

        #region Transformations for TSAEvent.SearchOrder

        /// <summary>
        /// Event search-order contracts get the same treatment: one value node per contract, and a
        /// fresh node whenever the contract list has entries.
        /// </summary>
        public static NodeBase<TSAEventSearchOrderParamValueNode> Transform(NodeBase<TSAEventSearchOrderParamValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TSAEventSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<TSAEventSearchOrderParamValueNode>();
                // The paging flag is copied only when items exist. On the empty path, the returned
                // node keeps whatever flag it already had.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchOrderParamDataContract ch in enumDcList.Items)
                {
                    list.AddChildNode(new TSAEventSearchOrderParamValueNode(ch));
                }
            }

            return list;
        }

        /// <summary>
        /// This reverses the event search-order wrapping. Within the null-or-empty rule described
        /// for the other reverse methods, an empty node and a null node give the same empty
        /// contract.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchOrderParamDataContract> Transform(NodeBase<TSAEventSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchOrderParamDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchOrderParamDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSAEventSearchOrderParamDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (TSAEventSearchOrderParamValueNode child in node.ChildNodes)
                {
                    // Only present values are unwrapped, and they are kept in the order of
                    // ChildNodes.
                    if (child.HasValue && child.Value.HasValue)
                    {
                        dcList.Items.Add(child.Value.Value);
                    }
                }
            }

            return dcList;
        }
        #endregion

        #region Transformations for TimestampBalance.Enum_ResultType

        /// <summary>
        /// Result-type contracts are wrapped one per node. The caller's node is returned only when
        /// there is nothing to add.
        /// </summary>
        public static NodeBase<TimestampBalanceResultTypeValueNode> Transform(NodeBase<TimestampBalanceResultTypeValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultTypeDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TimestampBalanceResultTypeValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A new node is used even when the caller passed a populated one, so repeated
                // calls do not pile up children.
                list = new NodeBase<TimestampBalanceResultTypeValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultTypeDataContract ch in enumDcList.Items)
                {
                    list.AddChildNode(new TimestampBalanceResultTypeValueNode(ch));
                }
            }

            return list;
        }

        /// <summary>
        /// Unwraps result-type nodes. The contract's HasMoreEntities mirrors the node's
        /// HasMoreChildNodes only when the node has children.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultTypeDataContract> Transform(NodeBase<TimestampBalanceResultTypeValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultTypeDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultTypeDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultTypeDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TimestampBalanceResultTypeDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (TimestampBalanceResultTypeValueNode child in node.ChildNodes)
                {
                    // The nullable value inside a node is unwrapped with Value.Value, but only
                    // after both HasValue checks pass.
                    if (child.HasValue && child.Value.HasValue)
                    {
                        dcList.Items.Add(child.Value.Value);
                    }
                }
            }

            return dcList;
        }
        #endregion

        #region Transformations for TSAProvider.IndexedSearch

        /// <summary>
        /// Indexed-search contracts for providers are wrapped the same way. The count of child
        /// nodes equals the number of incoming contracts.
        /// </summary>
        public static NodeBase<TSAProviderIndexedSearchOrderParamValueNode> Transform(NodeBase<TSAProviderIndexedSearchOrderParamValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TSAProviderIndexedSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The node is replaced, so any children the caller already had are not kept.
                list = new NodeBase<TSAProviderIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract ch in enumDcList.Items)
                {
                    list.AddChildNode(new TSAProviderIndexedSearchOrderParamValueNode(ch));
                }
            }

            return list;
        }

        /// <summary>
        /// Unwraps provider indexed-search nodes into contracts and skips nodes without a value.
        /// The result is always a non-null contract.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> Transform(NodeBase<TSAProviderIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSAProviderIndexedSearchOrderParamDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (TSAProviderIndexedSearchOrderParamValueNode child in node.ChildNodes)
                {
                    // A node whose outer or inner value is missing adds nothing to Items.
                    if (child.HasValue && child.Value.HasValue)
                    {
                        dcList.Items.Add(child.Value.Value);
                    }
                }
            }

            return dcList;
        }
        #endregion

        #region Transformations for TimestampBalance.Enum_Modes

        /// <summary>
        /// Timestamp-mode contracts are each wrapped in a value node. A null or empty contract list
        /// leaves the returned node without new children.
        /// </summary>
        public static NodeBase<TimeStampModesValueNode> Transform(NodeBase<TimeStampModesValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TimeStampModesValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // A fresh node is built here rather than reusing the one passed in.
                list = new NodeBase<TimeStampModesValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract ch in enumDcList.Items)
                {
                    list.AddChildNode(new TimeStampModesValueNode(ch));
                }
            }

            return list;
        }

        /// <summary>
        /// Unwraps timestamp-mode nodes back into contracts and copies the paging flag along with
        /// the present values.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> Transform(NodeBase<TimeStampModesValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TimeStampModesDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (TimeStampModesValueNode child in node.ChildNodes)
                {
                    // Absent values are filtered out, so the reverse trip can shorten the list.
                    if (child.HasValue && child.Value.HasValue)
                    {
                        dcList.Items.Add(child.Value.Value);
                    }
                }
            }

            return dcList;
        }
        #endregion

        #region Transformations for TSA.SearchOrderForEnum

        /// <summary>
        /// Rule search-order contracts follow the same wrap-per-item pattern, with a new node for
        /// any non-empty input.
        /// </summary>
        public static NodeBase<TSARuleSearchOrderParamValueNode> Transform(NodeBase<TSARuleSearchOrderParamValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TSARuleSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // The caller's node is ignored on this path, and the returned node is a different
                // object from it.
                list = new NodeBase<TSARuleSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchOrderParamDataContract ch in enumDcList.Items)
                {
                    list.AddChildNode(new TSARuleSearchOrderParamValueNode(ch));
                }
            }

            return list;
        }

        /// <summary>
        /// Unwraps rule search-order nodes. An empty-constructed contract comes back for null or
        /// childless input.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchOrderParamDataContract> Transform(NodeBase<TSARuleSearchOrderParamValueNode> node)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchOrderParamDataContract> dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                dcList = new CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchOrderParamDataContract>();
                dcList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleSearchOrderParamDataContract>();
                dcList.HasMoreEntities = node.HasMoreChildNodes;

                foreach (TSARuleSearchOrderParamValueNode child in node.ChildNodes)
                {
                    // Children lacking a value, at either level, are skipped.
                    if (child.HasValue && child.Value.HasValue)
                    {
                        dcList.Items.Add(child.Value.Value);
                    }
                }
            }

            return dcList;
        }
        #endregion

        #region Transformations for TSA.IndexedSearch

        /// <summary>
        /// Wraps each rule indexed-search contract in a value node, with the same null and empty
        /// handling as the other enum-like overloads: a non-null node is always returned.
        /// </summary>
        public static NodeBase<TSARuleIndexedSearchOrderParamValueNode> Transform(NodeBase<TSARuleIndexedSearchOrderParamValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<TSARuleIndexedSearchOrderParamValueNode>();
            }

            if (enumDcList != null && enumDcList.Count > 0)
            {
                // As in the other enum-like overloads, existing children on the passed node do not
                // carry over into the result.
                list = new NodeBase<TSARuleIndexedSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleIndexedSearchOrderParamDataContract ch in enumDcList.Items)
                {
                    // Each contract becomes exactly one child, and the children follow the order
                    // of the contract list.
                    list.AddChildNode(new TSARuleIndexedSearchOrderParamValueNode(ch));
                }
            }

            return list;
        }
        #endregion
    }
}
