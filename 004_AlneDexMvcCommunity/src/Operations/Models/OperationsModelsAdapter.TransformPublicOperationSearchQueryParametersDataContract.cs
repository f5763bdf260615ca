/*
 * Converts operation search parameters, lookup-by-code results and operation types between service
 * data contracts and the MVC view models, in both directions. Single-item Transform overloads copy
 * fields into a model and set each OriginalValue equal to its Value, so a freshly loaded model
 * starts out unchanged. List overloads merge a contract list into an existing tree node, matching
 * entries by InternalUID so that a known UID updates its model in place instead of adding a second
 * node. In the other direction, models become contracts, and TransformToCUDList sorts
 * operation-type nodes into create, update and delete sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MVTreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Operations.Models
{
    public static partial class OperationsModelsAdapter
    {
        /// <summary>
        /// Copies a search-parameter contract onto a model, creating the model if it is null. A
        /// null contract does nothing and returns the model as passed, which may be null.
        /// </summary>
        public static PublicOperationSearchQueryParametersModel Transform(PublicOperationSearchQueryParametersModel model, Services.Community.Contracts.Operations.PublicOperationSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new PublicOperationSearchQueryParametersModel();

                // InternalUID is always copied because the list overload uses it as the key that
                // matches contracts to existing models.
                model.InternalUID = dc.InternalUID;
                // Null reference fields are skipped rather than copied. When merging into an
                // existing model, its earlier values survive for any field the contract leaves
                // null. Setting OriginalValue right after Value marks the field as unchanged with
                // respect to the contract.
                if (dc.Reference != null)
                {
                    model.Reference.Value = dc.Reference;
                    model.Reference.OriginalValue = model.Reference.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.OwnerCompanyName != null)
                {
                    model.OwnerCompanyName.Value = dc.OwnerCompanyName;
                    model.OwnerCompanyName.OriginalValue = model.OwnerCompanyName.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                // Nullable value fields follow the same rule: a missing State, index or order
                // parameter leaves the model's current value in place.
                if (dc.State.HasValue)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the node untouched, which may be null. In that
        /// case HasMoreChildNodes is not changed either.
        /// </summary>
        public static MVTreeModel.NodeBase<PublicOperationSearchQueryParametersModelValueNode> Transform(MVTreeModel.NodeBase<PublicOperationSearchQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.PublicOperationSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new MVTreeModel.NodeBase<PublicOperationSearchQueryParametersModelValueNode>();

                // Carries the service's paging flag onto the node so the view can tell whether
                // more results exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the node's existing children by InternalUID. The children must have
                // distinct UIDs, because ToDictionary throws on a duplicate key.
                Dictionary<Guid, PublicOperationSearchQueryParametersModel> templists
                    = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Operations.PublicOperationSearchQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the node holds UID A and the contract items are A, B, B. A is
                    // updated in place, the first B adds a new node, and the second B updates the
                    // model that the first B created.
                    if (!templists.ContainsKey(dc.InternalUID))
                    {
                        PublicOperationSearchQueryParametersModel model = Transform(null, dc);

                        list.AddChildNode(new PublicOperationSearchQueryParametersModelValueNode(model));

                        // Registering the new model here is what lets a repeated UID later in the
                        // same contract list update it instead of adding a duplicate node.
                        templists.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(templists[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }



        /// <summary>
        /// Builds a contract from a lookup result model. A null model gives a null contract.
        /// </summary>
        public static Services.Community.Contracts.Operations.GetPublicOperationByCodeQueryResultSetDataContract Transform(GetPublicOperationByCodeQueryResultSetModel model)
        {
            Services.Community.Contracts.Operations.GetPublicOperationByCodeQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new Services.Community.Contracts.Operations.GetPublicOperationByCodeQueryResultSetDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Id and Name are copied only when their field wrapper exists and holds a value.
                // Otherwise the new contract keeps its default values for them.
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id is read through two Value levels: the field wrapper first, then the value
                    // inside it.
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Converts the node's children, in order, into a contract list. A null node or one without
        /// children returns null rather than an empty list, and the paging flag is not carried
        /// over.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.GetPublicOperationByCodeQueryResultSetDataContract> Transform(MVTreeModel.NodeBase<GetPublicOperationByCodeQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.GetPublicOperationByCodeQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.GetPublicOperationByCodeQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Operations.GetPublicOperationByCodeQueryResultSetDataContract>();

                foreach (GetPublicOperationByCodeQueryResultSetModelValueNode gGetPublicOperationByCodeQueryResultSetModelValueNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(gGetPublicOperationByCodeQueryResultSetModelValueNode.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Unlike the search-parameter overload, Id and Name are copied with no null check. A null
        /// Name on the contract therefore overwrites the model's existing Name.
        /// </summary>
        public static GetPublicOperationByCodeQueryResultSetModel Transform(GetPublicOperationByCodeQueryResultSetModel model, Services.Community.Contracts.Operations.GetPublicOperationByCodeQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetPublicOperationByCodeQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into the node the same way as the search-parameter list overload:
        /// matching is by InternalUID, new UIDs append nodes and known UIDs update their models.
        /// </summary>
        public static MVTreeModel.NodeBase<GetPublicOperationByCodeQueryResultSetModelValueNode> Transform(MVTreeModel.NodeBase<GetPublicOperationByCodeQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.GetPublicOperationByCodeQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new MVTreeModel.NodeBase<GetPublicOperationByCodeQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, GetPublicOperationByCodeQueryResultSetModel> templists
                    = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (Services.Community.Contracts.Operations.GetPublicOperationByCodeQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!templists.ContainsKey(dc.InternalUID))
                    {
                        GetPublicOperationByCodeQueryResultSetModel model = Transform(null, dc);

                        list.AddChildNode(new GetPublicOperationByCodeQueryResultSetModelValueNode(model));

                        templists.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(templists[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
        
        /// <summary>
        /// Returns null when there is nothing to send, meaning a null model, or a model with no
        /// values and no removed ids. The contract and each of its lists are created only on first
        /// use, so a category with no entries stays null rather than empty.
        /// </summary>
        public static Services.Community.Contracts.Operations.OperationTypeCUDListDataContract TransformToCUDList(OperationTypeModelValueNodeCollectionValueNode model)
        {
            Services.Community.Contracts.Operations.OperationTypeCUDListDataContract dc = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (OperationTypeModelValueNode node in model.Value)
                    {
                        // A node with no Id, or with an Id of zero or below, is treated as new.
                        // Ids of 0 and -3 produce create entries, while an Id of 42 produces an
                        // update entry.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new Services.Community.Contracts.Operations.OperationTypeCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.OperationTypeCreateDataContract>();
                                dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Operations.OperationTypeCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new Services.Community.Contracts.Operations.OperationTypeCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Operations.OperationTypeUpdateDataContract>();
                                dc.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Operations.OperationTypeUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ids are collected whether or not the model holds any values, so a
                // delete-only change still yields a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new Services.Community.Contracts.Operations.OperationTypeCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are added in the order RemovedIds yields them, and duplicates are not
                    // filtered.
                    foreach (long id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }

            return dc;
        }
        
        /// <summary>
        /// Hands the contract, the current node and a new empty node to
        /// ModelsAdapterHelper.TransformLists. It also passes two Transform method groups, which
        /// are resolved against that method's generic parameters.
        /// </summary>
        public static MVTreeModel.NodeBase<OperationTypeModelValueNode> Transform(MVTreeModel.NodeBase<OperationTypeModelValueNode> list, Services.Community.Contracts.Operations.OperationTypeCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<Services.Community.Contracts.Operations.OperationTypeCUDListDataContract, Services.Community.Contracts.Operations.OperationTypeCreateDataContract,
                Services.Community.Contracts.Operations.OperationTypeUpdateDataContract, OperationTypeModelValueNode, OperationTypeModel>(dc, list, new MVTreeModel.NodeBase<OperationTypeModelValueNode>(), Transform, Transform);
        }
    }
}
