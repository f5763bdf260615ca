/*
 * Converts advertising campaign data between service data contracts and the MVC models shown in
 * node trees. Campaign contracts go only toward models, while search-result rows go both ways.
 * Each single-item overload copies the contract's fields into the model and sets each
 * OriginalValue equal to Value, so a freshly filled model starts with no pending edits. The list
 * overloads merge a page of contracts into a node tree keyed by InternalUID, calling the
 * single-item overload for every entry. The model-to-contract overloads copy only the fields that
 * hold a value.
 */
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Advertising.Models {
    public static partial class AdvertisingModelsAdapter {
        #region AdCampaign
        /// <summary>
        /// When dc is null the given model is returned as is, even if null; otherwise a new model
        /// is created if none was passed. The model's field wrappers such as Id and Name are
        /// dereferenced directly, so they must already be non-null.
        /// </summary>
        public static AdCampaignModel Transform(AdCampaignModel model, AdCampaignCreateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new AdCampaignModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Description, EndDate, Target and OwnerId are copied only when the contract holds
                // a non-null value. When an existing model is reused, a null in the contract
                // therefore keeps the model's earlier value and OriginalValue, while the other
                // fields are always overwritten.
                if (dc.Description != null) {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                if (dc.EndDate != null) {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }
                model.PlafondValue.Value = dc.PlafondValue;
                model.PlafondValue.OriginalValue = model.PlafondValue.Value;
                if (dc.Target != null) {
                    model.Target.Value = dc.Target;
                    model.Target.OriginalValue = model.Target.Value;
                }
                if (dc.OwnerId != null) {
                    model.OwnerId.Value = dc.OwnerId;
                    model.OwnerId.OriginalValue = model.OwnerId.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.PlafondCurrencyCode.Value = dc.PlafondCurrencyCode;
                model.PlafondCurrencyCode.OriginalValue = model.PlafondCurrencyCode.Value;
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list untouched, which may be null. Otherwise
        /// HasMoreChildNodes mirrors dcs.HasMoreEntities, so the tree records whether further pages
        /// exist.
        /// </summary>
        public static NodeBase<AdCampaignModelValueNode> Transform(NodeBase<AdCampaignModelValueNode> list, CustomListDataContract<AdCampaignCreateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<AdCampaignModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if the existing nodes already share an InternalUID. Each new
                // child is added to currentList, so a UID repeated within dcs updates the model
                // just added instead of adding a second node. For example, existing {A} with
                // incoming [A, B, B] updates A, adds B once, then updates B.
                Dictionary<Guid, AdCampaignModel> currentList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdCampaignModel child;
                foreach (AdCampaignCreateDataContract dc in dcs.Items) {
                    if (!currentList.ContainsKey(dc.InternalUID)) {
                        child = Transform((AdCampaignModel)null, dc);
                        list.AddChildNode(new AdCampaignModelValueNode(child));
                        currentList.Add(dc.InternalUID, child);
                    } else {
                        // Updates the model held by the existing node in place, so the node keeps
                        // its position in the tree.
                        Transform(currentList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper is non-null
        /// and HasValue, and .Value.Value unwraps a nullable value, so a missing field leaves the
        /// contract's default.
        /// </summary>
        public static AdCampaignIndexedSearchQueryResultSetDataContract Transform(AdCampaignIndexedSearchQueryResultSetModel model) {
            AdCampaignIndexedSearchQueryResultSetDataContract dc = null;
            if (model != null) {
                dc = new AdCampaignIndexedSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.Name != null && model.Name.HasValue) dc.Name = model.Name.Value;
                if (model.Target != null && model.Target.HasValue) dc.Target = model.Target.Value.Value;
                if (model.StartDate != null && model.StartDate.HasValue) dc.StartDate = model.StartDate.Value.Value;
                if (model.EndDate != null && model.EndDate.HasValue) dc.EndDate = model.EndDate.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue) dc.ActivationState = model.ActivationState.Value.Value;
                if (model.OwnerName != null && model.OwnerName.HasValue) dc.OwnerName = model.OwnerName.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when models is null or has no children, and
        /// HasMoreEntities is not set. Items keep the child order, and a child whose Value is null
        /// yields a null entry.
        /// </summary>
        public static CustomListDataContract<AdCampaignIndexedSearchQueryResultSetDataContract> Transform(NodeBase<AdCampaignIndexedSearchQueryResultSetModelValueNode> models) {
            CustomListDataContract<AdCampaignIndexedSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<AdCampaignIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new CustomList<AdCampaignIndexedSearchQueryResultSetDataContract>();
                foreach (AdCampaignIndexedSearchQueryResultSetModelValueNode child in models.ChildNodes) {
                    dcs.Items.Add(Transform(child.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Unlike the campaign overload, every field here is overwritten, including null Target,
        /// EndDate or OwnerName, so a reused model loses its earlier values.
        /// </summary>
        public static AdCampaignIndexedSearchQueryResultSetModel Transform(AdCampaignIndexedSearchQueryResultSetModel model, AdCampaignIndexedSearchQueryResultSetDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new AdCampaignIndexedSearchQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.Target.Value = dc.Target;
                model.Target.OriginalValue = model.Target.Value;
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                model.EndDate.Value = dc.EndDate;
                model.EndDate.OriginalValue = model.EndDate.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.OwnerName.Value = dc.OwnerName;
                model.OwnerName.OriginalValue = model.OwnerName.Value;
            }
            return model;
        }

        /// <summary>
        /// Same InternalUID merge as the campaign list overload: known rows are updated in place,
        /// new ones are appended once, and HasMoreChildNodes follows dcs.HasMoreEntities.
        /// </summary>
        public static NodeBase<AdCampaignIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<AdCampaignIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<AdCampaignIndexedSearchQueryResultSetDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<AdCampaignIndexedSearchQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, AdCampaignIndexedSearchQueryResultSetModel> currentList = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdCampaignIndexedSearchQueryResultSetModel child;
                foreach (AdCampaignIndexedSearchQueryResultSetDataContract dc in dcs.Items) {
                    if (!currentList.ContainsKey(dc.InternalUID)) {
                        child = Transform((AdCampaignIndexedSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new AdCampaignIndexedSearchQueryResultSetModelValueNode(child));
                        currentList.Add(dc.InternalUID, child);
                    } else {
                        Transform(currentList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

    }
}
