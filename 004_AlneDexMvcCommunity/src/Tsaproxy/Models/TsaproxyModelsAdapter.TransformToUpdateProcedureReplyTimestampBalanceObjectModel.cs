/*
 * Converts procedure reply timestamp balance objects between the tree-based view model and the
 * service data contracts, in both directions. The create and update paths copy only the fields
 * whose model wrapper is non-null and reports a value, so unset fields keep the contract's
 * defaults. The list overloads call the single-item overloads for each child node. The model path
 * copies each contract value in as both current and original value, then fills audit data; its
 * list overload merges contracts into an existing node list by InternalUID.
 */
using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        #region To Contract

        /// <summary>
        /// Returns null for a null model. InternalUID is copied unconditionally, while every other
        /// field is copied only when its wrapper exists and reports HasValue.
        /// </summary>
        public static ProcedureReplyTimestampBalanceObjectUpdateDataContract TransformToUpdate(ProcedureReplyTimestampBalanceObjectModel model)
        {
            ProcedureReplyTimestampBalanceObjectUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new ProcedureReplyTimestampBalanceObjectUpdateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // The double Value first unwraps the model wrapper and then its nullable content,
                // and it is reached only after the HasValue guard.
                if ((model.NumberOfReplies != null) && (model.NumberOfReplies.HasValue))
                {
                    dc.NumberOfReplies = model.NumberOfReplies.Value.Value;
                }
                if ((model.OpportunityDossierUniqueIdentifier != null) && (model.OpportunityDossierUniqueIdentifier.HasValue))
                {
                    // This wrapper's Value is assigned directly, with no second unwrap, unlike the
                    // numeric fields.
                    dc.OpportunityDossierUniqueIdentifier = model.OpportunityDossierUniqueIdentifier.Value;
                }
                if ((model.UniqueIdentifiers != null) && (model.UniqueIdentifiers.HasValue))
                {
                    // A new list contract is built around the flattened node values; when the
                    // model list has no value, the contract field stays as the constructor left
                    // it.
                    dc.UniqueIdentifiers = new CustomListDataContract<String>();
                    dc.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();
                }
                if ((model.TSAEvents != null) && (model.TSAEvents.HasValue))
                {
                    dc.TSAEvents = new CustomListDataContract<String>();
                    dc.TSAEvents.Items = model.TSAEvents.ToValueList();
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    dc.Id = model.Id.Value.Value;
                }
                // VersionNumber is copied only on the update path; the create contract built below
                // never receives it.
                if ((model.VersionNumber != null) && (model.VersionNumber.HasValue))
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. A child whose
        /// Value is null contributes a null entry, because the single-item overload returns null
        /// for it.
        /// </summary>
        public static CustomListDataContract<ProcedureReplyTimestampBalanceObjectUpdateDataContract> TransformToUpdate(NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> models)
        {
            CustomListDataContract<ProcedureReplyTimestampBalanceObjectUpdateDataContract> dcs = null;
            if ((models != null) && (models.HasChildNodes == true))
            {
                dcs = new CustomListDataContract<ProcedureReplyTimestampBalanceObjectUpdateDataContract>();
                dcs.Items = new CustomList<ProcedureReplyTimestampBalanceObjectUpdateDataContract>();

                foreach (ProcedureReplyTimestampBalanceObjectModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Mirrors the update conversion field for field, except that VersionNumber is not carried.
        /// </summary>
        public static ProcedureReplyTimestampBalanceObjectCreateDataContract TransformToCreate(ProcedureReplyTimestampBalanceObjectModel model)
        {
            ProcedureReplyTimestampBalanceObjectCreateDataContract dc = null;
            if (model != null)
            {
                dc = new ProcedureReplyTimestampBalanceObjectCreateDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if ((model.NumberOfReplies != null) && (model.NumberOfReplies.HasValue))
                {
                    dc.NumberOfReplies = model.NumberOfReplies.Value.Value;
                }
                if ((model.OpportunityDossierUniqueIdentifier != null) && (model.OpportunityDossierUniqueIdentifier.HasValue))
                {
                    dc.OpportunityDossierUniqueIdentifier = model.OpportunityDossierUniqueIdentifier.Value;
                }
                if ((model.UniqueIdentifiers != null) && (model.UniqueIdentifiers.HasValue))
                {
                    dc.UniqueIdentifiers = new CustomListDataContract<String>();
                    dc.UniqueIdentifiers.Items = model.UniqueIdentifiers.ToValueList();
                }
                if ((model.TSAEvents != null) && (model.TSAEvents.HasValue))
                {
                    dc.TSAEvents = new CustomListDataContract<String>();
                    dc.TSAEvents.Items = model.TSAEvents.ToValueList();
                }
                if ((model.Id != null) && (model.Id.HasValue))
                {
                    dc.Id = model.Id.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Same shape as the update list overload: null for a null or childless node, otherwise one
        /// create contract per child in child order.
        /// </summary>
        public static CustomListDataContract<ProcedureReplyTimestampBalanceObjectCreateDataContract> TransformToCreate(NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> models)
        {
            CustomListDataContract<ProcedureReplyTimestampBalanceObjectCreateDataContract> dcs = null;
            if ((models != null) && (models.HasChildNodes == true))
            {
                dcs = new CustomListDataContract<ProcedureReplyTimestampBalanceObjectCreateDataContract>();
                dcs.Items = new CustomList<ProcedureReplyTimestampBalanceObjectCreateDataContract>();

                foreach (ProcedureReplyTimestampBalanceObjectModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToCreate(model.Value));
                }
            }

            return dcs;
        }


        #endregion


        #region To Model
        /// <summary>
        /// Returns the given model unchanged, possibly null, when the contract is null. Otherwise
        /// the passed model is filled in place and returned, so callers can pass an existing
        /// instance to refresh it.
        /// </summary>
        public static ProcedureReplyTimestampBalanceObjectModel Transform(ProcedureReplyTimestampBalanceObjectModel model, ProcedureReplyTimestampBalanceObjectDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new ProcedureReplyTimestampBalanceObjectModel();
                }
                model.InternalUID = dc.InternalUID;
                // Each scalar is written to Value and then copied to OriginalValue, so a freshly
                // loaded model starts with no difference between current and original values.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.NumberOfReplies.Value = dc.NumberOfReplies;
                model.NumberOfReplies.OriginalValue = model.NumberOfReplies.Value;
                model.OpportunityDossierUniqueIdentifier.Value = dc.OpportunityDossierUniqueIdentifier;
                model.OpportunityDossierUniqueIdentifier.OriginalValue = model.OpportunityDossierUniqueIdentifier.Value;
                // The collections are rebuilt only when the contract list has items. A null or
                // empty contract list leaves whatever list the model already held.
                if ((dc.UniqueIdentifiers != null) && (dc.UniqueIdentifiers.Count > 0))
                {
                    model.UniqueIdentifiers.Value = new NodeBase<StringValueNode>();
                    model.UniqueIdentifiers.OriginalValue = model.UniqueIdentifiers.Value;
                    foreach (var item in dc.UniqueIdentifiers.Items)
                    {
                        model.UniqueIdentifiers.Value.AddChildNode(new StringValueNode(item));
                    }
                }
                if ((dc.TSAEvents != null) && (dc.TSAEvents.Count > 0))
                {
                    model.TSAEvents.Value = new NodeBase<StringValueNode>();
                    model.TSAEvents.OriginalValue = model.TSAEvents.Value;
                    foreach (var item in dc.TSAEvents.Items)
                    {
                        model.TSAEvents.Value.AddChildNode(new StringValueNode(item));
                    }
                }

                // Audit data is filled last, after all the contract values have been copied.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the node list and returns it. For example, if the list holds A and
        /// B and the contracts hold B and C, then B is refreshed in place, C is appended, and A is
        /// kept, giving A, B, C. A null or empty contract list returns the input list untouched,
        /// even if it is null.
        /// </summary>
        public static NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> Transform(NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode> list, CustomListDataContract<ProcedureReplyTimestampBalanceObjectDataContract> dcs)
        {
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<ProcedureReplyTimestampBalanceObjectModelValueNode>();
                }
                // The list's paging flag is taken from the contract list on every non-empty merge.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing models are indexed by InternalUID; Enumerable.ToDictionary throws if
                // two existing children share one.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new ProcedureReplyTimestampBalanceObjectModelValueNode(model));
                        // The new model is indexed at once, so a repeated InternalUID later in the
                        // same contract list refreshes this model instead of appending a second
                        // node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is filled in place, so the return value is not
                        // needed.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion


    }
}
