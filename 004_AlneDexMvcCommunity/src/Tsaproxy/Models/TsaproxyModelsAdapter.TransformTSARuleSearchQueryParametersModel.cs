/*
 * Converts TSA rule search query parameters and indexed search result sets between MVC-side models
 * and service data contracts, in both directions. It handles both single items and NodeBase trees
 * of value nodes. Model-to-contract copies only fields whose wrapper exists and reports HasValue,
 * leaving other contract fields at their defaults. Contract-to-model writes each copied field to
 * both Value and OriginalValue, so the two match after loading. The list overloads call the
 * single-item overloads, and the model-side list merge matches existing nodes by InternalUID to
 * update them in place or append new ones.
 */
using System.Linq;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    public static partial class TsaproxyModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Each field is copied only when its wrapper is non-null
        /// and HasValue is true, so an unset or missing wrapper leaves the contract field at its
        /// default rather than overwriting it with null.
        /// </summary>
        public static TSARuleSearchQueryParametersDataContract Transform(TSARuleSearchQueryParametersModel model)
        {
            TSARuleSearchQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new TSARuleSearchQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.AllWords2Search?.HasValue == true) dc.AllWords2Search = model.AllWords2Search.Value;
                if (model.ExactPhrase2Search?.HasValue == true) dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                if (model.OneOrMoreWords2Search?.HasValue == true) dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                if (model.WordsToExclude2Search?.HasValue == true) dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                if (model.Name?.HasValue == true) dc.Name = model.Name.Value;
                if (model.Provider?.HasValue == true) dc.Provider = model.Provider.Value;
                if (model.EventUniqueId?.HasValue == true) dc.EventUniqueId = model.EventUniqueId.Value;
                // model.State.Value is itself read through a second .Value to get the value the
                // contract field takes; OrderParam on the last line is read the same way.
                if (model.State?.HasValue == true) dc.State = model.State.Value.Value;
                if (model.StartIdx?.HasValue == true) dc.StartIdx = model.StartIdx.Value;
                if (model.EndIdx?.HasValue == true) dc.EndIdx = model.EndIdx.Value;
                if (model.OrderParam?.HasValue == true) dc.OrderParam = model.OrderParam.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Otherwise it
        /// produces one contract per child in ChildNodes order. A child whose Value is null yields
        /// a null item, because the single-item overload returns null for null input.
        /// </summary>
        public static CustomListDataContract<TSARuleSearchQueryParametersDataContract> Transform(NodeBase<TSARuleSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<TSARuleSearchQueryParametersDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<TSARuleSearchQueryParametersDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSARuleSearchQueryParametersDataContract>();

                foreach (TSARuleSearchQueryParametersModelValueNode node in models.ChildNodes)
                    dataContracts.Items.Add(Transform(node.Value));
            }

            return dataContracts;
        }

        /// <summary>
        /// Returns model as given, possibly null, when dc is null, and creates a model only when
        /// one is needed. Reference fields are copied only when non-null and nullable fields only
        /// when HasValue, so absent contract values leave existing model values untouched. This
        /// lets the list merge below update a model without clearing fields the contract did not
        /// carry.
        /// </summary>
        public static TSARuleSearchQueryParametersModel Transform(TSARuleSearchQueryParametersModel model, TSARuleSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TSARuleSearchQueryParametersModel();

                // InternalUID is copied unconditionally because it is the key the list merge uses
                // to find this model again.
                model.InternalUID = dc.InternalUID;
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    // Setting OriginalValue to the freshly loaded value makes Value and
                    // OriginalValue equal for this field after the load; the same pairing follows
                    // for every field below.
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

                if (dc.Provider != null)
                {
                    model.Provider.Value = dc.Provider;
                    model.Provider.OriginalValue = model.Provider.Value;
                }

                if (dc.EventUniqueId != null)
                {
                    model.EventUniqueId.Value = dc.EventUniqueId;
                    model.EventUniqueId.OriginalValue = model.EventUniqueId.Value;
                }

                if (dc.State.HasValue)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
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
        /// Merges dcs into list. A null or empty dcs returns list untouched, possibly null.
        /// Existing children are indexed by InternalUID, and ToDictionary throws ArgumentException
        /// if two existing children share one. Example: list holds A, and dcs holds A', B and B''.
        /// A is updated in place from A', B is appended, and B'' then finds B in the dictionary and
        /// updates it, so the list ends with two nodes.
        /// </summary>
        public static NodeBase<TSARuleSearchQueryParametersModelValueNode> Transform(NodeBase<TSARuleSearchQueryParametersModelValueNode> list, CustomListDataContract<TSARuleSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TSARuleSearchQueryParametersModelValueNode>();

                // This overwrites any previous HasMoreChildNodes value with the flag from this
                // batch, even when every item only updates existing nodes.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                System.Collections.Generic.Dictionary<System.Guid, TSARuleSearchQueryParametersModel> dict =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                TSARuleSearchQueryParametersModel model;
                foreach (TSARuleSearchQueryParametersDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new TSARuleSearchQueryParametersModelValueNode(model));
                        // Registering the new model here is what makes a later contract with the
                        // same InternalUID in this batch update it instead of appending a second
                        // node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(dict[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Follows the same pattern as the search-parameters overload. Null input gives null, and
        /// only fields whose wrapper has a value are copied. Id and State are read through a second
        /// .Value.
        /// </summary>
        public static TSARuleIndexedSearchQueryResultSetDataContract Transform(TSARuleIndexedSearchQueryResultSetModel model)
        {
            TSARuleIndexedSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new TSARuleIndexedSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Id?.HasValue == true) dc.Id = model.Id.Value.Value;
                if (model.Name?.HasValue == true) dc.Name = model.Name.Value;
                if (model.Provider?.HasValue == true) dc.Provider = model.Provider.Value;
                if (model.State?.HasValue == true) dc.State = model.State.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null when models is null or childless; otherwise it converts each child node in
        /// order, with null values producing null items.
        /// </summary>
        public static CustomListDataContract<TSARuleIndexedSearchQueryResultSetDataContract> Transform(NodeBase<TSARuleIndexedSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<TSARuleIndexedSearchQueryResultSetDataContract> dataContracts = null;

            if (models != null && models.HasChildNodes)
            {
                dataContracts = new CustomListDataContract<TSARuleIndexedSearchQueryResultSetDataContract>();
                dataContracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TSARuleIndexedSearchQueryResultSetDataContract>();

                foreach (TSARuleIndexedSearchQueryResultSetModelValueNode node in models.ChildNodes)
                    dataContracts.Items.Add(Transform(node.Value));
            }

            return dataContracts;
        }

        /// <summary>
        /// Unlike the search-parameters overload, this one copies every field unconditionally once
        /// dc is non-null. Null or default contract values therefore replace whatever the model
        /// held, and Value and OriginalValue are set equal for each field.
        /// </summary>
        public static TSARuleIndexedSearchQueryResultSetModel Transform(TSARuleIndexedSearchQueryResultSetModel model, TSARuleIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TSARuleIndexedSearchQueryResultSetModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;

                model.Provider.Value = dc.Provider;
                model.Provider.OriginalValue = model.Provider.Value;

                model.State.Value = dc.State;
                model.State.OriginalValue = model.State.Value;
            }

            return model;
        }
    }
}
