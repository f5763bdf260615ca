/*
 * Copies advertising campaign data contracts from the service layer into AdCampaignModel objects
 * and into tree nodes of those models. The single-item overloads copy each field into the model's
 * Value and OriginalValue together, so a freshly loaded model starts with no pending edits. The
 * list overloads match incoming contracts to existing child nodes by InternalUID. They then either
 * refresh the matching model in place or append a new node built by the single-item overload of
 * the same contract type.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Returns the model unchanged, possibly null, when dc is null; otherwise fills the given
        /// model or a new one and returns it.
        /// </summary>
        public static AdCampaignModel Transform(AdCampaignModel model, AdCampaignDataContract dc)
        {
            if (dc != null)
            {
                // Passing null lets callers build a model from scratch; passing an existing model
                // refreshes it in place, so references held elsewhere stay valid.
                if (model == null)
                    model = new AdCampaignModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value marks the field as unmodified; any later
                // user edit then shows up as a difference between the two.
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                // Optional fields are copied only when the contract carries a value, so a null
                // never clears an existing model value; for example, a model whose EndDate is set
                // keeps it when dc.EndDate is null.
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                if (dc.EndDate.HasValue)
                {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }
                model.PlafondValue.Value = dc.PlafondValue;
                model.PlafondValue.OriginalValue = model.PlafondValue.Value;
                if (dc.Target.HasValue)
                {
                    model.Target.Value = dc.Target;
                    model.Target.OriginalValue = model.Target.Value;
                }
                if (dc.OwnerId.HasValue)
                {
                    model.OwnerId.Value = dc.OwnerId;
                    model.OwnerId.OriginalValue = model.OwnerId.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.PlafondCurrencyCode.Value = dc.PlafondCurrencyCode;
                model.PlafondCurrencyCode.OriginalValue = model.PlafondCurrencyCode.Value;
                // Audit data is passed to ModelAdapterHelper.FillModelAudit only for this contract
                // type; the update overload copies VersionNumber instead.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// Merges a page of campaign contracts into the node list, creating the list when it is
        /// null and there are items.
        /// </summary>
        public static NodeBase<AdCampaignModelValueNode> Transform(NodeBase<AdCampaignModelValueNode> list, CustomListDataContract<AdCampaignDataContract> dcs)
        {
            // An empty or null page returns the list as given, leaving HasMoreChildNodes
            // untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdCampaignModelValueNode>();

                // Copies the service's paging flag so the tree knows whether more campaigns can
                // still be loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current child models by InternalUID; ToDictionary throws if two
                // existing children share a UID, so the list must hold unique UIDs.
                Dictionary<Guid, AdCampaignModel> modelsByUid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdCampaignModel newModel;
                foreach (AdCampaignDataContract item in dcs.Items)
                {
                    // New UIDs are appended and registered, so a UID repeated later in the same
                    // page updates the model just created instead of adding a second node.
                    if (!modelsByUid.ContainsKey(item.InternalUID))
                    {
                        newModel = Transform((AdCampaignModel)null, item);
                        list.AddChildNode(new AdCampaignModelValueNode(newModel));
                        modelsByUid.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        // Existing nodes keep their position; only their model's fields are
                        // overwritten.
                        Transform(modelsByUid[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same copy rules as the data-contract overload, but for update contracts, and without the
        /// audit step.
        /// </summary>
        public static AdCampaignModel Transform(AdCampaignModel model, AdCampaignUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AdCampaignModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                model.StartDate.Value = dc.StartDate;
                model.StartDate.OriginalValue = model.StartDate.Value;
                if (dc.EndDate.HasValue)
                {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }
                model.PlafondValue.Value = dc.PlafondValue;
                model.PlafondValue.OriginalValue = model.PlafondValue.Value;
                if (dc.Target.HasValue)
                {
                    model.Target.Value = dc.Target;
                    model.Target.OriginalValue = model.Target.Value;
                }
                if (dc.OwnerId.HasValue)
                {
                    model.OwnerId.Value = dc.OwnerId;
                    model.OwnerId.OriginalValue = model.OwnerId.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.PlafondCurrencyCode.Value = dc.PlafondCurrencyCode;
                model.PlafondCurrencyCode.OriginalValue = model.PlafondCurrencyCode.Value;
                // VersionNumber is carried into the model alongside the other fields.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the data-contract list overload, dispatching to the update-contract
        /// single-item overload.
        /// </summary>
        public static NodeBase<AdCampaignModelValueNode> Transform(NodeBase<AdCampaignModelValueNode> list, CustomListDataContract<AdCampaignUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdCampaignModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, AdCampaignModel> modelsByUid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdCampaignModel newModel;
                foreach (AdCampaignUpdateDataContract item in dcs.Items)
                {
                    // A duplicate UID within the page refreshes the model added earlier in this
                    // loop.
                    if (!modelsByUid.ContainsKey(item.InternalUID))
                    {
                        newModel = Transform((AdCampaignModel)null, item);
                        list.AddChildNode(new AdCampaignModelValueNode(newModel));
                        modelsByUid.Add(item.InternalUID, newModel);
                    }
                    else
                    {
                        Transform(modelsByUid[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
    }
}
