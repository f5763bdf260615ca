/*
 * Converts ad-campaign search data between service data contracts and MVC models in both
 * directions. Query parameters flow inward, from contracts into models, and result sets flow
 * outward, from models into contracts. The list overload for query parameters merges a page of
 * contracts into a tree node, matching items by InternalUID and calling the single-item overload
 * to create or update each model. The result-set list overload likewise calls the single-item
 * result-set overload once per child node, in child order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Fills the given model, or a new one, from the contract and returns it. A null dc returns
        /// model untouched, which may be null. A model is created only when dc is non-null and
        /// model is null. Any field left null in dc keeps whatever Value and OriginalValue the
        /// model already had, so calling this on an existing model updates it only partially.
        /// </summary>
        public static AdCampaignSearchQueryParametersModel Transform(
           AdCampaignSearchQueryParametersModel model, AdCampaignSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AdCampaignSearchQueryParametersModel();

                // InternalUID is copied without a null check because the list overload uses it as
                // the key for matching contracts to existing models.
                model.InternalUID = dc.InternalUID;

                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    // Setting OriginalValue to the value just copied makes both hold the
                    // contract's value. Each field below follows the same pair-assignment pattern.
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                if (dc.ExactPhrase2Search != null)
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }
                if (dc.OneOrMoreWords2Search != null)
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }
                if (dc.WordsToExclude2Search != null)
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                // Target and State are nullable value types on the contract, so they are tested
                // with HasValue and assigned as the nullable itself.
                if (dc.Target.HasValue)
                {
                    model.Target.Value = dc.Target;
                    model.Target.OriginalValue = model.Target.Value;
                }
                if (dc.State.HasValue)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
                if (dc.OwnerName != null)
                {
                    model.OwnerName.Value = dc.OwnerName;
                    model.OwnerName.OriginalValue = model.OwnerName.Value;
                }
                if (dc.SystemDate != null)
                {
                    model.SystemDate.Value = dc.SystemDate;
                    model.SystemDate.OriginalValue = model.SystemDate.Value;
                }

                if (dc.StartDateFrom != null)
                {
                    model.StartDateFrom.Value = dc.StartDateFrom;
                    model.StartDateFrom.OriginalValue = model.StartDateFrom.Value;
                }
                if (dc.StartDateTo != null)
                {
                    model.StartDateTo.Value = dc.StartDateTo;
                    model.StartDateTo.OriginalValue = model.StartDateTo.Value;
                }
                if (dc.EndDateFrom != null)
                {
                    model.EndDateFrom.Value = dc.EndDateFrom;
                    model.EndDateFrom.OriginalValue = model.EndDateFrom.Value;
                }
                if (dc.EndDateTo != null)
                {
                    model.EndDateTo.Value = dc.EndDateTo;
                    model.EndDateTo.OriginalValue = model.EndDateTo.Value;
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
            }
            return model;
        }

        /// <summary>
        /// Merges one page of contracts into a tree node and returns it. When dcs is null or empty,
        /// list is returned as passed, possibly null, and HasMoreChildNodes is left unchanged.
        /// </summary>
        public static NodeBase<AdCampaignSearchQueryParametersModelValueNode> Transform(
           NodeBase<AdCampaignSearchQueryParametersModelValueNode> list, CustomListDataContract<AdCampaignSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdCampaignSearchQueryParametersModelValueNode>();

                // The paging flag is taken from the contract page, even when every item matches an
                // existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws on duplicate keys, so the existing child nodes must have
                // distinct InternalUIDs when this overload is called.
                var listDict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                AdCampaignSearchQueryParametersModel model;
                foreach (var item in dcs.Items)
                {
                    // Suppose list holds UID A and dcs holds A, then B, then B again. A is updated
                    // in place. The first B is built and appended as a new node. Because that B
                    // was added to listDict, the second B updates the first B's model instead of
                    // adding a duplicate node.
                    if (!listDict.ContainsKey(item.InternalUID))
                    {
                        model = Transform(null, item);
                        list.AddChildNode(new AdCampaignSearchQueryParametersModelValueNode(model));
                        listDict.Add(item.InternalUID, model);
                    }
                    else
                        Transform(listDict[item.InternalUID], item);
                }
            }
            return list;
        }
        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper is non-null
        /// and HasValue. Id, Target, StartDate, EndDate and ActivationState unwrap twice through
        /// Value.Value, while Name and OwnerName take Value directly. Contract fields whose wrapper
        /// fails the check keep their defaults.
        /// </summary>
        public static AdCampaignSearchQueryResultSetDataContract Transform(AdCampaignSearchQueryResultSetModel model)
        {
            AdCampaignSearchQueryResultSetDataContract result = null;

            if (model != null)
            {
                result = new AdCampaignSearchQueryResultSetDataContract();
                if (model != null)
                    result.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.Name != null && model.Name.HasValue)
                    result.Name = model.Name.Value;
                if (model.Target != null && model.Target.HasValue)
                    result.Target = model.Target.Value.Value;
                if (model.StartDate != null && model.StartDate.HasValue)
                    result.StartDate = model.StartDate.Value.Value;
                if (model.EndDate != null && model.EndDate.HasValue)
                    result.EndDate = model.EndDate.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;
                if (model.OwnerName != null && model.OwnerName.HasValue)
                    result.OwnerName = model.OwnerName.Value;
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise
        /// each child's Value is converted in order through the single-item overload.
        /// </summary>
        public static CustomListDataContract<AdCampaignSearchQueryResultSetDataContract> Transform(
           NodeBase<AdCampaignSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AdCampaignSearchQueryResultSetDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<AdCampaignSearchQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdCampaignSearchQueryResultSetDataContract>();
                foreach (var item in models.ChildNodes)
                    result.Items.Add(AdvertisingModelsAdapter.Transform(item.Value));
            }
            return result;
        }

    }
}
