/*
 * Converts between tree-node MVC models and service data contracts for terms-of-use version query
 * results, terms-of-use log entries and application cluster nodes. Node lists become contract
 * lists by converting each child's value, and contract lists are merged back into node lists keyed
 * by InternalUID, so that existing models are updated in place and unknown ones are appended.
 * Editable collections are split into create, update and delete buckets of a CUD contract. The
 * reverse direction for those CUD contracts is handed to ModelsAdapterHelper.TransformLists, with
 * this class's Transform overloads passed as callbacks.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administration;
namespace AlneDex.Mvc.Community.Administration.Models
{
    #region AdministrationModelsAdapter
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children, so
        /// callers must handle null. Otherwise each child's Value is converted in child order by
        /// the single-model Transform overload.
        /// </summary>
        public static CustomListDataContract<TermsOfUseGetVersionsByIdQueryResultSetDataContract> Transform(NodeBase<TermsOfUseGetVersionsByIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseGetVersionsByIdQueryResultSetDataContract> result = null;
            if (models != null)
            {
                if (models.HasChildNodes)
                {
                    result = new CustomListDataContract<TermsOfUseGetVersionsByIdQueryResultSetDataContract>();
                    result.Items = new CustomList<TermsOfUseGetVersionsByIdQueryResultSetDataContract>();
                    foreach (TermsOfUseGetVersionsByIdQueryResultSetModelValueNode item in models.ChildNodes)
                    {
                        result.Items.Add(Transform(item.Value));
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Fills the given model from the contract, creating a model only when none is passed. When
        /// dc is null, the model is returned untouched and may still be null.
        /// </summary>
        public static TermsOfUseGetVersionsByIdQueryResultSetModel Transform(TermsOfUseGetVersionsByIdQueryResultSetModel model, TermsOfUseGetVersionsByIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TermsOfUseGetVersionsByIdQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each OriginalValue is set to the value just loaded, so a freshly transformed
                // model starts with no difference between its current and original values.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.PublishDate.Value = dc.PublishDate;
                model.PublishDate.OriginalValue = model.PublishDate.Value;
                model.Status.Value = dc.Status;
                model.Status.OriginalValue = model.Status.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges contracts into an existing node list. A null or empty dcs returns list as passed,
        /// possibly null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<TermsOfUseGetVersionsByIdQueryResultSetModelValueNode> Transform(NodeBase<TermsOfUseGetVersionsByIdQueryResultSetModelValueNode> list, CustomListDataContract<TermsOfUseGetVersionsByIdQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TermsOfUseGetVersionsByIdQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so matching contracts update those
                // models instead of adding nodes. ToDictionary throws if two existing children
                // already share an InternalUID.
                Dictionary<Guid, TermsOfUseGetVersionsByIdQueryResultSetModel> tempModels =
                   list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                TermsOfUseGetVersionsByIdQueryResultSetModel tempModel;
                foreach (TermsOfUseGetVersionsByIdQueryResultSetDataContract item in dcs.Items)
                {
                    if (!tempModels.ContainsKey(item.InternalUID))
                    {
                        tempModel = Transform(null, item);
                        list.AddChildNode(new TermsOfUseGetVersionsByIdQueryResultSetModelValueNode(tempModel));
                        // Registering the new model means a repeated InternalUID later in the same
                        // dcs updates this model rather than adding a second node. For example, an
                        // empty list with contracts A, B, A yields two nodes, and A's model holds
                        // the values of the second A.
                        tempModels.Add(item.InternalUID, tempModel);
                    }
                    else
                    {
                        Transform(tempModels[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a CUD contract from an editable collection node. It returns null when the node is
        /// null or yields nothing to create, update or delete. Each bucket is allocated only when
        /// its first entry arrives, so a bucket with no entries stays null.
        /// </summary>
        public static TermsOfUseLogCUDListDataContract TransformToCUDList(TermsOfUseLogModelValueNodeCollectionValueNode model)
        {
            TermsOfUseLogCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (TermsOfUseLogModelValueNode newEntity in model.Value)
                    {
                        // Because && binds tighter than ||, this reads as (HasValue && Value <= 0)
                        // || !HasValue. A missing or non-positive Id therefore marks an entity as
                        // new: Id 0 or -3 goes to NewEntities, while Id 42 goes to
                        // ExistingEntities.
                        if (newEntity.Value.Id.HasValue && newEntity.Value.Id.Value <= 0 || !newEntity.Value.Id.HasValue)
                        {
                            if (result == null)
                            {
                                result = new TermsOfUseLogCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<TermsOfUseLogCreateDataContract>();
                                // Both the wrapper and its Items list are created before the first
                                // Add.
                                result.NewEntities.Items = new CustomList<TermsOfUseLogCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(newEntity.Value));
                        }
                        else
                        {
 
                  			if (result == null)
                			{
                   				result = new TermsOfUseLogCUDListDataContract();
                			}
                			if (result.ExistingEntities == null)
                			{
                   				result.ExistingEntities = new CustomListDataContract<TermsOfUseLogUpdateDataContract>();
                   				result.ExistingEntities.Items = new CustomList<TermsOfUseLogUpdateDataContract>();
                			}
                   			result.ExistingEntities.Add(TransformToUpdate(newEntity.Value));
                   
                        }
                    }
                }
                // Removed ids are collected even when the node has no Value. They are copied in
                // order without de-duplication or a check against the create and update buckets.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new TermsOfUseLogCUDListDataContract();
                    }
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

        /// <summary>
        /// Applies a log CUD contract to a node list through the shared helper. A new empty
        /// NodeBase is supplied as the third argument. The two Transform method groups are bound by
        /// overload resolution to the helper's delegate parameters.
        /// </summary>
        public static NodeBase<TermsOfUseLogModelValueNode> Transform(NodeBase<TermsOfUseLogModelValueNode> list, TermsOfUseLogCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<TermsOfUseLogCUDListDataContract,
                                               TermsOfUseLogCreateDataContract,
                                               TermsOfUseLogUpdateDataContract,
                                               TermsOfUseLogModelValueNode,
                                               TermsOfUseLogModel>(
                                               dc, list, new NodeBase<TermsOfUseLogModelValueNode>(),
                                               Transform, Transform);
        }

        /// <summary>
        /// Same split as the log version, for application cluster nodes: entities with a missing or
        /// non-positive Id become creates, those with a positive Id become updates, and RemovedIds
        /// become deletes. Null is returned when there is nothing to send.
        /// </summary>
        public static ApplicationClusterNodeCUDListDataContract TransformToCUDList(ApplicationClusterNodeModelValueNodeCollectionValueNode model)
        {
            ApplicationClusterNodeCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (ApplicationClusterNodeModelValueNode newEntity in model.Value)
                    {
                        // Parsed as (HasValue && Value <= 0) || !HasValue, so Id 0 or no Id is
                        // treated as a new node and Id 7 as an update.
                        if (newEntity.Value.Id.HasValue && newEntity.Value.Id.Value <= 0 || !newEntity.Value.Id.HasValue)
                        {
                            if (result == null)
                            {
                                result = new ApplicationClusterNodeCUDListDataContract();
                            }
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new CustomListDataContract<ApplicationClusterNodeCreateDataContract>();
                                result.NewEntities.Items = new CustomList<ApplicationClusterNodeCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(newEntity.Value));
                        }
                        else
                        {
 
                  			if (result == null)
                			{
                   				result = new ApplicationClusterNodeCUDListDataContract();
                			}
                			if (result.ExistingEntities == null)
                			{
                   				result.ExistingEntities = new CustomListDataContract<ApplicationClusterNodeUpdateDataContract>();
                   				result.ExistingEntities.Items = new CustomList<ApplicationClusterNodeUpdateDataContract>();
                			}
                   			result.ExistingEntities.Add(TransformToUpdate(newEntity.Value));
                   
                        }
                    }
                }
                // Checked independently of HasValue, so a node with only removals still produces a
                // contract holding just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                    {
                        result = new ApplicationClusterNodeCUDListDataContract();
                    }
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

        /// <summary>
        /// Applies an application cluster node CUD contract to a node list via
        /// ModelsAdapterHelper.TransformLists. A fresh empty NodeBase is passed alongside the
        /// existing list, with the Transform overloads as callbacks.
        /// </summary>
        public static NodeBase<ApplicationClusterNodeModelValueNode> Transform(NodeBase<ApplicationClusterNodeModelValueNode> list, ApplicationClusterNodeCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ApplicationClusterNodeCUDListDataContract,
                                               ApplicationClusterNodeCreateDataContract,
                                               ApplicationClusterNodeUpdateDataContract,
                                               ApplicationClusterNodeModelValueNode,
                                               ApplicationClusterNodeModel>(
                                               dc, list, new NodeBase<ApplicationClusterNodeModelValueNode>(),
                                               Transform, Transform);
        }
    }
    #endregion

}
