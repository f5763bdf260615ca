/*
 * Converts between tree-model view models and service data contracts for three query result sets:
 * previous supplier app versions, supplier acquisition search total rows, and acquisitions related
 * to a contract notice. Each result set has up to four Transform overloads: one model to one
 * contract, a node tree of models to a contract list, one contract into a new or existing model,
 * and a contract list merged into a node tree. The merge overload calls the single-contract
 * overload with a null model to create nodes and with an existing model to refresh them. Nodes are
 * matched by InternalUID, which is the only key shared between the two sides.
 */
namespace AlneDex.Mvc.Community.App.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class AppModelsAdapter
    {
        /// <summary>
        /// Returns null rather than an empty list when the tree is null or has no child nodes, so
        /// callers must null-check. Each child's Value goes through the single-model Transform
        /// overload, and the output keeps the child node order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.App.GetSupplierAPPPreviousVersionListQueryResultSetDataContract> Transform(NodeBase<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.App.GetSupplierAPPPreviousVersionListQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.App.GetSupplierAPPPreviousVersionListQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.GetSupplierAPPPreviousVersionListQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    result.Items.Add(Transform(item.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// When dc is null, returns the model argument untouched, which may itself be null.
        /// Otherwise it creates a model if needed and overwrites every mapped field, so refreshing
        /// an existing model drops any edits it held.
        /// </summary>
        public static GetSupplierAPPPreviousVersionListQueryResultSetModel Transform(GetSupplierAPPPreviousVersionListQueryResultSetModel model, AlneDex.Services.Community.Contracts.App.GetSupplierAPPPreviousVersionListQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetSupplierAPPPreviousVersionListQueryResultSetModel();

                // InternalUID is copied as a plain value; the merge overload below uses it as the
                // key that matches contracts to existing nodes.
                model.InternalUID = dc.InternalUID;
                // Each field wrapper is assumed non-null on the model. Setting OriginalValue from
                // the just-assigned Value leaves every field with Value equal to OriginalValue
                // after loading.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.APPCreateAuthorName.Value = dc.APPCreateAuthorName;
                model.APPCreateAuthorName.OriginalValue = model.APPCreateAuthorName.Value;
                model.PublishingDate.Value = dc.PublishingDate;
                model.PublishingDate.OriginalValue = model.PublishingDate.Value;
                model.APPVersionNumber.Value = dc.APPVersionNumber;
                model.APPVersionNumber.OriginalValue = model.APPVersionNumber.Value;
                model.APPLastModifyDate.Value = dc.APPLastModifyDate;
                model.APPLastModifyDate.OriginalValue = model.APPLastModifyDate.Value;
                model.NeedsFileId.Value = dc.NeedsFileId;
                model.NeedsFileId.OriginalValue = model.NeedsFileId.Value;
                model.AcquisitionsFileId.Value = dc.AcquisitionsFileId;
                model.AcquisitionsFileId.OriginalValue = model.AcquisitionsFileId.Value;
                model.StrategicPerspective.Value = dc.StrategicPerspective;
                model.StrategicPerspective.OriginalValue = model.StrategicPerspective.Value;
                model.MissionandVision.Value = dc.MissionandVision;
                model.MissionandVision.OriginalValue = model.MissionandVision.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into a node tree and returns it. A null or empty dcs returns
        /// the list as passed (possibly null) and leaves HasMoreChildNodes unchanged. Existing
        /// nodes absent from dcs are kept. Example: the list holds A and B, and dcs holds B and C.
        /// B is refreshed in place, C is appended, and the result is A, B, C.
        /// </summary>
        public static NodeBase<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode> Transform(NodeBase<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.App.GetSupplierAPPPreviousVersionListQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode>();
                }
                // Overwritten on every non-empty merge, so the most recent page decides whether
                // more entities remain.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if the existing tree already holds two nodes with the same
                // InternalUID. Enumerating the list yields nodes whose Value is the model.
                Dictionary<System.Guid, GetSupplierAPPPreviousVersionListQueryResultSetModel> hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!hash.ContainsKey(dc.InternalUID))
                    {
                        // The cast picks the (model, dc) overload for this result set among the
                        // many Transform overloads. Passing null makes that overload allocate a
                        // new model.
                        var model = Transform((GetSupplierAPPPreviousVersionListQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetSupplierAPPPreviousVersionListQueryResultSetModelValueNode(model));
                        // Registering the new model means a repeated InternalUID later in the same
                        // batch refreshes this node instead of adding a second one.
                        hash.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(hash[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Maps one model to a new contract, or returns null for a null model. TotalRows is copied
        /// only when its wrapper exists and holds a value. Example: a wrapper holding 42 gives 42,
        /// while an empty or missing wrapper leaves the contract's default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract Transform(SupplierAcquisitionsSearchTotalRowsQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.TotalRows != null && model.TotalRows.HasValue)
                {
                    result.TotalRows = model.TotalRows.Value.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Same shape as the earlier list conversion: null when there are no child nodes, otherwise
        /// one contract per child, in order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract> Transform(NodeBase<SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    result.Items.Add(Transform(item.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the model unchanged for a null dc. Otherwise it loads InternalUID and TotalRows,
        /// making OriginalValue equal to Value.
        /// </summary>
        public static SupplierAcquisitionsSearchTotalRowsQueryResultSetModel Transform(SupplierAcquisitionsSearchTotalRowsQueryResultSetModel model, AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new SupplierAcquisitionsSearchTotalRowsQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                // The contract's TotalRows is assigned directly into the wrapper, unlike the
                // model-to-contract direction, which first checks HasValue.
                model.TotalRows.Value = dc.TotalRows;
                model.TotalRows.OriginalValue = model.TotalRows.Value;
            }
            return model;
        }

        /// <summary>
        /// Merge by InternalUID with the same rules as the previous-version merge. A null or empty
        /// page leaves the tree and its HasMoreChildNodes flag as they were, matching nodes are
        /// refreshed, and new ones are appended after existing nodes.
        /// </summary>
        public static NodeBase<SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNode> Transform(NodeBase<SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.App.SupplierAcquisitionsSearchTotalRowsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Keys come from the models already in the tree; duplicate keys there make this
                // call throw before any contract is processed.
                Dictionary<System.Guid, SupplierAcquisitionsSearchTotalRowsQueryResultSetModel> hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!hash.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((SupplierAcquisitionsSearchTotalRowsQueryResultSetModel)null, dc);
                        list.AddChildNode(new SupplierAcquisitionsSearchTotalRowsQueryResultSetModelValueNode(model));
                        hash.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(hash[dc.InternalUID], dc);
                }
            }
            return list;
        }

        /// <summary>
        /// Maps one related-acquisition model to a contract, or returns null for a null model. Only
        /// InternalUID and Id are carried, and Id is copied only when its wrapper exists and holds
        /// a value.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract Transform(GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Produces null for a null or childless tree, otherwise one contract per child node in
        /// tree order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract> Transform(NodeBase<GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    result.Items.Add(Transform(item.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Loads InternalUID and Id from dc into a new or supplied model, leaving Id's Value and
        /// OriginalValue equal. A null dc returns the model argument unchanged.
        /// </summary>
        public static GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel Transform(GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel model, AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges related-acquisition contracts into the tree. Unseen InternalUIDs become new child
        /// nodes, known ones refresh their existing model, and nodes missing from this page stay in
        /// place.
        /// </summary>
        public static NodeBase<GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNode> Transform(NodeBase<GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.App.GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel> hash = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // A duplicate InternalUID within dcs takes the refresh path on its second
                    // occurrence, because the first occurrence was added to the dictionary.
                    if (!hash.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNode(model));
                        hash.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(hash[dc.InternalUID], dc);
                }
            }
            return list;
        }
    }
}
