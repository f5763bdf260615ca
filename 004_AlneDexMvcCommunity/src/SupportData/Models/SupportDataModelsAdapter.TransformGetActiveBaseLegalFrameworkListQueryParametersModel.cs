/*
 * Converts the support-data MVC models to service data contracts and back, for the legal framework
 * list query parameters and for the support data manager. The single-item overloads copy fields
 * one at a time, and the node-to-list overloads run each child node's model through them. The
 * contract-to-model overloads fill a given model or create one, setting each loaded field's
 * OriginalValue equal to its Value. The list merge overloads match incoming contracts to existing
 * child nodes by InternalUID, update matches in place and append the rest; the static contract
 * type picks which overload runs, so plain, update and create contracts load different fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {        
        /// <summary>
        /// Returns null for a null model; otherwise InternalUID is always copied, and each wrapped
        /// field is copied only when its wrapper exists and reports a value, so absent fields keep
        /// the contract's defaults.
        /// </summary>
        public static GetActiveBaseLegalFrameworkListQueryParametersDataContract Transform(
            GetActiveBaseLegalFrameworkListQueryParametersModel model)
        {
            GetActiveBaseLegalFrameworkListQueryParametersDataContract result = null;
            if (model != null)
            {
                result = new GetActiveBaseLegalFrameworkListQueryParametersDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                // The wrapper's Value holds a nullable here, so Value.Value reads the underlying
                // value before it is assigned to the contract.
                if (model.AccessType != null && model.AccessType.HasValue) result.AccessType = model.AccessType.Value.Value;
                // The portal and company codes are taken from the wrapper's Value directly, with
                // no second unwrap.
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) result.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) result.GetAuditFields = model.GetAuditFields.Value;
            }
            return result;
        }

        /// <summary>
        /// Builds the outgoing list from a tree node's children, in child order.
        /// </summary>
        public static CustomListDataContract<GetActiveBaseLegalFrameworkListQueryParametersDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveBaseLegalFrameworkListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveBaseLegalFrameworkListQueryParametersDataContract> result = null;
            // A null node or one without children yields null rather than an empty list, so
            // callers must handle a null result.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetActiveBaseLegalFrameworkListQueryParametersDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveBaseLegalFrameworkListQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Each child's Value goes through the single-item overload, so a child holding
                    // a null model adds a null entry.
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Loads a contract into a model, reusing the given model when it is non-null.
        /// </summary>
        public static GetActiveBaseLegalFrameworkListQueryParametersModel Transform(
            GetActiveBaseLegalFrameworkListQueryParametersModel model,
            GetActiveBaseLegalFrameworkListQueryParametersDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null.
            if (dc != null)
            {
                if (model == null) model = new GetActiveBaseLegalFrameworkListQueryParametersModel();
                model.InternalUID = dc.InternalUID;
                // Only fields present on the contract overwrite the model; a reused model keeps
                // its earlier values for the others.
                if (dc.AccessType.HasValue)
                {
                    // The wrapper is used without a null check, so a newly constructed model must
                    // already provide its field wrappers.
                    model.AccessType.Value = dc.AccessType;
                    // After loading, the field's Value and OriginalValue hold the same value.
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveBaseLegalFrameworkListQueryParametersModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveBaseLegalFrameworkListQueryParametersModelValueNode> list,
            CustomListDataContract<GetActiveBaseLegalFrameworkListQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as is, possibly null, and
            // leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetActiveBaseLegalFrameworkListQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID; ToDictionary throws if two
                // existing nodes share an InternalUID, and a child whose Value is null throws
                // here.
                Dictionary<Guid, GetActiveBaseLegalFrameworkListQueryParametersModel> indexedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetActiveBaseLegalFrameworkListQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: existing children A and B with incoming A' and C give A updated in
                    // place, B left as is, and C appended, so the list reads A, B, C; nodes absent
                    // from the contracts are never removed.
                    if (!indexedModels.ContainsKey(dc.InternalUID))
                    {
                        //LoadModel
                        GetActiveBaseLegalFrameworkListQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new GetActiveBaseLegalFrameworkListQueryParametersModelValueNode(model));
                        // Adding the new model to the index means a repeated InternalUID later in
                        // the same contract list updates this model instead of appending a second
                        // node.
                        indexedModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //LoadModel
                        Transform(indexedModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }        
        
        /// <summary>
        /// Returns null for a null model; InternalUID is always copied and Id only when its wrapper
        /// exists and has a value.
        /// </summary>
        public static SupportDataManagerDataContract Transform(SupportDataManagerModel model)
        {
            SupportDataManagerDataContract result = null;
            if (model != null)
            {
                result = new SupportDataManagerDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                // The audit data is filled last, after the key fields are set on the new contract.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(result, model);
            }
            return result;
        }

        /// <summary>
        /// Same shape as the query-parameters list builder: null for a null or childless node,
        /// otherwise one entry per child in order.
        /// </summary>
        public static CustomListDataContract<SupportDataManagerDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagerModelValueNode> models)
        {
            CustomListDataContract<SupportDataManagerDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SupportDataManagerDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SupportDataManagerDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(Transform(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// The update contract carries VersionNumber in addition to InternalUID and Id, and no
        /// audit data is filled.
        /// </summary>
        public static SupportDataManagerUpdateDataContract TransformToUpdate(SupportDataManagerModel model)
        {
            SupportDataManagerUpdateDataContract result = null;
            if (model != null)
            {
                result = new SupportDataManagerUpdateDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) result.VersionNumber = model.VersionNumber.Value.Value;
            }
            return result;
        }

        /// <summary>
        /// Each child goes through TransformToUpdate, so the list carries version numbers; null for
        /// a null or childless node.
        /// </summary>
        public static CustomListDataContract<SupportDataManagerUpdateDataContract> TransformToUpdate(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagerModelValueNode> models)
        {
            CustomListDataContract<SupportDataManagerUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SupportDataManagerUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SupportDataManagerUpdateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// The create contract carries only InternalUID and Id.
        /// </summary>
        public static SupportDataManagerCreateDataContract TransformToCreate(SupportDataManagerModel model)
        {
            SupportDataManagerCreateDataContract result = null;
            if (model != null)
            {
                result = new SupportDataManagerCreateDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue) result.Id = model.Id.Value.Value;
            }
            return result;
        }

        /// <summary>
        /// Each child goes through TransformToCreate; null for a null or childless node.
        /// </summary>
        public static CustomListDataContract<SupportDataManagerCreateDataContract> TransformToCreate(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagerModelValueNode> models)
        {
            CustomListDataContract<SupportDataManagerCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SupportDataManagerCreateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SupportDataManagerCreateDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }
            return result;
        }

        
        /// <summary>
        /// Unlike the query-parameters loader, Id is assigned without a presence check, so it
        /// always replaces the model's Id.
        /// </summary>
        public static SupportDataManagerModel Transform(SupportDataManagerModel model, SupportDataManagerDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SupportDataManagerModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Audit fields are loaded after the Id, once the model is known to be non-null.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges plain contracts into the node by InternalUID, using the loader above for both new
        /// and existing models.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagerModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagerModelValueNode> list,
            CustomListDataContract<SupportDataManagerDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagerModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same indexing rules as the query-parameters merge: duplicate InternalUIDs among
                // existing children throw.
                Dictionary<Guid, SupportDataManagerModel> indexedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (SupportDataManagerDataContract dc in dcs.Items)
                {
                    if (!indexedModels.ContainsKey(dc.InternalUID))
                    {
                        //LoadModel
                        SupportDataManagerModel model = Transform(null, dc);
                        // New models are appended after the existing children, in contract order.
                        list.AddChildNode(new SupportDataManagerModelValueNode(model));
                        indexedModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //LoadModel
                        Transform(indexedModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Loads InternalUID, Id and VersionNumber unconditionally, each with OriginalValue set to
        /// match Value; no audit data is loaded.
        /// </summary>
        public static SupportDataManagerModel Transform(SupportDataManagerModel model, SupportDataManagerUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SupportDataManagerModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges update contracts; because dc is statically an update contract, the calls below
        /// resolve to the update loader and carry the version number.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagerModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagerModelValueNode> list,
            CustomListDataContract<SupportDataManagerUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SupportDataManagerModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Duplicate InternalUIDs among existing children make ToDictionary throw before
                // any contract is applied.
                Dictionary<Guid, SupportDataManagerModel> indexedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (SupportDataManagerUpdateDataContract dc in dcs.Items)
                {
                    if (!indexedModels.ContainsKey(dc.InternalUID))
                    {
                        //LoadModel
                        SupportDataManagerModel model = Transform(null, dc);
                        // The node wraps the model just loaded from the update contract, so its
                        // version number is already set.
                        list.AddChildNode(new SupportDataManagerModelValueNode(model));
                        indexedModels.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        //LoadModel
                        Transform(indexedModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Loads only InternalUID and Id; a reused model keeps its other fields unchanged.
        /// </summary>
        public static SupportDataManagerModel Transform(SupportDataManagerModel model, SupportDataManagerCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SupportDataManagerModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
            }
            return model;
        }
    }
}
