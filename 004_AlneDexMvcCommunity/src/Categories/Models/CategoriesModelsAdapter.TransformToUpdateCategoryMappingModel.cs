/*
 * Converts category mappings between CategoryMappingModel, whose fields are wrappers with Value
 * and OriginalValue, and the service data contracts. Going out, TransformToUpdate turns one model,
 * or every child of a NodeBase list, into update contracts and copies only the fields that report
 * a value. Coming in, each Transform pair handles one contract type: the plain, the create or the
 * update contract. Each list overload merges its contracts into a node list by InternalUID and
 * calls its single-item partner for each entry. Loading sets OriginalValue equal to Value on every
 * field it copies, so a freshly loaded model starts with the two in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Categories.Generated;

namespace AlneDex.Mvc.Community.Categories.Models
{
    public static partial class CategoriesModelsAdapter
    {
        #region Transformation to Service Contract Models

        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new update contract built from the
        /// model's current Values, with OriginalValue ignored.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Categories.CategoryMappingUpdateDataContract TransformToUpdate(CategoryMappingModel model)
        {
            AlneDex.Services.Community.Contracts.Categories.CategoryMappingUpdateDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.Categories.CategoryMappingUpdateDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                // A field that has no value is not assigned, so the contract keeps its own default
                // for that member.
                if (model.FromCode != null && model.FromCode.HasValue) result.FromCode = model.FromCode.Value;
                if (model.FromVersion != null && model.FromVersion.HasValue) result.FromVersion = model.FromVersion.Value;
                if (model.FromNorm != null && model.FromNorm.HasValue) result.FromNorm = model.FromNorm.Value;
                if (model.ToCode != null && model.ToCode.HasValue) result.ToCode = model.ToCode.Value;
                if (model.ToVersion != null && model.ToVersion.HasValue) result.ToVersion = model.ToVersion.Value;
                if (model.ToNorm != null && model.ToNorm.HasValue) result.ToNorm = model.ToNorm.Value;
                // Id and VersionNumber are read through a second .Value, unlike the other fields,
                // to reach the value held inside the wrapper's Value.
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) result.VersionNumber = model.VersionNumber.Value.Value;
            }
            return result;
        }

        /// <summary>
        /// Converts each child node's model in ChildNodes order and returns the results as one
        /// contract list.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.CategoryMappingUpdateDataContract> TransformToUpdate(NodeBase<CategoryMappingModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.CategoryMappingUpdateDataContract> result = null;
            // A null tree and a tree with no children both give null, not an empty list, so
            // callers must handle a null result.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.CategoryMappingUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Categories.CategoryMappingUpdateDataContract>();
                foreach (CategoryMappingModelValueNode node in models.ChildNodes)
                {
                    // A node whose Value is null adds a null entry, because the single-model
                    // overload returns null for null input.
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return result;
        }

        #endregion

        #region Transformation from Service Contract Models
        /// <summary>
        /// Fills the given model from a read contract, or a new model if none is given, and returns
        /// it. A null contract returns the model untouched, which may itself be null.
        /// </summary>
        public static CategoryMappingModel Transform(CategoryMappingModel model, AlneDex.Services.Community.Contracts.Categories.CategoryMappingDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategoryMappingModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Each field copies Value first and then mirrors it into OriginalValue, so the
                // loaded state counts as the baseline and not as a pending edit.
                model.Id.OriginalValue = model.Id.Value;
                model.FromCode.Value = dc.FromCode;
                model.FromCode.OriginalValue = model.FromCode.Value;
                model.FromVersion.Value = dc.FromVersion;
                model.FromVersion.OriginalValue = model.FromVersion.Value;
                model.FromNorm.Value = dc.FromNorm;
                model.FromNorm.OriginalValue = model.FromNorm.Value;
                model.ToCode.Value = dc.ToCode;
                model.ToCode.OriginalValue = model.ToCode.Value;
                model.ToVersion.Value = dc.ToVersion;
                model.ToVersion.OriginalValue = model.ToVersion.Value;
                model.ToNorm.Value = dc.ToNorm;
                model.ToNorm.OriginalValue = model.ToNorm.Value;
                // Audit data is copied only in this overload. The create and update overloads
                // below do not call the helper.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges contracts into the node list instead of replacing it: nodes whose InternalUID is
        /// not in the batch stay as they are, matching nodes are refreshed in place, and new ones
        /// are appended.
        /// </summary>
        public static NodeBase<CategoryMappingModelValueNode> Transform(NodeBase<CategoryMappingModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.CategoryMappingDataContract> dcs)
        {
            // A null or empty batch returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<CategoryMappingModelValueNode>(); }
                // Passes on the paging flag from the service, so the list reports whether more
                // entities can be fetched.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the list must
                // already hold at most one node per key.
                Dictionary<Guid, CategoryMappingModel> ef = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CategoryMappingModel model;
                foreach (AlneDex.Services.Community.Contracts.Categories.CategoryMappingDataContract dc in dcs.Items)
                {
                    if (!ef.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CategoryMappingModelValueNode(model));
                        // Registering the new model at once means a later duplicate in the same
                        // batch updates it instead of adding a second node. For example, existing
                        // [A] and batch [A', B, B'] give two nodes: A refreshed from A', then B
                        // added and refreshed from B'.
                        ef.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model object is changed in place, so its node keeps its
                        // position in the list.
                        Transform(ef[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read overload, but VersionNumber and the audit data are not set.
        /// </summary>
        public static CategoryMappingModel Transform(CategoryMappingModel model, AlneDex.Services.Community.Contracts.Categories.CategoryMappingCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategoryMappingModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.FromCode.Value = dc.FromCode;
                model.FromCode.OriginalValue = model.FromCode.Value;
                model.FromVersion.Value = dc.FromVersion;
                model.FromVersion.OriginalValue = model.FromVersion.Value;
                model.FromNorm.Value = dc.FromNorm;
                model.FromNorm.OriginalValue = model.FromNorm.Value;
                model.ToCode.Value = dc.ToCode;
                model.ToCode.OriginalValue = model.ToCode.Value;
                model.ToVersion.Value = dc.ToVersion;
                model.ToVersion.OriginalValue = model.ToVersion.Value;
                model.ToNorm.Value = dc.ToNorm;
                model.ToNorm.OriginalValue = model.ToNorm.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read list overload, built on the create-contract mapping above.
        /// </summary>
        public static NodeBase<CategoryMappingModelValueNode> Transform(NodeBase<CategoryMappingModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.CategoryMappingCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<CategoryMappingModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CategoryMappingModel> ef = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CategoryMappingModel model;
                foreach (AlneDex.Services.Community.Contracts.Categories.CategoryMappingCreateDataContract dc in dcs.Items)
                {
                    if (!ef.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CategoryMappingModelValueNode(model));
                        ef.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(ef[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as the read overload, with VersionNumber added and the audit data left out.
        /// </summary>
        public static CategoryMappingModel Transform(CategoryMappingModel model, AlneDex.Services.Community.Contracts.Categories.CategoryMappingUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategoryMappingModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.FromCode.Value = dc.FromCode;
                model.FromCode.OriginalValue = model.FromCode.Value;
                model.FromVersion.Value = dc.FromVersion;
                model.FromVersion.OriginalValue = model.FromVersion.Value;
                model.FromNorm.Value = dc.FromNorm;
                model.FromNorm.OriginalValue = model.FromNorm.Value;
                model.ToCode.Value = dc.ToCode;
                model.ToCode.OriginalValue = model.ToCode.Value;
                model.ToVersion.Value = dc.ToVersion;
                model.ToVersion.OriginalValue = model.ToVersion.Value;
                model.ToNorm.Value = dc.ToNorm;
                model.ToNorm.OriginalValue = model.ToNorm.Value;
                // VersionNumber is baselined like the other fields, so the model holds the version
                // the contract carried.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read list overload, built on the update-contract mapping above. As
        /// there, duplicate InternalUIDs within one batch collapse into one node.
        /// </summary>
        public static NodeBase<CategoryMappingModelValueNode> Transform(NodeBase<CategoryMappingModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Categories.CategoryMappingUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<CategoryMappingModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CategoryMappingModel> ef = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CategoryMappingModel model;
                foreach (AlneDex.Services.Community.Contracts.Categories.CategoryMappingUpdateDataContract dc in dcs.Items)
                {
                    if (!ef.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new CategoryMappingModelValueNode(model));
                        ef.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(ef[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

    }
}
