/*
 * Maps credit transaction-rule list nodes to a create/update/delete contract for the service, and
 * converts search-order parameter lists in both directions between node trees and list contracts.
 * TransformToCUDList sorts each rule node by its Id: nodes with no Id or an Id of zero or less go
 * to NewEntities, all others to ExistingEntities, and RemovedIds become DeletedEntities. The
 * reverse rule transform hands the work to ModelsAdapterHelper.TransformLists. The paired
 * search-order overloads for credit packs and for transaction rules share the same logic,
 * differing only in element type.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Application;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ModelAdapters;

using AlneDex.Services.Community.Contracts.Credits;

namespace AlneDex.Mvc.Community.Credits.Models
{
    public static partial class CreditsModelsAdapter
    {
        #region TransactionRules model transformation
        /// <summary>
        /// Returns null when model is null, or when it has no value and no removed ids, so callers
        /// must treat null as "nothing to send". The contract and each of its three lists are built
        /// only when the first entry of that kind appears, so a list with no entries stays null.
        /// For example, nodes with Ids null, 0 and 7 plus RemovedIds {3} give two NewEntities, one
        /// ExistingEntity and DeletedEntities {3}.
        /// </summary>
        public static CreditsTransactionsRuleCUDListDataContract TransformToCUDList(CreditsTransactionsRuleModelValueNodeCollectionValueNode model)
        {
            CreditsTransactionsRuleCUDListDataContract cudListDataContract = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (CreditsTransactionsRuleModelValueNode listNode in model.Value)
                    {                        
                        // A missing Id or any Id of zero or below counts as not yet stored, so the
                        // node becomes a create contract.
                        if (listNode.Value.Id.HasValue == false || listNode.Value.Id.Value <= 0)
                        {
                            if (cudListDataContract == null) { cudListDataContract = new CreditsTransactionsRuleCUDListDataContract(); }
                            if (cudListDataContract.NewEntities == null)
                            {
                                cudListDataContract.NewEntities = new CustomListDataContract<CreditsTransactionsRuleCreateDataContract>();
                                cudListDataContract.NewEntities.Items = new CustomList<CreditsTransactionsRuleCreateDataContract>();
                            }
                            cudListDataContract.NewEntities.Add(TransformToCreate(listNode.Value));
                        }
                        else
                        {
                            if (cudListDataContract == null) { cudListDataContract = new CreditsTransactionsRuleCUDListDataContract(); }
                            if (cudListDataContract.ExistingEntities == null)
                            {
                                cudListDataContract.ExistingEntities = new CustomListDataContract<CreditsTransactionsRuleUpdateDataContract>();
                                cudListDataContract.ExistingEntities.Items = new CustomList<CreditsTransactionsRuleUpdateDataContract>();
                            }
                            cudListDataContract.ExistingEntities.Add(TransformToUpdate(listNode.Value));
                        }
                    }
                }
                // Deletions are read even when model has no value, so a list whose items were all
                // removed still yields a contract holding only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudListDataContract == null) { cudListDataContract = new CreditsTransactionsRuleCUDListDataContract(); }
                    if (cudListDataContract.DeletedEntities == null)
                    {
                        cudListDataContract.DeletedEntities = new CustomListDataContract<long>();
                        cudListDataContract.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long removedKey in model.RemovedIds)
                    {
                        cudListDataContract.DeletedEntities.Add(removedKey);
                    }
                }
            }
            return cudListDataContract;
        }

        /// <summary>
        /// Sends the service contract back into a fresh rule node, passing the Transform method
        /// groups as per-item converters; overload resolution picks the overloads that match the
        /// delegate types TransformLists expects. The list argument is passed through, and how it
        /// is used is decided by the helper.
        /// </summary>
        public static NodeBase<CreditsTransactionsRuleModelValueNode> Transform(NodeBase<CreditsTransactionsRuleModelValueNode> list, CreditsTransactionsRuleCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CreditsTransactionsRuleCUDListDataContract, CreditsTransactionsRuleCreateDataContract, CreditsTransactionsRuleUpdateDataContract, CreditsTransactionsRuleModelValueNode, CreditsTransactionsRuleModel>(dc, list, new NodeBase<CreditsTransactionsRuleModelValueNode>(), Transform, Transform);
        }
        #endregion
        #region Transform CreditsPackSearchOrderParam

        /// <summary>
        /// The caller's list is returned only when the contract is null or empty (a new empty node
        /// if list was also null). Otherwise a new node replaces it, so existing children are never
        /// merged: a list holding 2 children plus a contract of 3 items returns a new node with
        /// exactly those 3.
        /// </summary>
        public static NodeBase<CreditPackSearchOrderParamValueNode> Transform(NodeBase<CreditPackSearchOrderParamValueNode> list,
                                                                              CustomListDataContract<CreditPackSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CreditPackSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CreditPackSearchOrderParamValueNode>();
                // Carries the service's paging flag onto the node so the view can tell that more
                // entries exist beyond these.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (CreditPackSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new CreditPackSearchOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Always returns a non-null contract. With a null or childless node it is the first
        /// instance, whose Items and HasMoreEntities this method does not set. Otherwise a second
        /// instance is built with its own Items list.
        /// </summary>
        public static CustomListDataContract<CreditPackSearchOrderParamDataContract> Transform(NodeBase<CreditPackSearchOrderParamValueNode> node)
        {
            CustomListDataContract<CreditPackSearchOrderParamDataContract> enumDcList = new CustomListDataContract<CreditPackSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<CreditPackSearchOrderParamDataContract>();
                enumDcList.Items = new CustomList<CreditPackSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CreditPackSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    // Children with no value, or whose nullable contract value is empty, are
                    // skipped. Three children with one of them empty therefore give two items, but
                    // HasMoreEntities is still copied from the node.
                    if (childNode.HasValue)
                    {
                        CreditPackSearchOrderParamDataContract? dcValue = childNode.Value;
                        //Do not add NULL
                        if (dcValue.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
        #endregion

        #region Transform CreditsTransactionsRuleSearchOrderParam

        /// <summary>
        /// Works like the credit-pack overload above: it returns a new node when the contract has
        /// items, and otherwise returns the given list, or a new empty one if that list is null.
        /// </summary>
        public static NodeBase<CreditsTransactionsRuleSearchOrderParamValueNode> Transform(NodeBase<CreditsTransactionsRuleSearchOrderParamValueNode> list,
                                                                              CustomListDataContract<CreditsTransactionsRuleSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<CreditsTransactionsRuleSearchOrderParamValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CreditsTransactionsRuleSearchOrderParamValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (CreditsTransactionsRuleSearchOrderParamDataContract dc in enumDcList.Items)
                {
                    list.AddChildNode(new CreditsTransactionsRuleSearchOrderParamValueNode(dc));
                }
            }
            return list;
        }

        /// <summary>
        /// Same rules as the credit-pack overload: the result is never null, Items is built only
        /// when the node has children, and empty child values are dropped.
        /// </summary>
        public static CustomListDataContract<CreditsTransactionsRuleSearchOrderParamDataContract> Transform(NodeBase<CreditsTransactionsRuleSearchOrderParamValueNode> node)
        {
            CustomListDataContract<CreditsTransactionsRuleSearchOrderParamDataContract> enumDcList = new CustomListDataContract<CreditsTransactionsRuleSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<CreditsTransactionsRuleSearchOrderParamDataContract>();
                enumDcList.Items = new CustomList<CreditsTransactionsRuleSearchOrderParamDataContract>();
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                foreach (CreditsTransactionsRuleSearchOrderParamValueNode childNode in node.ChildNodes)
                {
                    if (childNode.HasValue)
                    {
                        CreditsTransactionsRuleSearchOrderParamDataContract? dcValue = childNode.Value;
                        //Do not add NULL
                        if (dcValue.HasValue)
                        {
                            enumDcList.Items.Add(childNode.Value.Value);
                        }
                    }
                }
            }
            return enumDcList;
        }
        #endregion

    }
}
