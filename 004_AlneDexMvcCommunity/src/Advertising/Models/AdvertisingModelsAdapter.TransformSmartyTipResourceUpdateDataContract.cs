/*
 * Converts advertising data between view models and service data contracts, in both directions.
 * The two merge methods fold a page of contracts into a tree node by matching InternalUID: a
 * matching model is updated in place and an unmatched contract becomes a new child node. The
 * single-item overloads do the field copying, and the list-level methods call them once per item.
 * Contract-to-model copies set Value and then OriginalValue, so both hold the same loaded value.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Merges a page of SmartyTip contracts into list and returns it. A null list gets a new
        /// node only when the page has items, so a null list and an empty page return null.
        /// </summary>
        public static NodeBase<SmartyTipResourceModelValueNode> Transform(
            NodeBase<SmartyTipResourceModelValueNode> list,
            CustomListDataContract<SmartyTipResourceUpdateDataContract> dcs
        )
        {
            // With a null or empty page the list comes back untouched, and HasMoreChildNodes keeps
            // its previous value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<SmartyTipResourceModelValueNode>();

                // This is overwritten on each merge, so it reflects only the most recently merged
                // page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the existing child models by id. ToDictionary throws if two existing
                // children share an InternalUID.
                var current = list
                    .ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!current.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the SmartyTipResourceModel overload among the Transform
                        // overloads, because a bare null would not pick one.
                        var model = Transform((SmartyTipResourceModel)null, dc);

                        list.AddChildNode(new SmartyTipResourceModelValueNode(model));

                        // Registering the new model here means a repeated id later in the same
                        // page updates this model instead of adding a second node. For example, a
                        // page with ids 7, 7 yields one node, updated by the second item.
                        current.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(current[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a search contract from a model, and a null model gives null. A field is copied
        /// only when its wrapper is non-null and HasValue is true; otherwise the contract keeps its
        /// default. Target, State, SystemDate and OrderParam need a second .Value because the
        /// wrapper holds a nullable.
        /// </summary>
        public static AdCampaignIndexedSearchQueryParametersDataContract Transform(
            AdCampaignIndexedSearchQueryParametersModel model
        )
        {
            AdCampaignIndexedSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new AdCampaignIndexedSearchQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;

                if (model.Target != null && model.Target.HasValue)
                    dc.Target = model.Target.Value.Value;

                if (model.State != null && model.State.HasValue)
                    dc.State = model.State.Value.Value;

                if (model.OwnerName != null && model.OwnerName.HasValue)
                    dc.OwnerName = model.OwnerName.Value;

                if (model.SystemDate != null && model.SystemDate.HasValue)
                    dc.SystemDate = model.SystemDate.Value.Value;

                if (model.StartDateFrom != null && model.StartDateFrom.HasValue)
                    dc.StartDateFrom = model.StartDateFrom.Value;

                if (model.StartDateTo != null && model.StartDateTo.HasValue)
                    dc.StartDateTo = model.StartDateTo.Value;

                if (model.EndDateFrom != null && model.EndDateFrom.HasValue)
                    dc.EndDateFrom = model.EndDateFrom.Value;

                if (model.EndDateTo != null && model.EndDateTo.HasValue)
                    dc.EndDateTo = model.EndDateTo.Value;

                // StartIdx and EndIdx are copied independently, so a contract can carry one bound
                // without the other.
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;

                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;

                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;

                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dc.AllWords2Search = model.AllWords2Search.Value;
            }

            return dc;
        }

        /// <summary>
        /// Converts a node's children to a contract list in child order. A null node, or one with
        /// no children, gives null rather than an empty list. Only Items is filled; HasMoreEntities
        /// is left at its default.
        /// </summary>
        public static CustomListDataContract<AdCampaignIndexedSearchQueryParametersDataContract> Transform(
            NodeBase<AdCampaignIndexedSearchQueryParametersModelValueNode> models
        )
        {
            CustomListDataContract<AdCampaignIndexedSearchQueryParametersDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AdCampaignIndexedSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<AdCampaignIndexedSearchQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Fills a model from a contract, creating the model when none is passed. A null contract
        /// returns the given model as is, even if that is null. Fields the contract lacks are not
        /// written, so on an existing model they keep their earlier values.
        /// </summary>
        public static AdCampaignIndexedSearchQueryParametersModel Transform(
            AdCampaignIndexedSearchQueryParametersModel model,
            AdCampaignIndexedSearchQueryParametersDataContract dc
        )
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AdCampaignIndexedSearchQueryParametersModel();

                // InternalUID is always overwritten, unlike the optional fields, so the merge
                // dictionary's key and the model agree.
                model.InternalUID = dc.InternalUID;

                // Name, OwnerName, SystemDate and AllWords2Search are checked only for null. The
                // other fields also require HasValue.
                if (dc.Name != null)
                    model.Name.Value = dc.Name;
                // OriginalValue is taken from the model after Value is set, so the two are equal.
                if (dc.Name != null)
                    model.Name.OriginalValue = model.Name.Value;

                if (dc.Target != null && dc.Target.HasValue)
                    model.Target.Value = dc.Target;
                if (dc.Target != null && dc.Target.HasValue)
                    model.Target.OriginalValue = model.Target.Value;

                if (dc.State != null && dc.State.HasValue)
                    model.State.Value = dc.State;
                if (dc.State != null && dc.State.HasValue)
                    model.State.OriginalValue = model.State.Value;

                if (dc.OwnerName != null)
                    model.OwnerName.Value = dc.OwnerName;
                if (dc.OwnerName != null)
                    model.OwnerName.OriginalValue = model.OwnerName.Value;

                if (dc.SystemDate != null)
                    model.SystemDate.Value = dc.SystemDate;
                if (dc.SystemDate != null)
                    model.SystemDate.OriginalValue = model.SystemDate.Value;


                // For each date bound, Value and OriginalValue are set under the same condition,
                // so they change together or not at all.
                if (dc.StartDateFrom != null && dc.StartDateFrom.HasValue)
                    model.StartDateFrom.Value = dc.StartDateFrom;
                if (dc.StartDateFrom != null && dc.StartDateFrom.HasValue)
                    model.StartDateFrom.OriginalValue = model.StartDateFrom.Value;

                if (dc.StartDateTo != null && dc.StartDateTo.HasValue)
                    model.StartDateTo.Value = dc.StartDateTo;
                if (dc.StartDateTo != null && dc.StartDateTo.HasValue)
                    model.StartDateTo.OriginalValue = model.StartDateTo.Value;

                if (dc.EndDateFrom != null && dc.EndDateFrom.HasValue)
                    model.EndDateFrom.Value = dc.EndDateFrom;
                if (dc.EndDateFrom != null && dc.EndDateFrom.HasValue)
                    model.EndDateFrom.OriginalValue = model.EndDateFrom.Value;

                if (dc.EndDateTo != null && dc.EndDateTo.HasValue)
                    model.EndDateTo.Value = dc.EndDateTo;
                if (dc.EndDateTo != null && dc.EndDateTo.HasValue)
                    model.EndDateTo.OriginalValue = model.EndDateTo.Value;

                if (dc.StartIdx != null && dc.StartIdx.HasValue)
                    model.StartIdx.Value = dc.StartIdx;
                if (dc.StartIdx != null && dc.StartIdx.HasValue)
                    model.StartIdx.OriginalValue = model.StartIdx.Value;

                if (dc.EndIdx != null && dc.EndIdx.HasValue)
                    model.EndIdx.Value = dc.EndIdx;
                if (dc.EndIdx != null && dc.EndIdx.HasValue)
                    model.EndIdx.OriginalValue = model.EndIdx.Value;

                // OrderParam is assigned the contract's nullable as is. The HasValue check keeps
                // an empty ordering from replacing an existing one.
                if (dc.OrderParam != null && dc.OrderParam.HasValue)
                    model.OrderParam.Value = dc.OrderParam;
                if (dc.OrderParam != null && dc.OrderParam.HasValue)
                    model.OrderParam.OriginalValue = model.OrderParam.Value;

                if (dc.AllWords2Search != null)
                    model.AllWords2Search.Value = dc.AllWords2Search;
                if (dc.AllWords2Search != null)
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a page of search-parameter contracts into list, following the same rules as the
        /// SmartyTip merge: null handling, HasMoreChildNodes, id matching and repeated ids.
        /// </summary>
        public static NodeBase<AdCampaignIndexedSearchQueryParametersModelValueNode> Transform(
            NodeBase<AdCampaignIndexedSearchQueryParametersModelValueNode> list,
            CustomListDataContract<AdCampaignIndexedSearchQueryParametersDataContract> dcs
        )
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdCampaignIndexedSearchQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var current = list
                    .ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!current.ContainsKey(dc.InternalUID))
                    {
                        // The cast selects the overload above that takes a model and a contract.
                        // With a null model it builds a fresh one from dc.
                        var model = Transform((AdCampaignIndexedSearchQueryParametersModel)null, dc);

                        list.AddChildNode(new AdCampaignIndexedSearchQueryParametersModelValueNode(model));

                        // Adding the id keeps later duplicates in this page from creating extra
                        // nodes.
                        current.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(current[dc.InternalUID], dc);
                }
            }

            // Returns the same node that was passed in when it was non-null, so callers may ignore
            // the result in that case.
            return list;
        }
    }
}
