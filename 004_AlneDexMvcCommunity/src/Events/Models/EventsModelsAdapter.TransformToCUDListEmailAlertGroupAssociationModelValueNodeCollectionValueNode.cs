/*
 * Converts between the tree-node models of the MVC layer and the service data contracts for
 * events. TransformToCUDList sorts a collection of email alert group association nodes into
 * create, update and delete lists, using whether each Id is present and its sign, plus the
 * collection's removed Ids. The matching Transform overload passes a returned CUD list and the
 * current node list to ModelsAdapterHelper.TransformLists. The other pairs of overloads copy
 * company responsible, month day and week day contracts into value-node lists and back, carrying
 * the has-more flag both ways. Every method is static and works only on its arguments, so no state
 * is shared and no call order is needed.
 */
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts.Events;
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        #region CUDLists

        /// <summary>
        /// Returns null, not an empty contract, when model is null or when it yields no value nodes
        /// and no removed Ids, so callers must check for null. Each of the three lists is created
        /// only when its first entry arrives, and a list that gets no entries stays null.
        /// </summary>
        public static EmailAlertGroupAssociationCUDListDataContract TransformToCUDList(
            EmailAlertGroupAssociationModelValueNodeCollectionValueNode model)
        {
            EmailAlertGroupAssociationCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (EmailAlertGroupAssociationModelValueNode valueNode in model.Value)
                    {
                        // && binds tighter than ||, so this reads (has Id and Id <= 0) or no Id.
                        // An Id of null, 0 or -3 goes to the create list, while an Id of 7 goes to
                        // the update list.
                        if (valueNode.Value.Id.HasValue && valueNode.Value.Id.Value <= 0 || !valueNode.Value.Id.HasValue)
                        {
                            if (result == null)
                                result = new EmailAlertGroupAssociationCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<EmailAlertGroupAssociationCreateDataContract>();
                                result.NewEntities.Items = new CustomList<EmailAlertGroupAssociationCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(valueNode.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new EmailAlertGroupAssociationCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new CustomListDataContract<EmailAlertGroupAssociationUpdateDataContract>();
                                result.ExistingEntities.Items = new CustomList<EmailAlertGroupAssociationUpdateDataContract>();
                            }
                            result.ExistingEntities.Add(TransformToUpdate(valueNode.Value));
                        }
                    }
                }
                // Removed Ids are handled even when model.HasValue is false, so a collection whose
                // nodes were all deleted still produces a contract holding only DeletedEntities.
                // Ids are copied in their stored order, duplicates included.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new EmailAlertGroupAssociationCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long id in model.RemovedIds)
                    {
                        result.DeletedEntities.Add(id);
                    }
                }
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Rebuilds the node list from a service CUD result. It passes the contract, the current
        /// list, a new empty node and two Transform overloads that merge a create or an update
        /// contract into a model. ModelsAdapterHelper.TransformLists decides how entries are
        /// matched and merged.
        /// </summary>
        public static NodeBase<EmailAlertGroupAssociationModelValueNode> Transform(NodeBase<EmailAlertGroupAssociationModelValueNode> list, EmailAlertGroupAssociationCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<EmailAlertGroupAssociationCUDListDataContract, EmailAlertGroupAssociationCreateDataContract, EmailAlertGroupAssociationUpdateDataContract, EmailAlertGroupAssociationModelValueNode, EmailAlertGroupAssociationModel>(
                dc,
                list,
                new NodeBase<EmailAlertGroupAssociationModelValueNode>(),
                new Func<EmailAlertGroupAssociationModel, EmailAlertGroupAssociationCreateDataContract, EmailAlertGroupAssociationModel>(Transform),
                new Func<EmailAlertGroupAssociationModel, EmailAlertGroupAssociationUpdateDataContract, EmailAlertGroupAssociationModel>(Transform));
        }
        /// <summary>
        /// When enumDcList has entries, the passed list is discarded and replaced by a new node
        /// that holds one child per contract in item order. Otherwise the passed list is returned
        /// unchanged, or a new empty node if it was null, so the result is never null.
        /// </summary>
        public static NodeBase<CompanyResponsibleValueNode> Transform(NodeBase<CompanyResponsibleValueNode> list,
            CustomListDataContract<CompanyResponsibleDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<CompanyResponsibleValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<CompanyResponsibleValueNode>();
                // Copied so the node list keeps the contract's flag that more entities exist than
                // were sent.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                    list.AddChildNode(new CompanyResponsibleValueNode(dc));
            }
            return list;
        }

        /// <summary>
        /// Always returns a non-null contract. For a null node or one without children, Items is
        /// not assigned here. A child is skipped when the node or its inner value reports no value,
        /// so three children with one empty give two items, while HasMoreEntities still mirrors
        /// HasMoreChildNodes.
        /// </summary>
        public static CustomListDataContract<CompanyResponsibleDataContract> Transform(NodeBase<CompanyResponsibleValueNode> node)
        {
            var result = new CustomListDataContract<CompanyResponsibleDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<CompanyResponsibleDataContract>();
                result.Items = new CustomList<CompanyResponsibleDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var val = valueNode.Value;
                        // This second check is on the inner value itself, so a child node that
                        // exists but holds no value is dropped.
                        if (val.HasValue)
                            result.Items.Add(valueNode.Value.Value);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Follows the same rule as the company responsible overload: a non-empty contract list
        /// replaces the passed node list entirely, and an empty or null one leaves it as it is.
        /// </summary>
        public static NodeBase<MonthDaysValueNode> Transform(NodeBase<MonthDaysValueNode> list,
            CustomListDataContract<MonthDaysDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<MonthDaysValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<MonthDaysValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                    list.AddChildNode(new MonthDaysValueNode(dc));
            }
            return list;
        }

        /// <summary>
        /// Mirrors the company responsible conversion back to a contract list and skips children
        /// that lack a value at either level. The item count can therefore be lower than
        /// ChildNodesCount.
        /// </summary>
        public static CustomListDataContract<MonthDaysDataContract> Transform(NodeBase<MonthDaysValueNode> node)
        {
            var result = new CustomListDataContract<MonthDaysDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<MonthDaysDataContract>();
                result.Items = new CustomList<MonthDaysDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var val = valueNode.Value;
                        if (val.HasValue)
                            result.Items.Add(valueNode.Value.Value);
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Follows the same replace-or-keep rule for week days: the result is never null, and a
        /// non-empty contract list discards whatever list was passed in.
        /// </summary>
        public static NodeBase<WeekDaysValueNode> Transform(NodeBase<WeekDaysValueNode> list,
            CustomListDataContract<WeekDaysDataContract> enumDcList)
        {
            if (list == null)
                list = new NodeBase<WeekDaysValueNode>();
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<WeekDaysValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var dc in enumDcList.Items)
                    list.AddChildNode(new WeekDaysValueNode(dc));
            }
            return list;
        }

        /// <summary>
        /// Mirrors the company responsible conversion for week days. The contract is always
        /// non-null, HasMoreEntities follows HasMoreChildNodes, and children without a value are
        /// left out.
        /// </summary>
        public static CustomListDataContract<WeekDaysDataContract> Transform(NodeBase<WeekDaysValueNode> node)
        {
            var result = new CustomListDataContract<WeekDaysDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                result = new CustomListDataContract<WeekDaysDataContract>();
                result.Items = new CustomList<WeekDaysDataContract>();
                result.HasMoreEntities = node.HasMoreChildNodes;
                foreach (var valueNode in node.ChildNodes)
                {
                    if (valueNode.HasValue)
                    {
                        var val = valueNode.Value;
                        if (val.HasValue)
                            result.Items.Add(valueNode.Value.Value);
                    }
                }
            }
            return result;
        }
    }

}
