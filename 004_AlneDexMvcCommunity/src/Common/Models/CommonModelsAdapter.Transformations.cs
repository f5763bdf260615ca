/*
 * Converts between MVC view models and the service data contracts for external integration message
 * search parameters and for locations. Model-to-contract overloads copy only the fields whose
 * model wrapper exists and reports HasValue, and return null for null input. Contract-to-model
 * overloads fill an existing model, or a new one, from the contract's non-null fields. The list
 * overloads loop over nodes or contract items and call the single-item overloads. The list merge
 * matches contracts to existing models by InternalUID. Locations only have the model-to-contract
 * direction here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using AlneDex.Services.Community.Contracts.Common;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Common.Models {
    /// <summary>
    /// Class CommonModelsAdapter.
    /// </summary>
    public static partial class CommonModelsAdapter {
        #region Transformations

        #region ExternalIntegrationMessageSearchQueryParameters
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>AlneDex.Services.Community.Contracts.Common.ExternalIntegrationMessageSearchQueryParametersDataContract.</returns>
        public static ExternalIntegrationMessageSearchQueryParametersDataContract
            Transform(
            ExternalIntegrationMessageSearchQueryParametersModel model
            ) {
            // Stays null when model is null, so a null model yields a null contract rather than an
            // empty one.
            ExternalIntegrationMessageSearchQueryParametersDataContract dc = null;
            if (model != null) {
                dc = new ExternalIntegrationMessageSearchQueryParametersDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                // Each field is copied only when its wrapper is non-null and HasValue is true;
                // otherwise the contract keeps whatever value the new instance starts with, so
                // unset search criteria are not sent as explicit values.
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue) {
                    dc.AllWords2Search = model.AllWords2Search.Value;
                }
                if (model.ExactPhrase2Search != null && model.ExactPhrase2Search.HasValue) {
                    dc.ExactPhrase2Search = model.ExactPhrase2Search.Value;
                }
                if (model.OneOrMoreWords2Search != null && model.OneOrMoreWords2Search.HasValue) {
                    dc.OneOrMoreWords2Search = model.OneOrMoreWords2Search.Value;
                }
                if (model.WordsToExclude2Search != null && model.WordsToExclude2Search.HasValue) {
                    dc.WordsToExclude2Search = model.WordsToExclude2Search.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue) {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue) {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue) {
                    // The wrapper's Value is unwrapped a second time with .Value to produce the
                    // contract's OrderParam type.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }
            return dc;
        }

        public static CustomListDataContract<ExternalIntegrationMessageSearchQueryParametersDataContract>
            Transform(
            NodeBase<ExternalIntegrationMessageSearchQueryParametersModelValueNode> models
            ) {
            // Returns null, not an empty list, when models is null or has no child nodes, so
            // callers must null-check the result.
            CustomListDataContract<ExternalIntegrationMessageSearchQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<ExternalIntegrationMessageSearchQueryParametersDataContract> {
                    Items = new CustomList<ExternalIntegrationMessageSearchQueryParametersDataContract>()
                };

                // Items keep the child node order, and each child's Value goes through the
                // single-item overload. A child whose Value is null therefore adds a null entry to
                // Items.
                foreach (ExternalIntegrationMessageSearchQueryParametersModelValueNode childNode in models.ChildNodes) {
                    dcs.Items.Add(
                        Transform(
                            childNode.Value
                        )
                    );
                }
            }
            return dcs;
        }

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <param name="dc">The dc.</param>
        /// <returns>ExternalIntegrationMessageSearchQueryParametersModel.</returns>
        public static ExternalIntegrationMessageSearchQueryParametersModel
            Transform(
            ExternalIntegrationMessageSearchQueryParametersModel model,
            ExternalIntegrationMessageSearchQueryParametersDataContract dc
            ) {
            // With a null dc the passed model is returned untouched, which may itself be null.
            if (dc != null) {
                // The list merge calls this with a null model to get a fresh one, and an existing
                // model to fill it up in place.
                if (model == null) {
                    model = new ExternalIntegrationMessageSearchQueryParametersModel();
                }
                // InternalUID is always overwritten because it is the key the list merge uses to
                // pair contracts with models.
                model.InternalUID = dc.InternalUID;
                if (dc.AllWords2Search != null) {
                    // Value and OriginalValue are set together so the two match after loading. A
                    // null contract field leaves the model's field as it was, which gives the
                    // fill-up behaviour used by the list merge.
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
                if (dc.ExactPhrase2Search != null) {
                    model.ExactPhrase2Search.Value = dc.ExactPhrase2Search;
                    model.ExactPhrase2Search.OriginalValue = model.ExactPhrase2Search.Value;
                }
                if (dc.OneOrMoreWords2Search != null) {
                    model.OneOrMoreWords2Search.Value = dc.OneOrMoreWords2Search;
                    model.OneOrMoreWords2Search.OriginalValue = model.OneOrMoreWords2Search.Value;
                }
                if (dc.WordsToExclude2Search != null) {
                    model.WordsToExclude2Search.Value = dc.WordsToExclude2Search;
                    model.WordsToExclude2Search.OriginalValue = model.WordsToExclude2Search.Value;
                }
                if (dc.StartIdx != null) {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx != null) {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam != null) {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dcs">The DCS.</param>
        /// <returns>NodeBase&lt;ExternalIntegrationMessageSearchQueryParametersModelValueNode&gt;.</returns>
        public static NodeBase<ExternalIntegrationMessageSearchQueryParametersModelValueNode>
            Transform(
            NodeBase<ExternalIntegrationMessageSearchQueryParametersModelValueNode> list,
            CustomListDataContract<ExternalIntegrationMessageSearchQueryParametersDataContract> dcs
            ) {
            // A null or empty dcs returns list as passed, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<ExternalIntegrationMessageSearchQueryParametersModelValueNode>();
                }
                // Carries the contract's paging flag onto the node list so the UI can tell that
                // more entries exist beyond those loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the models already in the list by InternalUID. Enumerable.ToDictionary
                // throws if two existing nodes share a UID, so the list must hold unique UIDs
                // before merging.
                Dictionary<Guid, ExternalIntegrationMessageSearchQueryParametersModel> modelsDict = list.ToDictionary(o
                    => o.Value.InternalUID,
                    o => o.Value);
                // Example: list holds a model with UID A, and dcs carries A and B. A fills up the
                // existing model, while B becomes a new model appended as a new child node, giving
                // two nodes in all.
                foreach (ExternalIntegrationMessageSearchQueryParametersDataContract dc in dcs.Items) {
                    if (!modelsDict.ContainsKey(dc.InternalUID)) {
                        ExternalIntegrationMessageSearchQueryParametersModel model = CommonModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new ExternalIntegrationMessageSearchQueryParametersModelValueNode(model));
                        // Registering the new model means a later contract with the same UID in
                        // the same dcs fills up this model instead of appending a second node.
                        modelsDict.Add(dc.InternalUID, model);
                    }
                    else {
                        //we found a model object with the same UID, make a fill-up transformation
                        CommonModelsAdapter.Transform(modelsDict[dc.InternalUID], dc);

                    }
                }
            }
            return list;
        }

        #endregion

        #region Location
        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>AlneDex.Services.Community.Contracts.Common.LocationDataContract.</returns>
        public static LocationDataContract
            Transform(
            LocationModel model
            ) {
            // Follows the same null-in, null-out and copy-only-set-fields rules as the search
            // parameters overload.
            LocationDataContract dc = null;
            if (model != null) {
                dc = new LocationDataContract();
                if (model != null) {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.StreetAddress != null && model.StreetAddress.HasValue) {
                    dc.StreetAddress = model.StreetAddress.Value;
                }
                if (model.CompanyCode != null && model.CompanyCode.HasValue) {
                    dc.CompanyCode = model.CompanyCode.Value;
                }
                if (model.ZipCode != null && model.ZipCode.HasValue) {
                    dc.ZipCode = model.ZipCode.Value;
                }
                if (model.LatitudeDegrees != null && model.LatitudeDegrees.HasValue) {
                    dc.LatitudeDegrees = model.LatitudeDegrees.Value;
                }
                if (model.LatitudeMinutes != null && model.LatitudeMinutes.HasValue) {
                    dc.LatitudeMinutes = model.LatitudeMinutes.Value;
                }
                if(model.LatitudeSeconds != null && model.LatitudeSeconds.HasValue) {
                    dc.LatitudeSeconds = model.LatitudeSeconds.Value;
                }
                if (model.LongitudeDegrees != null && model.LongitudeDegrees.HasValue) {
                    dc.LongitudeDegrees = model.LongitudeDegrees.Value;
                }
                // These assignments are independent, so the order of seconds before minutes has no
                // effect.
                if (model.LongitudeSeconds != null && model.LongitudeSeconds.HasValue) {
                    dc.LongitudeSeconds = model.LongitudeSeconds.Value;
                }
                if (model.LongitudeMinutes != null && model.LongitudeMinutes.HasValue) {
                    dc.LongitudeMinutes = model.LongitudeMinutes.Value;
                }
                // Id's wrapper Value is unwrapped a second time with .Value to get the contract's
                // Id type.
                if (model.Id != null && model.Id.HasValue) {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.SelectedLocationCode != null && model.SelectedLocationCode.HasValue) {
                    dc.SelectedLocationCode = model.SelectedLocationCode.Value;
                }
                if (model.SelectedLocationVersion != null && model.SelectedLocationVersion.HasValue) {
                    dc.SelectedLocationVersion = model.SelectedLocationVersion.Value;
                }
                if (model.SelectedLocationNorm != null && model.SelectedLocationNorm.HasValue) {
                    dc.SelectedLocationNorm = model.SelectedLocationNorm.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                // Runs after the field copies and passes both the new contract and the source
                // model to ModelHelper.FillAuditData.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        public static CustomListDataContract<LocationDataContract>
            Transform(
            NodeBase<LocationModelValueNode> models
            ) {
            // As with the search parameters list, a null or childless node gives null, and each
            // child is converted in order. A child with a null Value adds a null entry.
            CustomListDataContract<LocationDataContract> dcs = null;
            if (models != null && models.HasChildNodes) {
                dcs = new CustomListDataContract<LocationDataContract> {
                    Items = new CustomList<LocationDataContract>()
                };

                foreach (LocationModelValueNode childNode in models.ChildNodes) {
                    dcs.Items.Add(
                        Transform(
                            childNode.Value
                        )
                    );
                }
            }
            return dcs;
        }
        #endregion

        #endregion
    }
}
