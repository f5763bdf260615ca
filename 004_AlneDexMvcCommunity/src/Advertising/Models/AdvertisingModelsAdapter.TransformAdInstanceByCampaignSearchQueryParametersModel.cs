/*
 * Converts ad-instance-by-campaign search parameters between MVC models and service data contracts
 * in both directions, one at a time or as node lists. Model to contract copies only fields whose
 * wrapper exists and holds a value. Contract to model writes each non-null contract field into its
 * wrapper and sets OriginalValue to match, so the loaded state becomes the field's baseline. The
 * list overloads call the single-item ones: the outgoing one maps every child node in order, while
 * the incoming one merges by InternalUID, updating existing nodes in place and appending unseen
 * ones.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.Services.Community.Contracts.Advertising;
using Fenlalio.Translator.Mvc;
using AlneDex.CommonBusiness.Mvc;







namespace AlneDex.Mvc.Community.Advertising.Models
{
    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. A field whose wrapper is null or has no value is never
        /// assigned, so the contract keeps its default for that field rather than receiving an
        /// empty value.
        /// </summary>
        public static AdInstanceByCampaignSearchQueryParametersDataContract Transform(AdInstanceByCampaignSearchQueryParametersModel model)
        {
            AdInstanceByCampaignSearchQueryParametersDataContract dc = null;

            if ((model != null))
            {
                dc = new AdInstanceByCampaignSearchQueryParametersDataContract();

                if ((model != null))
                    dc.InternalUID = model.InternalUID;

                // HasValue checks only the outer wrapper; the second .Value then reads the wrapped
                // value's own Value, as also done for State and OrderParam.
                if ((model.CampaignId != null && (model.CampaignId.HasValue)))
                {
                    dc.CampaignId = model.CampaignId.Value.Value;
                }

                if ((model.AllWords2Search != null && (model.AllWords2Search.HasValue)))
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }

                if ((model.ExactPhrase2Search != null && (model.ExactPhrase2Search.HasValue)))
                {
                    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }

                if ((model.OneOrMoreWords2Search != null && (model.OneOrMoreWords2Search.HasValue)))
                {
                    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }

                if ((model.WordsToExclude2Search != null && (model.WordsToExclude2Search.HasValue)))
                {
                    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }

                if ((model.Name != null && (model.Name.HasValue)))
                {
                    dc.Name = model.Name.Value;
                }

                if ((model.Content != null && (model.Content.HasValue)))
                {
                    dc.Content = model.Content.Value;
                }

                if ((model.TargetURL != null && (model.TargetURL.HasValue)))
                {
                    dc.TargetURL = model.TargetURL.Value;
                }

                if ((model.TargetCategory != null && (model.TargetCategory.HasValue)))
                {
                    dc.TargetCategory = model.TargetCategory.Value;
                }

                if ((model.OwnerCompany != null && (model.OwnerCompany.HasValue)))
                {
                    dc.OwnerCompany = model.OwnerCompany.Value;
                }

                if ((model.State != null && (model.State.HasValue)))
                {
                    dc.State = model.State.Value.Value;
                }

                if ((model.StartIdx != null && (model.StartIdx.HasValue)))
                {
                    dc.StartIdx = model.StartIdx.Value;
                }

                if ((model.EndIdx != null && (model.EndIdx.HasValue)))
                {
                    dc.EndIdx = model.EndIdx.Value;
                }

                if ((model.OrderParam != null && (model.OrderParam.HasValue)))
                {
                    dc.OrderParam = model.OrderParam.Value.Value;
                }

            }
            // Null when the model was null; otherwise a new contract carrying InternalUID plus
            // only the fields that had values.
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Each child's
        /// Value goes through the single-item Transform in child order, so a child whose Value is
        /// null adds a null entry.
        /// </summary>
        public static CustomListDataContract<AdInstanceByCampaignSearchQueryParametersDataContract> Transform(NodeBase<AdInstanceByCampaignSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AdInstanceByCampaignSearchQueryParametersDataContract> dcs = null;

            if ((models != null && models.HasChildNodes))
            {
                dcs = new CustomListDataContract<AdInstanceByCampaignSearchQueryParametersDataContract>();
                dcs.Items = new CustomList<AdInstanceByCampaignSearchQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Fills the given model, or a new one, from the contract and returns it. A null contract
        /// returns the given model untouched, which may itself be null. Fields are reached as
        /// model.X.Value without null checks, so every wrapper on the model must already exist.
        /// </summary>
        public static AdInstanceByCampaignSearchQueryParametersModel Transform(AdInstanceByCampaignSearchQueryParametersModel model, AdInstanceByCampaignSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if ((model == null))
                    model = new AdInstanceByCampaignSearchQueryParametersModel();

                model.InternalUID = dc.InternalUID;

                // CampaignId is copied unconditionally, unlike the fields below. Those are skipped
                // when the contract holds null, so a null there keeps whatever the model already
                // had.
                model.CampaignId.Value = dc.CampaignId;
                // Setting OriginalValue to the value just loaded marks the field as unchanged
                // relative to the contract.
                model.CampaignId.OriginalValue = model.CampaignId.Value;

                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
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

                if (dc.TargetCategory != null)
                {
                    model.TargetCategory.Value = dc.TargetCategory;
                    model.TargetCategory.OriginalValue = model.TargetCategory.Value;
                }

                if (dc.OwnerCompany != null)
                {
                    model.OwnerCompany.Value = dc.OwnerCompany;
                    model.OwnerCompany.OriginalValue = model.OwnerCompany.Value;
                }

                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }

                // StartIdx is read into a local first but follows the same null rule as the other
                // fields.
                var CStartIdx = dc.StartIdx;
                if (CStartIdx != null)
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
        /// Merges contract items into a node list keyed by InternalUID and returns it. A null or
        /// empty contract list returns the given list untouched, possibly null. Nodes that match no
        /// contract are kept, so the merge only adds and updates, never removes.
        /// </summary>
        public static NodeBase<AdInstanceByCampaignSearchQueryParametersModelValueNode> Transform(NodeBase<AdInstanceByCampaignSearchQueryParametersModelValueNode> list, CustomListDataContract<AdInstanceByCampaignSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if ((list == null))
                    list = new NodeBase<AdInstanceByCampaignSearchQueryParametersModelValueNode>();

                // Set before merging, so the paging flag follows the latest batch even when every
                // item in it was already present.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Lookup of the models already in the list. Models created below are added to it
                // as well, so a UID repeated within one batch updates the first node instead of
                // appending a second. Example: the list holds A and B and the batch holds B, C, C.
                // B is updated in place, C is appended once, and the second C then updates that
                // node.
                var currentDictionary = list.ToDictionary<AdInstanceByCampaignSearchQueryParametersModelValueNode, Guid, AdInstanceByCampaignSearchQueryParametersModel>(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!currentDictionary.ContainsKey(dc.InternalUID))
                    {
                        var Model = Transform(null, dc);
                        list.AddChildNode(new AdInstanceByCampaignSearchQueryParametersModelValueNode(Model));
                        currentDictionary.Add(dc.InternalUID, Model);
                    }
                    else
                    {
                        // Updates the existing model in place, so its node keeps its position in
                        // the list and the same model instance.
                        Transform(currentDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
    }
}
