/*
 * Converts regional skin records between the MVC model tree and the service data contracts in both
 * directions, plus one application cluster node conversion. TransformToUpdate builds update
 * contracts from a model, copying only the fields whose wrapper exists and holds a value, and its
 * list overload walks a node's children. The Transform overloads fill a model from read, create or
 * update contracts, setting each field's Value and then its OriginalValue, so the two match after
 * loading. The list overloads merge contracts into a node keyed by InternalUID, updating matching
 * models in place and appending new ones. Callers may pass null as the model or node to get a new
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Administration;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;


namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        #region "[ RegionalSkin ]"

        public static RegionalSkinUpdateDataContract TransformToUpdate(RegionalSkinModel model)
        {
            // Stays null when the model is null, so callers get null rather than an empty
            // contract.
            RegionalSkinUpdateDataContract result = null;

            if (model != null)
            {
                result = new RegionalSkinUpdateDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                
                // Each field is copied only when its wrapper exists and HasValue is true;
                // otherwise the contract keeps its default. SkinId, Id and VersionNumber take a
                // second .Value to unwrap the wrapped value, while the country and market fields
                // are assigned directly.
                if ((model.SkinId != null) && (model.SkinId.HasValue))
                    result.SkinId = model.SkinId.Value.Value;
                if ((model.Id != null) && (model.Id.HasValue))
                    result.Id = model.Id.Value.Value;
                if ((model.CountryCode != null) && (model.CountryCode.HasValue))
                    result.CountryCode = model.CountryCode.Value;
                if ((model.CountryVersion != null) && (model.CountryVersion.HasValue))
                    result.CountryVersion = model.CountryVersion.Value;
                if ((model.CountryNorm != null) && (model.CountryNorm.HasValue))
                    result.CountryNorm = model.CountryNorm.Value;
                if ((model.MarketId != null) && (model.MarketId.HasValue))
                    result.MarketId = model.MarketId.Value;
                // Of the model-filling overloads, only the one taking an update contract loads
                // VersionNumber, so a model filled from a read or create contract gives whatever
                // VersionNumber it already held.
                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }

            return result;
        }

        public static CustomListDataContract<RegionalSkinUpdateDataContract> TransformToUpdate(NodeBase<RegionalSkinModelValueNode> models)
        {
            CustomListDataContract<RegionalSkinUpdateDataContract> result = null;

            // A null node or a node without children returns null, not an empty list.
            if ((models != null) && (models.HasChildNodes))
            {
                result = new CustomListDataContract<RegionalSkinUpdateDataContract>();
                result.Items = new CustomList<RegionalSkinUpdateDataContract>();

                // Children are converted in their order; TransformToUpdate returns null for a null
                // child Value, and that null is passed to Add.
                foreach (RegionalSkinModelValueNode node in models.ChildNodes)
                    result.Items.Add(TransformToUpdate(node.Value));
            }

            return result;
        }

        /// <summary>
        /// Returns the model unchanged, possibly null, when the contract is null; otherwise fills a
        /// given or new model.
        /// </summary>
        public static RegionalSkinModel Transform(RegionalSkinModel model, RegionalSkinDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new RegionalSkinModel();

                model.InternalUID = dc.InternalUID;
                // The wrappers such as Id must already exist on the model, or this assignment
                // throws NullReferenceException.
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value after it is set, so both hold the loaded
                // value.
                model.Id.OriginalValue = model.Id.Value;
                model.SkinId.Value = dc.SkinId;
                model.SkinId.OriginalValue = model.SkinId.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                model.CountryNorm.Value = dc.CountryNorm;
                model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                // A null MarketId leaves the model's previous MarketId and its OriginalValue
                // untouched, so merging into an existing model keeps the old market.
                if (dc.MarketId != null)
                {
                    model.MarketId.Value = dc.MarketId;
                    model.MarketId.OriginalValue = model.MarketId.Value;
                }

                // Audit fields are filled only here; the create and update overloads do not call
                // FillModelAudit.
                ModelAdapterHelper.FillModelAudit(model, dc);

            }

            return model;
        }

        public static NodeBase<RegionalSkinModelValueNode> Transform(NodeBase<RegionalSkinModelValueNode> list, CustomListDataContract<RegionalSkinDataContract> dcs)
        {
            // A null or empty contract list returns the node as passed, possibly null, and creates
            // nothing.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null) list = new NodeBase<RegionalSkinModelValueNode>();

                // The node's more-children flag is replaced by the contract list's flag on every
                // non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes existing children by InternalUID; ToDictionary throws if two children
                // share an InternalUID, and a child with a null Value throws when its InternalUID
                // is read.
                Dictionary<Guid, RegionalSkinModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RegionalSkinModel model;
                // Example: a node holding A and B merged with contracts B and C updates B in place
                // and appends C, giving A, B, C.
                foreach (RegionalSkinDataContract dc in dcs.Items)
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RegionalSkinModelValueNode(model));
                        // Registering the new model means a later contract with the same
                        // InternalUID in this list updates it instead of adding a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else Transform(models[dc.InternalUID], dc);
            }

            return list;
        }

        /// <summary>
        /// Same field mapping as the read overload, but without audit data and without
        /// VersionNumber.
        /// </summary>
        public static RegionalSkinModel Transform(RegionalSkinModel model, RegionalSkinCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new RegionalSkinModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.SkinId.Value = dc.SkinId;
                model.SkinId.OriginalValue = model.SkinId.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                model.CountryNorm.Value = dc.CountryNorm;
                model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                if (dc.MarketId != null)
                {
                    model.MarketId.Value = dc.MarketId;
                    model.MarketId.OriginalValue = model.MarketId.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Merges create contracts the same way as the read-contract list overload, through the
        /// create-contract Transform.
        /// </summary>
        public static NodeBase<RegionalSkinModelValueNode> Transform(NodeBase<RegionalSkinModelValueNode> list, CustomListDataContract<RegionalSkinCreateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null) list = new NodeBase<RegionalSkinModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, RegionalSkinModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RegionalSkinModel model;
                foreach (RegionalSkinCreateDataContract dc in dcs.Items)
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RegionalSkinModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else Transform(models[dc.InternalUID], dc);
            }

            return list;
        }

        /// <summary>
        /// Same mapping as the read overload without audit data, plus VersionNumber.
        /// </summary>
        public static RegionalSkinModel Transform(RegionalSkinModel model, RegionalSkinUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new RegionalSkinModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.SkinId.Value = dc.SkinId;
                model.SkinId.OriginalValue = model.SkinId.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                model.CountryNorm.Value = dc.CountryNorm;
                model.CountryNorm.OriginalValue = model.CountryNorm.Value;
                if (dc.MarketId != null)
                {
                    model.MarketId.Value = dc.MarketId;
                    model.MarketId.OriginalValue = model.MarketId.Value;
                }
                // Unlike MarketId, VersionNumber is overwritten with no null check.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }

            return model;
        }

        /// <summary>
        /// Merges update contracts by InternalUID, through the update-contract Transform, so merged
        /// models also get VersionNumber.
        /// </summary>
        public static NodeBase<RegionalSkinModelValueNode> Transform(NodeBase<RegionalSkinModelValueNode> list, CustomListDataContract<RegionalSkinUpdateDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null) list = new NodeBase<RegionalSkinModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, RegionalSkinModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                RegionalSkinModel model;
                foreach (RegionalSkinUpdateDataContract dc in dcs.Items)
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new RegionalSkinModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else Transform(models[dc.InternalUID], dc);
            }

            return list;
        }

        #endregion


        #region "[ ApplicationClusterNode ]"
        /// <summary>
        /// Goes from model to contract: returns null for a null model, and copies Id only when its
        /// wrapper has a value.
        /// </summary>
        public static ApplicationClusterNodeDataContract Transform(ApplicationClusterNodeModel model)
        {
            ApplicationClusterNodeDataContract result = null;

            if (model != null)
            {
                result = new ApplicationClusterNodeDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                
                if ((model.Id != null) && (model.Id.HasValue))
                    result.Id = model.Id.Value.Value;
                // Audit data is filled after InternalUID and Id are set, passing the new contract
                // and the source model to ModelHelper.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        #endregion

    }
}
