/*
 * Converts between the advertising search data contracts and their MVC models, in both directions.
 * Single-item Transform methods copy field by field, writing each loaded value into both Value and
 * OriginalValue. The list methods merge a received contract list into a tree node by InternalUID,
 * reusing the single-item method to create or update each child. For ad type search parameters
 * there is also a model-to-contract path that copies only fields carrying a value, with a list
 * variant that converts every child node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Fills model from dc. Passing null for model creates a new one, while passing an existing
        /// model overwrites it in place and returns the same instance. When dc is null nothing is
        /// written and the given model, possibly null, is returned.
        /// </summary>
        public static AdCampaignSearchQueryResultSetModel Transform(AdCampaignSearchQueryResultSetModel model, AdCampaignSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new AdCampaignSearchQueryResultSetModel();

                // InternalUID is the key the list merge below uses to match incoming rows to
                // existing children.
                model.InternalUID = dc.InternalUID;

                // Each field is copied unconditionally, so a null in dc replaces the model's
                // value; Value and OriginalValue receive the same contract value, so the two match
                // right after loading.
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
        /// Merges dcs into list rather than replacing it: a child whose InternalUID matches an
        /// incoming item is updated, unmatched items are appended in the order received, and
        /// children absent from dcs are kept. With dcs null or empty the list is returned
        /// untouched, possibly null, and HasMoreChildNodes is not changed.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignSearchQueryResultSetModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdCampaignSearchQueryResultSetModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<AdCampaignSearchQueryResultSetModelValueNode>();
                // The paging flag comes from the latest batch only and overwrites whatever the
                // list held before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;


                // Build a dictionary for the existing entries, indexed by their InternalUIDs
                Dictionary<Guid, AdCampaignSearchQueryResultSetModel> dictionary =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                // ToDictionary above throws if two existing children share an InternalUID. The
                // dictionary is extended as items are added, so a UID repeated within dcs updates
                // the node created for its first occurrence instead of adding a second node.
                foreach (AlneDex.Services.Community.Contracts.Advertising.AdCampaignSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        // A null model makes the item Transform build a new instance; the cast
                        // names that overload explicitly.
                        AdCampaignSearchQueryResultSetModel model = Transform((AdCampaignSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new AdCampaignSearchQueryResultSetModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value can be ignored because a non-null model is written into
                        // in place.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;

        }

        /// <summary>
        /// Builds a parameters contract from model, or returns null for a null model. A field is
        /// copied only when its wrapper exists and HasValue is true; otherwise the contract field
        /// keeps whatever value it has after construction.
        /// </summary>
        public static AdTypeSearchQueryParametersDataContract Transform(AdTypeSearchQueryParametersModel model)
        {
            AdTypeSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AdTypeSearchQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.Format != null && model.Format.HasValue)
                    dc.Format = model.Format.Value;

                if (model.State != null && model.State.HasValue)
                    dc.State = model.State.Value;

                if (model.DisplayTextOnly != null && model.DisplayTextOnly.HasValue)
                    dc.DisplayTextOnly = model.DisplayTextOnly.Value;


                // Example: a StartIdx with HasValue true and Value 20 sets dc.StartIdx to 20,
                // while an EndIdx whose HasValue is false leaves dc.EndIdx as constructed.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;


                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value;

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dc.AllWords2Search = model.AllWords2Search.Value;
            }

            return dc;
        }

        /// <summary>
        /// Converts each child node's Value with the single-model overload above, keeping node
        /// order. Null models or a node without children yield null rather than an empty list, and
        /// a child whose Value is null adds a null item.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryParametersDataContract> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchQueryParametersModelValueNode> models)
        {
            // Build the DataContract List
            CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryParametersDataContract>
                small = null;
            if (models != null && models.HasChildNodes)
            {
                small = new CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryParametersDataContract>();
                small.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryParametersDataContract>();
                foreach (AdTypeSearchQueryParametersModelValueNode node in models.ChildNodes)
                    small.Items.Add(Transform(node.Value));
            }
            return small;
        }

        /// <summary>
        /// Unlike the result-set Transform, only non-null contract fields are copied, so a null in
        /// dc keeps the value the model already had; each copied field gets the same value in Value
        /// and OriginalValue. Returns the given model unchanged when dc is null.
        /// </summary>
        public static AdTypeSearchQueryParametersModel Transform(AdTypeSearchQueryParametersModel model, AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new AdTypeSearchQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Format != null)
                {
                    model.Format.Value = dc.Format;
                    model.Format.OriginalValue = model.Format.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.DisplayTextOnly != null)
                {
                    model.DisplayTextOnly.Value = dc.DisplayTextOnly;
                    model.DisplayTextOnly.OriginalValue = model.DisplayTextOnly.Value;
                }
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null)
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
        /// Same merge by InternalUID as the result-set list overload, but the per-item update keeps
        /// model fields whose contract value is null.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchQueryParametersModelValueNode> Transform(
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AdTypeSearchQueryParametersModelValueNode> list,
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<AdTypeSearchQueryParametersModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;


                // Build a dictionary for the existing entries, indexed by their InternalUIDs
                Dictionary<Guid, AdTypeSearchQueryParametersModel> dictionary =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (AlneDex.Services.Community.Contracts.Advertising.AdTypeSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        AdTypeSearchQueryParametersModel model = Transform((AdTypeSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new AdTypeSearchQueryParametersModelValueNode(model));
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the matched model in place; fields that are null in dc stay as
                        // they were.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
