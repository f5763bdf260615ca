/*
 * Converts bidder-reply envelope entries between the MVC models and the service data contracts, in
 * both directions. Outbound, a tree node's children are each turned into a create or update
 * contract and gathered into a contract list. Inbound, a single contract is copied onto a new or
 * existing model, and a contract list is merged into a node tree by matching each entry's
 * InternalUID. Each inbound copy stores every value it writes as that field's original value as
 * well, so loaded data starts with Value equal to OriginalValue.
 */
using AlneDex.Services.Community.Contracts.Tendering;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
		 /// <summary>
		 /// Returns null, not an empty list, when the node is null or has no children. Otherwise
		 /// each child's Value is converted by the single-model TransformToUpdate overload, keeping
		 /// the child order, so three children give a list of three contracts.
		 /// </summary>
		 public static CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract> TransformToUpdate(NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode> models)
        {
            CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract> dcs = null;
            // Testing HasChildNodes first means a list with no items is never built; callers must
            // handle a null result.
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Each model is converted separately; a null child Value goes to the
                    // single-model overload as it is.
                    dcs.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Returns null for a null model. Only InternalUID is always copied; SerializedEnvelope and
        /// Id are set only when their wrappers exist and hold a value, otherwise the contract keeps
        /// its defaults.
        /// </summary>
        public static ProcedureBiddersRepliesListItemEnvelopeCreateDataContract TransformToCreate(ProcedureBiddersRepliesListItemEnvelopeModel model)
        {
            ProcedureBiddersRepliesListItemEnvelopeCreateDataContract dc = null;
            if (model != null)
            {
                dc = new ProcedureBiddersRepliesListItemEnvelopeCreateDataContract();
				 if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
				 if (model.SerializedEnvelope != null && model.SerializedEnvelope.HasValue == true)
                {
                    dc.SerializedEnvelope = model.SerializedEnvelope.Value;
                }
				 if (model.Id != null && model.Id.HasValue == true)
                {
                    // Id's value is itself nullable, so the inner Value is read only after
                    // HasValue confirms one is present.
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Builds the create list the same way as the update version: null for a missing or
        /// childless node, otherwise one contract per child in order.
        /// </summary>
        public static CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeCreateDataContract> TransformToCreate(NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode> models)
        {
            CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeCreateDataContract> dcs = null;
            if (models != null && models.HasChildNodes == true)
            {
                dcs = new CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeCreateDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ProcedureBiddersRepliesListItemEnvelopeCreateDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(item.Value));
                }
            }
            return dcs;
        }
        /// <summary>
        /// Fills a model from a read contract, creating it when none is passed in; a null contract
        /// leaves the given model untouched and returns it, possibly null.
        /// </summary>
        public static ProcedureBiddersRepliesListItemEnvelopeModel Transform(ProcedureBiddersRepliesListItemEnvelopeModel model, ProcedureBiddersRepliesListItemEnvelopeDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ProcedureBiddersRepliesListItemEnvelopeModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id and its original are always overwritten, even when the contract's Id is
                // empty.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null envelope in the contract does not clear one already on the model, so
                // merging keeps the earlier value.
                if (dc.SerializedEnvelope != null)
                {
                    model.SerializedEnvelope.Value = dc.SerializedEnvelope;
                    model.SerializedEnvelope.OriginalValue = model.SerializedEnvelope.Value;
                }
                // Audit fields are filled only by this read-contract overload; the update and
                // create overloads below skip this step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        /// <summary>
        /// Merges contracts into the tree instead of replacing it. For example, with existing
        /// children A and B and contracts B and C, B is updated in place, C is appended, and the
        /// result holds A, B, C in that order. A null or empty contract list returns the list
        /// unchanged, possibly null.
        /// </summary>
        public static NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode> list, CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode>();
                }
                // The paging flag is copied from the contract list, so it reflects only the last
                // batch merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is keyed by InternalUID; ToDictionary throws if two existing children
                // already share one.
                Dictionary<System.Guid, ProcedureBiddersRepliesListItemEnvelopeModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ProcedureBiddersRepliesListItemEnvelopeModel model;
                foreach (ProcedureBiddersRepliesListItemEnvelopeDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ProcedureBiddersRepliesListItemEnvelopeModelValueNode(model));
                        // Adding the new model to the lookup means a repeated InternalUID later in
                        // the same batch updates this model instead of adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same copy as the read-contract overload, plus VersionNumber, with no audit data.
        /// </summary>
        public static ProcedureBiddersRepliesListItemEnvelopeModel Transform(ProcedureBiddersRepliesListItemEnvelopeModel model, ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ProcedureBiddersRepliesListItemEnvelopeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.SerializedEnvelope != null)
                {
                    model.SerializedEnvelope.Value = dc.SerializedEnvelope;
                    model.SerializedEnvelope.OriginalValue = model.SerializedEnvelope.Value;
                }
                // VersionNumber is taken from the contract on every call, with its original value
                // set to match.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        /// <summary>
        /// Merges update contracts by InternalUID in the same way as the read-contract merge:
        /// unmatched entries are appended, matched models are updated in place, and duplicates
        /// within the batch collapse onto one node.
        /// </summary>
        public static NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode> list, CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, ProcedureBiddersRepliesListItemEnvelopeModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ProcedureBiddersRepliesListItemEnvelopeModel model;
                foreach (ProcedureBiddersRepliesListItemEnvelopeUpdateDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ProcedureBiddersRepliesListItemEnvelopeModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Copies only InternalUID, Id and a non-null SerializedEnvelope; version and audit fields
        /// are left as they were.
        /// </summary>
        public static ProcedureBiddersRepliesListItemEnvelopeModel Transform(ProcedureBiddersRepliesListItemEnvelopeModel model, ProcedureBiddersRepliesListItemEnvelopeCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ProcedureBiddersRepliesListItemEnvelopeModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.SerializedEnvelope != null)
                {
                    model.SerializedEnvelope.Value = dc.SerializedEnvelope;
                    model.SerializedEnvelope.OriginalValue = model.SerializedEnvelope.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Merges create contracts with the same matching, append and paging-flag rules as the
        /// other two merges.
        /// </summary>
        public static NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode> Transform(NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode> list, CustomListDataContract<ProcedureBiddersRepliesListItemEnvelopeCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<ProcedureBiddersRepliesListItemEnvelopeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, ProcedureBiddersRepliesListItemEnvelopeModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ProcedureBiddersRepliesListItemEnvelopeModel model;
                foreach (ProcedureBiddersRepliesListItemEnvelopeCreateDataContract dc in dcs.Items)
                {
                    // Each InternalUID in the batch adds at most one node, because the new model
                    // joins the lookup before the next contract is checked.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ProcedureBiddersRepliesListItemEnvelopeModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
