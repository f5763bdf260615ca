/*
 * Converts key/value pair view models to and from service data contracts, and converts the
 * external integration identifier query result model into its contract. Single-item methods copy
 * fields one by one. List methods either walk a tree node's children or walk a contract list,
 * calling the matching single-item overload for each element. Contract-to-model list methods merge
 * by InternalUID: they update existing child models in place and append nodes only for new
 * identifiers. Model fields are wrappers with HasValue, Value and OriginalValue, and every
 * contract-to-model copy sets OriginalValue to the value it just assigned.
 */
using System.Linq;

namespace AlneDex.Mvc.Community.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region StringKeyValuePairModel To Create DC

        /// <summary>
        /// Returns null for a null model. Only wrapped fields whose HasValue is true are copied, so
        /// unset fields keep whatever the new contract starts with. The wrapped Id holds a value
        /// that is unwrapped a second time before it is assigned.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Common.StringKeyValuePairCreateDataContract TransformToCreate(StringKeyValuePairModel model)
        {
            AlneDex.Services.Community.Contracts.Common.StringKeyValuePairCreateDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Common.StringKeyValuePairCreateDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                if (model.Key != null && model.Key.HasValue)
                    dc.Key = model.Key.Value;

                if (model.Value != null && model.Value.HasValue)
                    dc.Value = model.Value.Value;

                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no children, so
        /// callers must handle null. Children are converted in enumeration order, one contract per
        /// child node's Value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.StringKeyValuePairCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.StringKeyValuePairCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.StringKeyValuePairCreateDataContract>();
                // Items is created here before any Add in the loop below.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.StringKeyValuePairCreateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dcs.Items.Add(CommonModelsAdapter.TransformToCreate(item.Value));
                }
            }

            return dcs;
        }

        #endregion

        #region StringKeyValuePairDataContract To Model

        /// <summary>
        /// Returns the passed model unchanged, possibly null, when the contract is null, and
        /// creates a model only when one is missing. It writes straight into the model's Id, Key
        /// and Value wrappers, so those wrappers must already exist on the model.
        /// </summary>
        public static StringKeyValuePairModel Transform(StringKeyValuePairModel model, AlneDex.Services.Community.Contracts.Common.StringKeyValuePairDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new StringKeyValuePairModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;

                // A null contract Value leaves the model's previous Value and OriginalValue in
                // place; for example, a model holding "a" still holds "a" after merging a contract
                // whose Value is null.
                if (dc.Value != null)
                {
                    model.Value.Value = dc.Value;
                    model.Value.OriginalValue = model.Value.Value;
                }


                // Of the three contract-to-model overloads, only this one calls FillModelAudit;
                // the update and create overloads skip it.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into an existing tree rather than replacing it. A null or empty
        /// contract list returns the input list untouched, which may be null, and leaves its
        /// HasMoreChildNodes flag unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.StringKeyValuePairDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode>();

                // The paging flag is copied only when at least one contract arrives.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the current children by InternalUID. ToDictionary throws if two existing
                // children share an InternalUID, so the tree must keep those identifiers unique.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                StringKeyValuePairModel model;

                foreach (var item in dcs.Items)
                {
                    // Example: the tree holds A, and the contracts arrive as A, B, B. A is updated
                    // in place, the first B becomes a new node, and the second B is found in the
                    // index and updates that node instead of adding a duplicate.
                    if (!models.ContainsKey(item.InternalUID))
                    {
                        model = CommonModelsAdapter.Transform(null, item);

                        if (model != null)
                        {
                            list.AddChildNode(new StringKeyValuePairModelValueNode(model));
                            // Registering the new model here is what lets a repeated InternalUID
                            // later in the same contract list update this node rather than add a
                            // second one.
                            models.Add(item.InternalUID, model);
                        }
                    }
                    else
                    {
                        // The existing model object is changed in place, so the returned reference
                        // can be ignored.
                        CommonModelsAdapter.Transform(models[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        #endregion

        #region StringKeyValuePairUpdateDataContract To Model

        /// <summary>
        /// Same mapping as the data contract overload, except that it also copies VersionNumber
        /// into both Value and OriginalValue and does not call FillModelAudit.
        /// </summary>
        public static StringKeyValuePairModel Transform(StringKeyValuePairModel model, AlneDex.Services.Community.Contracts.Common.StringKeyValuePairUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new StringKeyValuePairModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;

                if (dc.Value != null)
                {
                    model.Value.Value = dc.Value;
                    model.Value.OriginalValue = model.Value.Value;
                }
                // Only this overload sets VersionNumber; the other two contract-to-model overloads
                // leave any existing version untouched.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Same InternalUID merge as the data contract list overload. Each new or matching item
        /// goes through the update overload, so merged models receive VersionNumber but no audit
        /// fields.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.StringKeyValuePairUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // As in the other merges, duplicate InternalUIDs among the existing children make
                // ToDictionary throw before any contract is applied.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                StringKeyValuePairModel model;

                foreach (var item in dcs.Items)
                {
                    if (!models.ContainsKey(item.InternalUID))
                    {
                        model = CommonModelsAdapter.Transform(null, item);

                        if (model != null)
                        {
                            list.AddChildNode(new StringKeyValuePairModelValueNode(model));
                            models.Add(item.InternalUID, model);
                        }
                    }
                    else
                    {
                        CommonModelsAdapter.Transform(models[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        #endregion

        #region StringKeyValuePairCreateDataContract To Model

        /// <summary>
        /// Copies only InternalUID, Id, Key and Value (when the contract Value is not null);
        /// neither audit fields nor VersionNumber are touched.
        /// </summary>
        public static StringKeyValuePairModel Transform(StringKeyValuePairModel model, AlneDex.Services.Community.Contracts.Common.StringKeyValuePairCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new StringKeyValuePairModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Key.Value = dc.Key;
                model.Key.OriginalValue = model.Key.Value;

                if (dc.Value != null)
                {
                    model.Value.Value = dc.Value;
                    model.Value.OriginalValue = model.Value.Value;
                }

            }

            return model;
        }

        /// <summary>
        /// Same InternalUID merge as the other list overloads, using the create overload for each
        /// item. A null or empty list returns the input tree unchanged.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.StringKeyValuePairCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringKeyValuePairModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Children added during the loop are also recorded in this index, so repeated
                // identifiers in the incoming list collapse onto one node.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                StringKeyValuePairModel model;

                foreach (var item in dcs.Items)
                {
                    if (!models.ContainsKey(item.InternalUID))
                    {
                        model = CommonModelsAdapter.Transform(null, item);

                        if (model != null)
                        {
                            list.AddChildNode(new StringKeyValuePairModelValueNode(model));
                            models.Add(item.InternalUID, model);
                        }
                    }
                    else
                    {
                        CommonModelsAdapter.Transform(models[item.InternalUID], item);
                    }
                }
            }

            return list;
        }

        #endregion


        #region Common

        #region GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel To DC

        /// <summary>
        /// Model-to-contract conversion for the query result row, following the same pattern as the
        /// key/value TransformToCreate. It returns null for a null model and copies each wrapped
        /// field only when that field is set.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Common.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract Transform(GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.Common.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Common.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;

                // Id is unwrapped twice, as in the key/value mapping; the other fields are copied
                // from their wrapper's Value directly.
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;

                if (model.InternalUniqueIdentifier != null && model.InternalUniqueIdentifier.HasValue)
                    dc.InternalUniqueIdentifier = model.InternalUniqueIdentifier.Value;

                if (model.InternalIdentifierType != null && model.InternalIdentifierType.HasValue)
                    dc.InternalIdentifierType = model.InternalIdentifierType.Value;

                if (model.MarketplaceName != null && model.MarketplaceName.HasValue)
                    dc.MarketplaceName = model.MarketplaceName.Value;

                if (model.ExternalUniqueIdentifier != null && model.ExternalUniqueIdentifier.HasValue)
                    dc.ExternalUniqueIdentifier = model.ExternalUniqueIdentifier.Value;

                if (model.IntegrationType != null && model.IntegrationType.HasValue)
                    dc.IntegrationType = model.IntegrationType.Value;

                if (model.OperationType != null && model.OperationType.HasValue)
                    dc.OperationType = model.OperationType.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children; otherwise it
        /// returns one contract per child in enumeration order. A child whose Value is null adds a
        /// null entry, because the single-item overload returns null for it.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Common.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract>();
                // Items is created here before the loop adds to it.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Common.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    dcs.Items.Add(CommonModelsAdapter.Transform(item.Value));
                }
            }

            return dcs;
        }

        #endregion
        #endregion


    }
}
