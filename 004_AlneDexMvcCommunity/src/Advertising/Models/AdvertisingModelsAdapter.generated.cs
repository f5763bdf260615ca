/*
 * Converts advertising service data contracts to MVC tree models and, for smarty tips, converts
 * models back to contracts. Going into models, each field's OriginalValue is set to the value just
 * written. The list overloads merge incoming contracts into an existing NodeBase, matched by
 * InternalUID: matching models are updated in place and unmatched contracts are appended as new
 * nodes. Going to contracts, a model field is copied only when it exists and HasValue, and the
 * list overload converts each child node with the single-item overload.
 */
using AlneDex.Mvc.Community.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using AlneDex.Mvc.Community.Advertising.RequestFilters;
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;




#region AdInstanceModelsAdapter
namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {

        /// <summary>
        /// Returns model untouched, possibly null, when dc is null; otherwise creates a model if
        /// needed and fills it. Id, Name, TargetCompaniesIds and ActivationState are always
        /// overwritten. The nullable ids and the strings are copied only when the contract supplies
        /// them, so an existing model keeps its earlier value and OriginalValue for any such field
        /// the contract leaves null.
        /// </summary>
        public static AdInstanceModel Transform(AdInstanceModel model, AlneDex.Services.Community.Contracts.Advertising.AdInstanceCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdInstanceModel();
                }

                // InternalUID is the key the list overload uses to decide whether a contract
                // updates an existing node or becomes a new one.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the loaded value also the field's
                // baseline.
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                if (dc.TypeId.HasValue)
                {
                    model.TypeId.Value = dc.TypeId;
                    model.TypeId.OriginalValue = model.TypeId.Value;
                }

                if (dc.ZoneId.HasValue)
                {
                    model.ZoneId.Value = dc.ZoneId;
                    model.ZoneId.OriginalValue = model.ZoneId.Value;
                }

                if (dc.FileToDisplayId.HasValue)
                {
                    model.FileToDisplayId.Value = dc.FileToDisplayId;
                    model.FileToDisplayId.OriginalValue = model.FileToDisplayId.Value;
                }
                if (dc.Content != null)
                {
                    model.Content.Value = dc.Content;
                    model.Content.OriginalValue = model.Content.Value;
                }
                if (dc.TargetURL != null)
                {
                    model.TargetURL.Value = dc.TargetURL;
                    model.TargetURL.OriginalValue = model.TargetURL.Value;
                }
                // The id collection is converted to a node collection and, unlike the scalar
                // fields, is also marked as saved once its baseline is set.
                model.TargetCompaniesIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.TargetCompaniesIds);
                model.TargetCompaniesIds.OriginalValue = model.TargetCompaniesIds.Value;
                model.TargetCompaniesIds.MarkAsSaved();
                // ActivationState is copied without a null check, so the contract's value always
                // replaces the model's.
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                if (dc.TargetCategoryCode != null)
                {
                    model.TargetCategoryCode.Value = dc.TargetCategoryCode;
                    model.TargetCategoryCode.OriginalValue = model.TargetCategoryCode.Value;
                }
                if (dc.TargetCategoryVersion != null)
                {
                    model.TargetCategoryVersion.Value = dc.TargetCategoryVersion;
                    model.TargetCategoryVersion.OriginalValue = model.TargetCategoryVersion.Value;
                }
                if (dc.TargetCategoryNorm != null)
                {
                    model.TargetCategoryNorm.Value = dc.TargetCategoryNorm;
                    model.TargetCategoryNorm.OriginalValue = model.TargetCategoryNorm.Value;
                }
                if (dc.TargetCategoryDefaultCategoryCode != null)
                {
                    model.TargetCategoryDefaultCategoryCode.Value = dc.TargetCategoryDefaultCategoryCode;
                    model.TargetCategoryDefaultCategoryCode.OriginalValue = model.TargetCategoryDefaultCategoryCode.Value;
                }
                if (dc.CampaignId.HasValue)
                {
                    model.CampaignId.Value = dc.CampaignId;
                    model.CampaignId.OriginalValue = model.CampaignId.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Example: the list holds models with UIDs A and B, and dcs holds B and C; B is updated in
        /// place, C is appended, and A stays, giving A, B, C. When dcs is null or empty the list is
        /// returned as passed (possibly null), and HasMoreChildNodes is left alone.
        /// </summary>
        public static NodeBase<AdInstanceModelValueNode> Transform(NodeBase<AdInstanceModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.AdInstanceCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<AdInstanceModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing nodes must have distinct InternalUIDs, because ToDictionary throws on a
                // duplicate key.
                Dictionary<Guid, AdInstanceModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AdInstanceModel model;
                foreach (AdInstanceCreateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        // The null cast picks the contract-to-model overload, which then creates a
                        // fresh model.
                        model = Transform((AlneDex.Mvc.Community.Advertising.Models.AdInstanceModel)null, dc);
                        list.AddChildNode(new AdInstanceModelValueNode(model));
                        // Registering the new model means a later contract with the same UID in
                        // this batch updates this model instead of appending a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }


}
#endregion

#region GetSmartyTipsQueryResultSetModelsAdapter
namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. InternalUID is always copied. Title and TipDescription
        /// are copied only when the node exists and HasValue is true; otherwise the contract keeps
        /// its default for that field.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Advertising.GetSmartyTipsQueryResultSetDataContract Transform(GetSmartyTipsQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Advertising.GetSmartyTipsQueryResultSetDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.Advertising.GetSmartyTipsQueryResultSetDataContract();

                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }

                if (model.Title != null && model.Title.HasValue)
                {
                    dataContract.Title = model.Title.Value;
                }

                if (model.TipDescription != null && model.TipDescription.HasValue)
                {
                    dataContract.TipDescription = model.TipDescription.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child's value is converted in child order, so the contract list mirrors the node
        /// order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.GetSmartyTipsQueryResultSetDataContract> Transform(NodeBase<GetSmartyTipsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.GetSmartyTipsQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.GetSmartyTipsQueryResultSetDataContract>();
                dcs.Items = new CustomList<AlneDex.Services.Community.Contracts.Advertising.GetSmartyTipsQueryResultSetDataContract>();

                foreach (GetSmartyTipsQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Unlike the ad instance overload, Title and TipDescription are copied without null
        /// checks, so a null from the contract replaces whatever the model held.
        /// </summary>
        public static GetSmartyTipsQueryResultSetModel Transform(GetSmartyTipsQueryResultSetModel model, AlneDex.Services.Community.Contracts.Advertising.GetSmartyTipsQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetSmartyTipsQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                model.Title.Value = dc.Title;
                model.Title.OriginalValue = model.Title.Value;
                model.TipDescription.Value = dc.TipDescription;
                model.TipDescription.OriginalValue = model.TipDescription.Value;
            }

            return model;
        }

        /// <summary>
        /// Uses the same UID-keyed merge as the ad instance list overload: existing models with a
        /// matching InternalUID are refreshed in place and new ones are appended in contract order.
        /// </summary>
        public static NodeBase<GetSmartyTipsQueryResultSetModelValueNode> Transform(NodeBase<GetSmartyTipsQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Advertising.GetSmartyTipsQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetSmartyTipsQueryResultSetModelValueNode>();
                }

                // HasMoreChildNodes is set only when there are contracts to merge, so an empty
                // result keeps the previous flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<Guid, GetSmartyTipsQueryResultSetModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetSmartyTipsQueryResultSetModel model;
                foreach (AlneDex.Services.Community.Contracts.Advertising.GetSmartyTipsQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        model = Transform((AlneDex.Mvc.Community.Advertising.Models.GetSmartyTipsQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetSmartyTipsQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model inside the existing node is changed in place, so the return
                        // value of this call is not needed.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

    }
}
#endregion
