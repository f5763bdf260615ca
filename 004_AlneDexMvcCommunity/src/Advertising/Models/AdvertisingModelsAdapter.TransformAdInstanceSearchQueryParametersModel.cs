/*
 * Converts advertising search-query parameter models and ad-zone result models into service data
 * contracts, and loads search-query parameter contracts back into models. Single items map field
 * by field, and list overloads build on them by calling the single-item overloads for each entry.
 * The reverse direction exists only for the search-query parameters, where a list of contracts is
 * merged into an existing node tree keyed by InternalUID. Every overload returns null or leaves
 * its target untouched when the input is null or empty.
 */
namespace AlneDex.Mvc.Community.Advertising.Models
{
    using AlneDex.Services.Community.Contracts.Advertising;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public static partial class AdvertisingModelsAdapter
    {
        /// <summary>
        /// Builds a contract from a model, copying only fields that are non-null and report
        /// HasValue, so unset model fields keep the contract's defaults; a null model yields a null
        /// contract.
        /// </summary>
        public static AdInstanceSearchQueryParametersDataContract Transform(AdInstanceSearchQueryParametersModel model)
        {
            AdInstanceSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AdInstanceSearchQueryParametersDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dc.AllWords2Search = model.AllWords2Search.Value;
                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue)
                    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue)
                    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue)
                    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.Content != null && model.Content.HasValue)
                    dc.Content = model.Content.Value;
                if (model.TargetCategory != null && model.TargetCategory.HasValue)
                    dc.TargetCategory = model.TargetCategory.Value;
                // State holds a further wrapped value, so the second Value unwraps it to what the
                // contract stores; OrderParam below is handled the same way.
                if (model.State != null && model.State.HasValue)
                    dc.State = model.State.Value.Value;
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    dc.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue)
                    dc.EndIdx = model.EndIdx.Value;
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    dc.OrderParam = model.OrderParam.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes, so callers
        /// must handle null.
        /// </summary>
        public static CustomListDataContract<AdInstanceSearchQueryParametersDataContract> Transform(NodeBase<AdInstanceSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<AdInstanceSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AdInstanceSearchQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdInstanceSearchQueryParametersDataContract>();
                // Order of the contract list follows the order of ChildNodes.
                foreach (AdInstanceSearchQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each node's model goes through the single-item overload, so a node whose
                    // Value is null adds a null entry.
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Loads a contract into a model, creating the model when none is passed; a null contract
        /// returns the given model unchanged, which may be null.
        /// </summary>
        public static AdInstanceSearchQueryParametersModel Transform(AdInstanceSearchQueryParametersModel model, AdInstanceSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new AdInstanceSearchQueryParametersModel();

                // InternalUID is copied without a check because the list merge below uses it as
                // the key to match models with contracts.
                model.InternalUID = dc.InternalUID;

                if (dc.AllWords2Search != null)
                {
                    // Value and OriginalValue are set to the same contract value, so the freshly
                    // loaded field starts out matching its original.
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
                if (dc.TargetCategory != null)
                {
                    model.TargetCategory.Value = dc.TargetCategory;
                    model.TargetCategory.OriginalValue = model.TargetCategory.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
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
        /// Merges contracts into a node tree by InternalUID: contracts whose key is already present
        /// update that model in place, others are appended as new nodes, and nodes with no matching
        /// contract stay as they are.
        /// </summary>
        public static NodeBase<AdInstanceSearchQueryParametersModelValueNode> Transform(NodeBase<AdInstanceSearchQueryParametersModelValueNode> list, CustomListDataContract<AdInstanceSearchQueryParametersDataContract> dcs)
        {
            // With a null or empty contract list the tree is returned untouched, even when it is
            // null, and HasMoreChildNodes keeps its old value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<AdInstanceSearchQueryParametersModelValueNode>();

                // Carries the service's paging flag onto the tree so the view can tell whether
                // more entries exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the existing nodes; ToDictionary throws if two existing
                // nodes share an InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    // Example: tree holds A and B, contracts are B, C, C; B is updated, the first
                    // C is appended, and the second C updates that same new model, giving A, B, C.
                    if (!dictionary.ContainsKey(dc.InternalUID))
                    {
                        AdInstanceSearchQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new AdInstanceSearchQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract with the same key
                        // updates it instead of adding a second node.
                        dictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Return value is ignored because the overload fills the existing model
                        // object in place.
                        Transform(dictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same one-way field copy as the parameters overload, for zone result rows; Id, Width,
        /// Height and ActivationState are unwrapped twice to reach the stored value.
        /// </summary>
        public static AdZoneSearchQueryResultSetDataContract Transform(AdZoneSearchQueryResultSetModel model)
        {
            AdZoneSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new AdZoneSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.Name != null && model.Name.HasValue)
                    dc.Name = model.Name.Value;
                if (model.Width != null && model.Width.HasValue)
                    dc.Width = model.Width.Value.Value;
                if (model.Height != null && model.Height.HasValue)
                    dc.Height = model.Height.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    dc.ActivationState = model.ActivationState.Value.Value;
            }

            return dc;
        }

        /// <summary>
        /// Mirrors the parameters list overload: null when the tree is null or childless, otherwise
        /// one contract per child node in tree order.
        /// </summary>
        public static CustomListDataContract<AdZoneSearchQueryResultSetDataContract> Transform(NodeBase<AdZoneSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AdZoneSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<AdZoneSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AdZoneSearchQueryResultSetDataContract>();
                foreach (AdZoneSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
    }
}
