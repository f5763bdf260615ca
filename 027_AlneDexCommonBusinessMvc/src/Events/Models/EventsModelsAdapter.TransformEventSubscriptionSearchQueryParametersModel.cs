/*
 * Converts event-subscription search parameters between the MVC model, whose fields are value
 * wrappers, and the service data contract, both for single objects and for tree lists of models.
 * Model-to-contract copies only wrapper fields that hold a value. Contract-to-model writes each
 * present value and also marks it as the original value. The list merge reuses the single-object
 * converter to update existing nodes in place, matched by InternalUID, and appends nodes for new
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    public static partial class EventsModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it builds a fresh contract; any wrapper that is
        /// null or has no value leaves the matching contract property at its default rather than
        /// clearing it.
        /// </summary>
        public static AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchQueryParametersDataContract Transform(AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionSearchQueryParametersModel model)
        {
            AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchQueryParametersDataContract dc = null;

            if (!model.IsNull())
            {
                dc = new Services.Contracts.Events.EventSubscriptionSearchQueryParametersDataContract();

                if (!model.IsNull())
                {
                    // InternalUID is copied without a value check because it is a plain property,
                    // not a wrapper.
                    dc.InternalUID = model.InternalUID;
                }
                if (!model.AllWords2Search.IsNull() && model.AllWords2Search.HasValue)
                {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }

                if (!model.ExactPhrase2Search.IsNull() && model.ExactPhrase2Search.HasValue)
                {
                    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }

                if (!model.OneOrMoreWords2Search.IsNull() && model.OneOrMoreWords2Search.HasValue)
                {
                    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }

                if (!model.WordsToExclude2Search.IsNull() && model.WordsToExclude2Search.HasValue)
                {
                    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }

                if (!model.Name.IsNull() && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                if (!model.Description.IsNull() && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (!model.BeginDate.IsNull() && model.BeginDate.HasValue)
                {
                    dc.BeginDate = model.BeginDate.Value;
                }

                if (!model.EndDate.IsNull() && model.EndDate.HasValue)
                {
                    dc.EndDate = model.EndDate.Value;
                }

                if ((!model.JobType.IsNull()) && model.JobType.HasValue)
                {
                    // JobType's wrapper holds a value that is itself unwrapped again, so two Value
                    // reads are needed to reach what the contract stores; State and OrderParam
                    // below follow the same pattern.
                    dc.JobType = model.JobType.Value.Value;
                }

                if ((!model.State.IsNull()) && model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }

                if (!model.UserCode.IsNull() && model.UserCode.HasValue)
                {
                    dc.UserCode = model.UserCode.Value;
                }

                // StartIdx and EndIdx carry the paging window through unchanged, so the service
                // sees exactly the bounds the model held.
                if (!model.StartIdx.IsNull() && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }

                if (!model.EndIdx.IsNull() && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }

                if ((!model.OrderParam.IsNull()) && model.OrderParam.HasValue)
                {
                    dc.OrderParam = model.OrderParam.Value.Value;
                }

            }

            return dc;
        }

        /// <summary>
        /// Gives null, not an empty list, when the tree is null or has no child nodes, so callers
        /// must check for null. Items keep the order of ChildNodes. A child whose Value is null
        /// adds a null item, because the single-model overload returns null for null input.
        /// </summary>
        public static CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchQueryParametersDataContract> Transform(NodeBase<EventSubscriptionSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchQueryParametersDataContract> dcs = null;

            if (!models.IsNull() && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchQueryParametersDataContract>();

                foreach (var child in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(child.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Fills the given model, or a new one when it is null, and returns it. When dc is null
        /// nothing is created and the incoming model, which may be null, is returned as is. Fields
        /// missing from the contract keep whatever the model already held, so this can merge into
        /// an existing model.
        /// </summary>
        public static AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionSearchQueryParametersModel Transform(AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionSearchQueryParametersModel model, AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchQueryParametersDataContract dc)
        {
            if (!dc.IsNull())
            {
                if (model.IsNull())
                {
                    model = new EventSubscriptionSearchQueryParametersModel();
                }

                // InternalUID is overwritten on every call; the list merge below relies on it to
                // key models.
                model.InternalUID = dc.InternalUID;

                if (!dc.AllWords2Search.IsNull())
                {
                    // Setting OriginalValue to the value just loaded records this state as
                    // unchanged, so a later comparison of Value with OriginalValue shows only the
                    // user's edits.
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }

                if (!dc.ExactPhrase2Search.IsNull())
                {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }

                if (!dc.OneOrMoreWords2Search.IsNull())
                {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }

                if (!dc.WordsToExclude2Search.IsNull())
                {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }

                if (!dc.Name.IsNull())
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (!dc.Description.IsNull())
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }

                // Dates, JobType, State, the indexes and OrderParam are nullable on the contract
                // and are tested with HasValue; the text fields above are tested with IsNull
                // instead.
                if (dc.BeginDate.HasValue)
                {
                    model.BeginDate.Value = dc.BeginDate;
                    model.BeginDate.OriginalValue = model.BeginDate.Value;
                }

                if (dc.EndDate.HasValue)
                {
                    model.EndDate.Value = dc.EndDate;
                    model.EndDate.OriginalValue = model.EndDate.Value;
                }

                if (dc.JobType.HasValue)
                {
                    model.JobType.Value = dc.JobType;
                    model.JobType.OriginalValue = model.JobType.Value;
                }

                if (dc.State.HasValue)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }

                if (!dc.UserCode.IsNull())
                {
                    model.UserCode.Value = dc.UserCode;
                    model.UserCode.OriginalValue = model.UserCode.Value;
                }

                if (dc.StartIdx.HasValue)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into a model tree and returns the tree. A null or empty dcs
        /// leaves list untouched, still possibly null, and HasMoreChildNodes is then not updated.
        /// </summary>
        public static NodeBase<EventSubscriptionSearchQueryParametersModelValueNode> Transform(NodeBase<EventSubscriptionSearchQueryParametersModelValueNode> list, CustomListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchQueryParametersDataContract> dcs)
        {
            if (!dcs.IsNull() && dcs.Count > 0)
            {
                if (list.IsNull())
                {
                    list = new NodeBase<EventSubscriptionSearchQueryParametersModelValueNode>();
                }

                // Carries the service's "more results exist" flag onto the tree so paging can
                // request the next batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes existing nodes by InternalUID. ToDictionary throws if two existing nodes
                // share a UID, and it also reads InternalUID from each node's Value, which
                // therefore must not be null.
                Dictionary<Guid, EventSubscriptionSearchQueryParametersModel> cachedModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                EventSubscriptionSearchQueryParametersModel tmpModel;

                foreach (var dc in dcs.Items)
                {
                    if (!cachedModels.ContainsKey(dc.InternalUID))
                    {
                        // A model built from null is new, so its node is appended, and it is
                        // cached so a repeated UID later in the same batch updates this model
                        // instead of adding a second node. For example, with existing UID A and
                        // dcs holding A, B, B, the tree ends with A updated and one B node written
                        // twice.
                        tmpModel = Transform((EventSubscriptionSearchQueryParametersModel)null, dc);
                        list.AddChildNode(new EventSubscriptionSearchQueryParametersModelValueNode(tmpModel));
                        cachedModels.Add(dc.InternalUID, tmpModel);
                    }
                    else
                    {
                        // The return value can be ignored because a non-null model is filled in
                        // place, which also updates the node that holds it.
                        Transform(cachedModels[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
