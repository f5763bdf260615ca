/*
 * Converts advertising data between MVC view models and service data contracts, in both
 * directions. Going from contract to model, it fills the active-companies result rows and ad
 * zones, setting each field's Value and OriginalValue to the same loaded data. Going from model to
 * contract, it turns ad zones into a plain, a create or an update contract, copying only the
 * fields the model actually holds. Each list overload walks a node collection or contract list and
 * calls the matching single-item overload per entry. The methods are static and share no state
 * between calls.
 */
namespace AlneDex.Mvc.Community.Advertising.Models {
        using System;
        using System.Linq;
        using System.Collections.Generic;
        using AlneDex.Services.Community.Contracts;
        using Fenlalio.CommonLibrary.SOA;
        using Fenlalio.CommonLibrary.MvcLib.Helpers;
        using Fenlalio.CommonLibrary.MvcLib.SOA;
        using Fenlalio.CommonLibrary.MvcLib.TreeModel;
        using Fenlalio.CommonLibrary.Collections;
        using Fenlalio.CommonLibrary.Services.Contracts.Common;
        using Fenlalio.CommonLibrary.MvcLib.Models;
        using Fenlalio.CommonLibrary.MvcBase.Helpers;
        using AlneDex.Services.Community.Contracts.Advertising;
        
        public static partial class AdvertisingModelsAdapter {
                /// <summary>
                /// Returns the passed model untouched, which may be null, when the contract is
                /// null. Otherwise it creates the model if needed and overwrites every field from
                /// the contract. It dereferences each field wrapper, so the model's wrappers such
                /// as Id and Name must already exist, or a NullReferenceException is thrown.
                /// </summary>
                public static AdCampaignGetActiveCompaniesByTargetQueryResultSetModel Transform(AdCampaignGetActiveCompaniesByTargetQueryResultSetModel model, AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract dc) {
                        if ((dc != null)) {
                                if ((model == null)) {
                                        model = new AdCampaignGetActiveCompaniesByTargetQueryResultSetModel();
                                }
                                model.InternalUID = dc.InternalUID;
                                model.Id.Value = dc.Id;
                                // Right after loading, Value and OriginalValue match, so the
                                // loaded value is recorded as the field's original.
                                model.Id.OriginalValue = model.Id.Value;
                                model.Name.Value = dc.Name;
                                model.Name.OriginalValue = model.Name.Value;
                                model.Code.Value = dc.Code;
                                model.Code.OriginalValue = model.Code.Value;
                                model.IsSupplier.Value = dc.IsSupplier;
                                model.IsSupplier.OriginalValue = model.IsSupplier.Value;
                                model.IsBuyer.Value = dc.IsBuyer;
                                model.IsBuyer.OriginalValue = model.IsBuyer.Value;
                        }
                        return model;
                }
                /// <summary>
                /// Merges a page of contracts into an existing node list rather than rebuilding it.
                /// When the contract list is null or empty, the list is returned as given, possibly
                /// null, and HasMoreChildNodes is left unchanged.
                /// </summary>
                public static NodeBase<AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNode> Transform(NodeBase<AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNode> list, CustomListDataContract<AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract> dcs) {
                        if (((dcs != null) 
                                    && (dcs.Count > 0))) {
                                if ((list == null)) {
                                        list = new NodeBase<AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNode>();
                                }
                                // Copies the paging flag from the contracts, so the node list
                                // reports whether the service holds further entities beyond this
                                // page.
                                list.HasMoreChildNodes = dcs.HasMoreEntities;
                                // Indexes the nodes already present by InternalUID so incoming
                                // rows can be matched to them. ToDictionary throws
                                // ArgumentException if two existing nodes share an InternalUID.
                                Dictionary<Guid, AdCampaignGetActiveCompaniesByTargetQueryResultSetModel> oldDictionary = System.Linq.Enumerable.ToDictionary(list, (o => o.Value.InternalUID), (o => o.Value));
                                AdCampaignGetActiveCompaniesByTargetQueryResultSetModel model;
                                // Example: existing nodes A and B, incoming B and C. B is updated
                                // in place, C is appended, and A stays, giving A, B, C. Nodes
                                // absent from the page are never removed.
                                foreach (AdCampaignGetActiveCompaniesByTargetQueryResultSetDataContract dc in dcs.Items) {
                                        if ((!(oldDictionary.ContainsKey(dc.InternalUID)) == true)) {
                                                model = Transform(null, dc);
                                                list.AddChildNode(new AdCampaignGetActiveCompaniesByTargetQueryResultSetModelValueNode(model));
                                                // Registering the new model means a repeated
                                                // InternalUID later in the same page updates this
                                                // node instead of appending a second one.
                                                oldDictionary.Add(dc.InternalUID, model);
                                        }
                                        else {
                                                // Reuses the overload above with an existing model,
                                                // so the row keeps its node and position and only
                                                // its field values are refreshed.
                                                Transform(oldDictionary[dc.InternalUID], dc);
                                        }
                                }
                        }
                        return list;
                }
                /// <summary>
                /// Returns null for a null model. A field is copied only when its wrapper is
                /// non-null and reports HasValue; otherwise the contract keeps its default for that
                /// field. This is the only model-to-contract overload that also fills audit data.
                /// </summary>
                public static AdZoneDataContract Transform(AdZoneModel model) {
                        AdZoneDataContract dc = null;
                        if ((model != null)) {
                                dc = new AdZoneDataContract();
                                if ((model != null)) {
                                        dc.InternalUID = model.InternalUID;
                                }
                                if ((model.Name != null)
                                            && (model.Name.HasValue)) {
                                        dc.Name = model.Name.Value;
                                }
                                if ((model.Width != null)
                                            && (model.Width.HasValue)) {
                                        // Width is unwrapped twice: once from the model wrapper
                                        // and again to reach the value held inside it.
                                        dc.Width = model.Width.Value.Value;
                                }
                                if ((model.Height != null)
                                            && (model.Height.HasValue)) {
                                        dc.Height = model.Height.Value.Value;
                                }
                                // AllowedTypesIds is checked only for null, not HasValue, so any
                                // non-null wrapper is converted through SOAAdapter.
                                if ((model.AllowedTypesIds != null)) {
                                        dc.AllowedTypesIds = SOAAdapter.Transform(model.AllowedTypesIds);
                                }
                                if ((model.Id != null)
                                            && (model.Id.HasValue)) {
                                        dc.Id = model.Id.Value.Value;
                                }
                                if (((model.ActivationState != null) && model.ActivationState.HasValue)) {
                                        dc.ActivationState = model.ActivationState.Value.Value;
                                }
                                // Copies audit information from the model onto the contract after
                                // the data fields are set.
                                ModelHelper.FillAuditData(dc, model);
                        }
                        return dc;
                }
                /// <summary>
                /// Returns null, not an empty list, when the node collection is null or has no
                /// child nodes. Otherwise it keeps the child order and converts each node's Value
                /// with the single-model overload.
                /// </summary>
                public static CustomListDataContract<AdZoneDataContract> Transform(NodeBase<AdZoneModelValueNode> models) {
                        CustomListDataContract<AdZoneDataContract> dcs = null;
                        if (((models != null) 
                                    && (models.HasChildNodes == true))) {
                                dcs = new CustomListDataContract<AdZoneDataContract>();
                                dcs.Items = new CustomList<AdZoneDataContract>();
                                foreach (AdZoneModelValueNode node in models.ChildNodes) {
                                        dcs.Items.Add(Transform(node.Value));
                                }
                        }
                        return dcs;
                }
                /// <summary>
                /// Copies the same fields, with the same non-null and HasValue rules, as the plain
                /// contract conversion. Unlike that conversion, it does not call
                /// ModelHelper.FillAuditData, so the create contract carries no audit data from the
                /// model.
                /// </summary>
                public static AdZoneCreateDataContract TransformToCreate(AdZoneModel model) {
                        AdZoneCreateDataContract dc = null;
                        if ((model != null)) {
                                dc = new AdZoneCreateDataContract();
                                if ((model != null)) {
                                        dc.InternalUID = model.InternalUID;
                                }
                                if ((model.Name != null)
                                            && (model.Name.HasValue)) {
                                        dc.Name = model.Name.Value;
                                }
                                if ((model.Width != null)
                                            && (model.Width.HasValue)) {
                                        dc.Width = model.Width.Value.Value;
                                }
                                if ((model.Height != null)
                                            && (model.Height.HasValue)) {
                                        dc.Height = model.Height.Value.Value;
                                }
                                if ((model.AllowedTypesIds != null)) {
                                        dc.AllowedTypesIds = SOAAdapter.Transform(model.AllowedTypesIds);
                                }
                                if ((model.Id != null)
                                            && (model.Id.HasValue)) {
                                        dc.Id = model.Id.Value.Value;
                                }
                                if (((model.ActivationState != null) && model.ActivationState.HasValue)) {
                                        dc.ActivationState = model.ActivationState.Value.Value;
                                }
                        }
                        return dc;
                }
                /// <summary>
                /// Follows the same null and empty rules as the plain list conversion, returning
                /// null when there is nothing to convert. Each node is converted with the
                /// single-model create overload.
                /// </summary>
                public static CustomListDataContract<AdZoneCreateDataContract> TransformToCreate(NodeBase<AdZoneModelValueNode> models) {
                        CustomListDataContract<AdZoneCreateDataContract> dcs = null;
                        if (((models != null) 
                                    && (models.HasChildNodes == true))) {
                                dcs = new CustomListDataContract<AdZoneCreateDataContract>();
                                dcs.Items = new CustomList<AdZoneCreateDataContract>();
                                foreach (AdZoneModelValueNode node in models.ChildNodes) {
                                        dcs.Items.Add(TransformToCreate(node.Value));
                                }
                        }
                        return dcs;
                }
                /// <summary>
                /// Produces the update contract with the same field rules as the other conversions,
                /// plus VersionNumber. It does not fill audit data.
                /// </summary>
                public static AdZoneUpdateDataContract TransformToUpdate(AdZoneModel model) {
                        AdZoneUpdateDataContract dc = null;
                        if ((model != null)) {
                                dc = new AdZoneUpdateDataContract();
                                if ((model != null)) {
                                        dc.InternalUID = model.InternalUID;
                                }
                                if ((model.Name != null)
                                            && (model.Name.HasValue)) {
                                        dc.Name = model.Name.Value;
                                }
                                if ((model.Width != null)
                                            && (model.Width.HasValue)) {
                                        dc.Width = model.Width.Value.Value;
                                }
                                if ((model.Height != null)
                                            && (model.Height.HasValue)) {
                                        dc.Height = model.Height.Value.Value;
                                }
                                if ((model.AllowedTypesIds != null)) {
                                        dc.AllowedTypesIds = SOAAdapter.Transform(model.AllowedTypesIds);
                                }
                                if ((model.Id != null)
                                            && (model.Id.HasValue)) {
                                        dc.Id = model.Id.Value.Value;
                                }
                                if (((model.ActivationState != null) && model.ActivationState.HasValue)) {
                                        dc.ActivationState = model.ActivationState.Value.Value;
                                }
                                // VersionNumber is copied only here, so of the three ad zone
                                // contracts built in this file, only the update contract gets a
                                // version from the model.
                                if ((model.VersionNumber != null)
                                            && (model.VersionNumber.HasValue)) {
                                        dc.VersionNumber = model.VersionNumber.Value.Value;
                                }
                        }
                        return dc;
                }
                /// <summary>
                /// Returns null for a null or childless node collection. Otherwise it converts each
                /// node in order with the single-model update overload.
                /// </summary>
                public static CustomListDataContract<AdZoneUpdateDataContract> TransformToUpdate(NodeBase<AdZoneModelValueNode> models) {
                        CustomListDataContract<AdZoneUpdateDataContract> dcs = null;
                        if (((models != null) 
                                    && (models.HasChildNodes == true))) {
                                dcs = new CustomListDataContract<AdZoneUpdateDataContract>();
                                dcs.Items = new CustomList<AdZoneUpdateDataContract>();
                                foreach (AdZoneModelValueNode node in models.ChildNodes) {
                                        dcs.Items.Add(TransformToUpdate(node.Value));
                                }
                        }
                        return dcs;
                }
                /// <summary>
                /// Fills or creates an ad zone model from a contract, returning the passed model
                /// unchanged when the contract is null. Unlike the model-to-contract direction,
                /// scalar fields are assigned without HasValue checks, so each one is overwritten
                /// with whatever the contract holds.
                /// </summary>
                public static AdZoneModel Transform(AdZoneModel model, AdZoneDataContract dc) {
                        if ((dc != null)) {
                                if ((model == null)) {
                                        model = new AdZoneModel();
                                }
                                model.InternalUID = dc.InternalUID;
                                model.Id.Value = dc.Id;
                                model.Id.OriginalValue = model.Id.Value;
                                model.Name.Value = dc.Name;
                                model.Name.OriginalValue = model.Name.Value;
                                model.Width.Value = dc.Width;
                                model.Width.OriginalValue = model.Width.Value;
                                model.Height.Value = dc.Height;
                                model.Height.OriginalValue = model.Height.Value;
                                // When the contract has no AllowedTypesIds, the model keeps its
                                // current collection instead of having it cleared.
                                if ((dc.AllowedTypesIds != null)) {
                                        model.AllowedTypesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.AllowedTypesIds);
                                        model.AllowedTypesIds.OriginalValue = model.AllowedTypesIds.Value;
                                        // MarkAsSaved runs only after Value and OriginalValue are
                                        // set, so the freshly loaded collection is flagged as
                                        // saved, matching the service state.
                                        model.AllowedTypesIds.MarkAsSaved();
                                }
                                model.ActivationState.Value = dc.ActivationState;
                                model.ActivationState.OriginalValue = model.ActivationState.Value;
                                // Copies audit data back from the contract last, after all data
                                // fields have been filled.
                                ModelAdapterHelper.FillModelAudit(model, dc);
                        }
                        return model;
                }
        }
}
