/*
 * Converts between tree-node view models and service data contracts, in both directions and for
 * single items as well as lists. Going from model to contract, a field is copied only when its
 * wrapper is non-null and has a value. Going from contract to model, every field is written, and
 * its OriginalValue is set to the same value. The list merges index the nodes already present by
 * InternalUID, refresh the matching models in place and append nodes for unseen ones. They also
 * copy the batch's HasMoreEntities flag onto the tree.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    public static partial class TsaproxyModelsAdapter
    {
        #region Transform: MessageTimestampBalanceObjectUpdateDataContract -> MessageTimestampBalanceObjectModel

        /// <summary>
        /// Transform the MessageTimestampBalanceObjectUpdateDataContract list into a MessageTimestampBalanceObjectModel list.
        /// </summary>
        /// <param name="list">The MessageTimestampBalanceObjectModel list</param>
        /// <param name="dcs">The MessageTimestampBalanceObjectUpdateDataContract list</param>
        /// <returns>An MessageTimestampBalanceObjectModel list.</returns>
        public static NodeBase<MessageTimestampBalanceObjectModelValueNode> Transform(NodeBase<MessageTimestampBalanceObjectModelValueNode> list, CustomListDataContract<MessageTimestampBalanceObjectUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as it came, which may be
            // null, and leaves its HasMoreChildNodes flag untouched.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    // The tree is created lazily, so a caller can pass null to start a fresh list
                    // from the first batch.
                    list = new NodeBase<MessageTimestampBalanceObjectModelValueNode>();
                }
                // This flag is overwritten on every merge, so after several batches it reflects
                // only the last one received.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds a lookup of existing models by InternalUID; ToDictionary throws an
                // ArgumentException if two nodes already in the tree share the same InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: the tree holds UIDs A and B, and the batch holds B and C. B is
                    // refreshed in place and C is appended, giving A, B, C. A is never removed,
                    // because merging only adds or updates.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        MessageTimestampBalanceObjectModel model = Transform(null, dc);
                        list.AddChildNode(new MessageTimestampBalanceObjectModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same batch
                        // updates this model instead of appending a second node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing node keeps its position in the tree; only its model is
                        // refreshed from the contract.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #endregion

        #region Transform: TSAProviderRecentlyModifiedQueryResultSetModel -> TSAProviderRecentlyModifiedQueryResultSetDataContract

        /// <summary>
        /// Transform the TSAProviderRecentlyModifiedQueryResultSetModel into a TSAProviderRecentlyModifiedQueryResultSetDataContract.
        /// </summary>
        /// <param name="model">The TSAProviderRecentlyModifiedQueryResultSetModel</param>
        /// <returns>An TSAProviderRecentlyModifiedQueryResultSetDataContract instance.</returns>
        public static TSAProviderRecentlyModifiedQueryResultSetDataContract Transform(TSAProviderRecentlyModifiedQueryResultSetModel model)
        {
            // Stays null when no model is given, so a null model yields a null contract.
            TSAProviderRecentlyModifiedQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new TSAProviderRecentlyModifiedQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Id
                if (model.Id != null && model.Id.HasValue)
                {
                    // The Id wrapper holds a nullable value, so Value.Value unwraps it. When the
                    // wrapper is null or empty, the contract keeps its default Id.
                    dc.Id = model.Id.Value.Value;
                }
                // ProviderName
                if (model.ProviderName != null && model.ProviderName.HasValue)
                {
                    // An empty ProviderName is skipped rather than copied as null, so the contract
                    // keeps its own default.
                    dc.ProviderName = model.ProviderName.Value;
                }
                // ServerURL
                if (model.ServerURL != null && model.ServerURL.HasValue)
                {
                    dc.ServerURL = model.ServerURL.Value;
                }
                // TimeStampMode
                if (model.TimeStampMode != null && model.TimeStampMode.HasValue)
                {
                    // Here TimeStampMode is read with a single Value, while the search result
                    // unwraps twice, so the two models wrap this field differently.
                    dc.TimeStampMode = model.TimeStampMode.Value;
                }

            }
            return dc;
        }

        /// <summary>
        /// Transform the TSAProviderRecentlyModifiedQueryResultSetModel list into a TSAProviderRecentlyModifiedQueryResultSetDataContract list.
        /// </summary>
        /// <param name="models">The TSAProviderRecentlyModifiedQueryResultSetModel list</param>
        /// <returns>An TSAProviderRecentlyModifiedQueryResultSetDataContract list.</returns>
        public static CustomListDataContract<TSAProviderRecentlyModifiedQueryResultSetDataContract> Transform(NodeBase<TSAProviderRecentlyModifiedQueryResultSetModelValueNode> models)
        {
            // A null tree, or one with no child nodes, returns null rather than an empty list, so
            // callers must check for null.
            CustomListDataContract<TSAProviderRecentlyModifiedQueryResultSetDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<TSAProviderRecentlyModifiedQueryResultSetDataContract>();
                // Items has to be created here before anything can be added to it.
                dataContracts.Items = new CustomList<TSAProviderRecentlyModifiedQueryResultSetDataContract>();

                foreach (TSAProviderRecentlyModifiedQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Each node's Value goes through the single-item overload; a node whose Value
                    // is null contributes a null entry, because that overload returns null for a
                    // null model.
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }
            return dataContracts;
        }

        #endregion

        #region Transform: TSAProviderRecentlyModifiedQueryResultSetDataContract -> TSAProviderRecentlyModifiedQueryResultSetModel

        /// <summary>
        /// Transform the TSAProviderRecentlyModifiedQueryResultSetDataContract into a TSAProviderRecentlyModifiedQueryResultSetModel.
        /// </summary>
        /// <param name="model">The TSAProviderRecentlyModifiedQueryResultSetModel</param>
        /// <param name="dc">The TSAProviderRecentlyModifiedQueryResultSetDataContract</param>
        /// <returns>An TSAProviderRecentlyModifiedQueryResultSetModel instance.</returns>
        public static TSAProviderRecentlyModifiedQueryResultSetModel Transform(TSAProviderRecentlyModifiedQueryResultSetModel model, TSAProviderRecentlyModifiedQueryResultSetDataContract dc)
        {
            // With a null contract, nothing is written and the model argument is returned as
            // passed, possibly null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new TSAProviderRecentlyModifiedQueryResultSetModel();
                }

                // InternalUID is copied first because the list merge matches later batches against
                // existing models by this key.
                model.InternalUID = dc.InternalUID;

                // Id
                model.Id.Value = dc.Id;
                // Value is written unconditionally, even when the contract field is null or
                // default, unlike the model-to-contract direction. OriginalValue is then set to
                // the same value, so the two match after loading. The wrapper properties are
                // dereferenced without null checks here.
                model.Id.OriginalValue = model.Id.Value;
                // ProviderName
                model.ProviderName.Value = dc.ProviderName;
                // The same write-then-baseline pair is repeated for each field, in the same order
                // as the contract-to-model copies above.
                model.ProviderName.OriginalValue = model.ProviderName.Value;
                // ServerURL
                model.ServerURL.Value = dc.ServerURL;
                model.ServerURL.OriginalValue = model.ServerURL.Value;
                // TimeStampMode
                model.TimeStampMode.Value = dc.TimeStampMode;
                model.TimeStampMode.OriginalValue = model.TimeStampMode.Value;

            }
            return model;
        }

        /// <summary>
        /// Transform the TSAProviderRecentlyModifiedQueryResultSetDataContract list into a TSAProviderRecentlyModifiedQueryResultSetModel list.
        /// </summary>
        /// <param name="list">The TSAProviderRecentlyModifiedQueryResultSetModel list</param>
        /// <param name="dcs">The TSAProviderRecentlyModifiedQueryResultSetDataContract list</param>
        /// <returns>An TSAProviderRecentlyModifiedQueryResultSetModel list.</returns>
        public static NodeBase<TSAProviderRecentlyModifiedQueryResultSetModelValueNode> Transform(NodeBase<TSAProviderRecentlyModifiedQueryResultSetModelValueNode> list, CustomListDataContract<TSAProviderRecentlyModifiedQueryResultSetDataContract> dcs)
        {
            // This merge follows the same steps as the first list merge: empty input is returned
            // as passed, the tree is created lazily, the paging flag is copied, and nodes are
            // matched by InternalUID.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TSAProviderRecentlyModifiedQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws if the existing tree already holds two nodes with the same InternalUID,
                // so the tree must keep UIDs unique.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // New UIDs get a freshly built model wrapped in a new node, while known UIDs
                    // are updated in place.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        TSAProviderRecentlyModifiedQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new TSAProviderRecentlyModifiedQueryResultSetModelValueNode(model));
                        // This keeps duplicate UIDs within the batch from appending a second node.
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

        #endregion

        #region Transform: TSAProviderSearchQueryResultSetModel -> TSAProviderSearchQueryResultSetDataContract

        /// <summary>
        /// Transform the TSAProviderSearchQueryResultSetModel into a TSAProviderSearchQueryResultSetDataContract.
        /// </summary>
        /// <param name="model">The TSAProviderSearchQueryResultSetModel</param>
        /// <returns>An TSAProviderSearchQueryResultSetDataContract instance.</returns>
        public static TSAProviderSearchQueryResultSetDataContract Transform(TSAProviderSearchQueryResultSetModel model)
        {
            // Returns null for a null model; otherwise every field with a value is copied onto a
            // new contract.
            TSAProviderSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new TSAProviderSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Id
                if (model.Id != null && model.Id.HasValue)
                {
                    // Id carries a nullable payload, hence the double Value.
                    dc.Id = model.Id.Value.Value;
                }
                // ProviderName
                if (model.ProviderName != null && model.ProviderName.HasValue)
                {
                    dc.ProviderName = model.ProviderName.Value;
                }
                // ProviderCountryCode
                if (model.ProviderCountryCode != null && model.ProviderCountryCode.HasValue)
                {
                    // ProviderCountryCode is a field the recently modified result does not have;
                    // it is copied only when present.
                    dc.ProviderCountryCode = model.ProviderCountryCode.Value;
                }
                // ServerURL
                if (model.ServerURL != null && model.ServerURL.HasValue)
                {
                    dc.ServerURL = model.ServerURL.Value;
                }
                // TimeStampMode
                if (model.TimeStampMode != null && model.TimeStampMode != null && model.TimeStampMode.HasValue)
                {
                    // TimeStampMode carries a nullable payload here, unwrapped with Value.Value.
                    // When it is absent, the contract keeps the default of its TimeStampMode type.
                    dc.TimeStampMode = model.TimeStampMode.Value.Value;
                }
                // State
                if (model.State != null && model.State != null && model.State.HasValue)
                {
                    // State is unwrapped the same way; a model with no State leaves the contract's
                    // State at its default.
                    dc.State = model.State.Value.Value;
                }
                // BackupProviderName1
                if (model.BackupProviderName1 != null && model.BackupProviderName1.HasValue)
                {
                    // Both backup provider names are copied independently, so either one can be
                    // set without the other.
                    dc.BackupProviderName1 = model.BackupProviderName1.Value;
                }
                // BackupProviderName2
                if (model.BackupProviderName2 != null && model.BackupProviderName2.HasValue)
                {
                    dc.BackupProviderName2 = model.BackupProviderName2.Value;
                }

            }
            return dc;
        }

        /// <summary>
        /// Transform the TSAProviderSearchQueryResultSetModel list into a TSAProviderSearchQueryResultSetDataContract list.
        /// </summary>
        /// <param name="models">The TSAProviderSearchQueryResultSetModel list</param>
        /// <returns>An TSAProviderSearchQueryResultSetDataContract list.</returns>
        public static CustomListDataContract<TSAProviderSearchQueryResultSetDataContract> Transform(NodeBase<TSAProviderSearchQueryResultSetModelValueNode> models)
        {
            // Null or childless input gives null, not an empty contract list.
            CustomListDataContract<TSAProviderSearchQueryResultSetDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<TSAProviderSearchQueryResultSetDataContract>();
                // The item collection must exist before the loop below adds to it.
                dataContracts.Items = new CustomList<TSAProviderSearchQueryResultSetDataContract>();

                foreach (TSAProviderSearchQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // The child nodes are converted in tree order, so the contract list keeps the
                    // same sequence as the tree.
                    dataContracts.Items.Add(Transform(model.Value));
                }
            }
            return dataContracts;
        }

        #endregion

        #region Transform: TSAProviderSearchQueryResultSetDataContract -> TSAProviderSearchQueryResultSetModel

        /// <summary>
        /// Transform the TSAProviderSearchQueryResultSetDataContract into a TSAProviderSearchQueryResultSetModel.
        /// </summary>
        /// <param name="model">The TSAProviderSearchQueryResultSetModel</param>
        /// <param name="dc">The TSAProviderSearchQueryResultSetDataContract</param>
        /// <returns>An TSAProviderSearchQueryResultSetModel instance.</returns>
        public static TSAProviderSearchQueryResultSetModel Transform(TSAProviderSearchQueryResultSetModel model, TSAProviderSearchQueryResultSetDataContract dc)
        {
            // A null contract leaves the model argument untouched and returns it.
            if (dc != null)
            {
                if (model == null)
                {
                    // The single-item conversion is called with a null model from the list merge,
                    // and this line builds the fresh model in that case.
                    model = new TSAProviderSearchQueryResultSetModel();
                }

                // InternalUID is the merge key, so it must be set before this model can be indexed
                // in a later merge.
                model.InternalUID = dc.InternalUID;

                // Id
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // ProviderName
                model.ProviderName.Value = dc.ProviderName;
                model.ProviderName.OriginalValue = model.ProviderName.Value;
                // ProviderCountryCode
                model.ProviderCountryCode.Value = dc.ProviderCountryCode;
                model.ProviderCountryCode.OriginalValue = model.ProviderCountryCode.Value;
                // ServerURL
                model.ServerURL.Value = dc.ServerURL;
                model.ServerURL.OriginalValue = model.ServerURL.Value;
                // TimeStampMode
                model.TimeStampMode.Value = dc.TimeStampMode;
                // TimeStampMode and State are assigned straight from the contract; each wrapper's
                // Value accepts the contract's field type.
                model.TimeStampMode.OriginalValue = model.TimeStampMode.Value;
                // State
                model.State.Value = dc.State;
                // OriginalValue mirrors Value, so a reloaded search result matches its loaded
                // values field by field.
                model.State.OriginalValue = model.State.Value;
                // BackupProviderName1
                model.BackupProviderName1.Value = dc.BackupProviderName1;
                model.BackupProviderName1.OriginalValue = model.BackupProviderName1.Value;
                // BackupProviderName2
                model.BackupProviderName2.Value = dc.BackupProviderName2;
                // The last field copied; any field added to the contract needs a matching Value
                // and OriginalValue pair here.
                model.BackupProviderName2.OriginalValue = model.BackupProviderName2.Value;

            }
            return model;
        }

        /// <summary>
        /// Transform the TSAProviderSearchQueryResultSetDataContract list into a TSAProviderSearchQueryResultSetModel list.
        /// </summary>
        /// <param name="list">The TSAProviderSearchQueryResultSetModel list</param>
        /// <param name="dcs">The TSAProviderSearchQueryResultSetDataContract list</param>
        /// <returns>An TSAProviderSearchQueryResultSetModel list.</returns>
        public static NodeBase<TSAProviderSearchQueryResultSetModelValueNode> Transform(NodeBase<TSAProviderSearchQueryResultSetModelValueNode> list, CustomListDataContract<TSAProviderSearchQueryResultSetDataContract> dcs)
        {
            // An empty or null batch returns the tree unchanged and does not reset its paging
            // flag.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TSAProviderSearchQueryResultSetModelValueNode>();
                }
                // HasMoreChildNodes follows the latest batch only.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Example: the tree holds X and the batch holds X, Y, Y. X is refreshed, Y is
                // appended once, and the second Y refreshes the model just added.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        TSAProviderSearchQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new TSAProviderSearchQueryResultSetModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The matched model is refreshed in place and no new node is added.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            // Returns the merged tree. It is null only when both arguments gave nothing to build
            // from.
            return list;
        }

        #endregion
    }
}
