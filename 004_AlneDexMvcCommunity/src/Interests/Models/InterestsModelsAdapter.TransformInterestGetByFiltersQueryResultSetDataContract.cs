/*
 * Converts between community service data contracts and MVC models for two result shapes: interest
 * search rows and company-with-interests search rows. Each single-item contract-to-model overload
 * copies every contract field into the model's Value and then sets OriginalValue to match, so
 * loaded data starts out unchanged. Each list overload merges a contract list into an existing
 * node tree keyed by InternalUID, calling the single-item overload to build new models or refresh
 * existing ones in place. For company rows a reverse path turns models back into contracts,
 * copying only fields that hold a value.
 */
using AlneDex.Services.Community.Contracts.Interests;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Interests.Models {
    /// <summary>
    /// Defines class that handles model and datacontract transformation
    /// </summary>
    public static partial class InterestsModelsAdapter {
        /// <summary>
        /// Transforms data contract into a model object
        /// </summary>
        /// <param name="model">Model that represents data from parameter dc</param>
        /// <param name="dc"> Data contract that should be transformed into model</param>
        /// <returns> InterestGetByFiltersQueryResultSetModel</returns>
        public static InterestGetByFiltersQueryResultSetModel Transform(InterestGetByFiltersQueryResultSetModel model, InterestGetByFiltersQueryResultSetDataContract dc) {
            // A null contract leaves the passed model untouched and returns it as given, so the
            // result can be null.
            if (dc != null) {
                if (model == null) {
                    // A supplied model is reused so that the list merge can refresh an existing
                    // node's model in place; only a missing one is replaced by a new instance.
                    model = new InterestGetByFiltersQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.InterestId.Value = dc.InterestId;
                // Making OriginalValue equal to the just-copied Value marks the field as unchanged
                // since load; the same pairing follows for every field below.
                model.InterestId.OriginalValue = model.InterestId.Value;
                model.Scope.Value = dc.Scope;
                model.Scope.OriginalValue = model.Scope.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyId.Value = dc.CompanyId;
                model.CompanyId.OriginalValue = model.CompanyId.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.IsVisibleToBuyer.Value = dc.IsVisibleToBuyer;
                model.IsVisibleToBuyer.OriginalValue = model.IsVisibleToBuyer.Value;
            }
            return model;
        }

        /// <summary>
        /// Transforms data contract list into a list of model objects
        /// </summary>
        /// <param name="list">List of models that represents data from parameter dcs</param>
        /// <param name="dcs">List of data contracts that should be transformed into model</param>
        /// <returns>NodeBase&lt;InterestGetByFiltersQueryResultSetModelValueNode&gt;</returns>
        public static NodeBase<InterestGetByFiltersQueryResultSetModelValueNode> Transform(NodeBase<InterestGetByFiltersQueryResultSetModelValueNode> list, CustomListDataContract<InterestGetByFiltersQueryResultSetDataContract> dcs) {
            // A null or empty contract list returns the tree as given, possibly null, without
            // touching HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<InterestGetByFiltersQueryResultSetModelValueNode>();
                }
                // The paging flag is taken from the latest batch, replacing whatever an earlier
                // merge set.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index holds the models already in the tree, keyed by InternalUID.
                // Enumerable.ToDictionary throws if the existing tree already holds two nodes with
                // the same InternalUID.
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                InterestGetByFiltersQueryResultSetModel model;
                foreach (var item in dcs.Items) {
                    if (!dictionary.ContainsKey(item.InternalUID)) {
                        model = Transform(null, item);
                        list.AddChildNode(new InterestGetByFiltersQueryResultSetModelValueNode(model));
                        // Registering the new model means a repeated UID later in the same batch
                        // updates it instead of adding a second node. For example, items A, B, A
                        // yield two nodes, and the second A's fields overwrite the first A's
                        // fields.
                        dictionary.Add(item.InternalUID, model);
                    } else {
                        // An existing node keeps its place in the tree. Its model's Value and
                        // OriginalValue are overwritten, which discards any edits made to that
                        // model.
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Transforms model into dataContract properties values
        /// </summary>	 
        public static CompanySearchWithInterestsAfterPublishQueryResultSetDataContract Transform(CompanySearchWithInterestsAfterPublishQueryResultSetModel model) {
            // A null model yields a null contract rather than an empty one.
            CompanySearchWithInterestsAfterPublishQueryResultSetDataContract dataContract = null;
            if (model != null) {
                dataContract = new CompanySearchWithInterestsAfterPublishQueryResultSetDataContract();
                // This inner check repeats the enclosing one, so InternalUID is always copied
                // whenever a contract is created.
                if (model != null) {
                    dataContract.InternalUID = model.InternalUID;
                }
                // A field is copied only when its wrapper exists and HasValue is true. Otherwise
                // the contract property keeps its default, so unset fields are not sent as
                // explicit values.
                if (model.CompanyCode != null && model.CompanyCode.HasValue){
                    dataContract.CompanyCode = model.CompanyCode.Value;
                }
                if (model.CompanyName != null && model.CompanyName.HasValue){
                    dataContract.CompanyName = model.CompanyName.Value;
                }
                if (model.CountryCode != null && model.CountryCode.HasValue){
                    dataContract.CountryCode = model.CountryCode.Value;
                }
                if (model.CountryVersion != null && model.CountryVersion.HasValue){
                    dataContract.CountryVersion = model.CountryVersion.Value;
                }
                if (model.CountryNorm != null && model.CountryNorm.HasValue){
                    dataContract.CountryNorm = model.CountryNorm.Value;
                }
            }
            return dataContract;
        }
        /// <summary>
        /// Transforms model list into dataContract list
        /// </summary>
        public static CustomListDataContract<CompanySearchWithInterestsAfterPublishQueryResultSetDataContract> Transform(NodeBase<CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode> models) {
            CustomListDataContract <CompanySearchWithInterestsAfterPublishQueryResultSetDataContract> dataContracts = null;
            // A null tree or one without child nodes returns null, not an empty list.
            // HasMoreEntities is never set on the result.
            if (models != null && models.HasChildNodes) {
                dataContracts = new CustomListDataContract<CompanySearchWithInterestsAfterPublishQueryResultSetDataContract>();
                dataContracts.Items = new CustomList<CompanySearchWithInterestsAfterPublishQueryResultSetDataContract>();
                foreach (CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode node in models.ChildNodes) {
                    // Each child is converted by the model-to-contract overload in tree order. A
                    // node whose Value is null adds a null item.
                    dataContracts.Items.Add(InterestsModelsAdapter.Transform(node.Value));
                }
            }
            return dataContracts;
        }
        /// <summary>
        /// Transforms data into model
        /// </summary>
        public static CompanySearchWithInterestsAfterPublishQueryResultSetModel Transform(CompanySearchWithInterestsAfterPublishQueryResultSetModel model, CompanySearchWithInterestsAfterPublishQueryResultSetDataContract dc) {
            // As with the interest overload, a null contract returns the model as given, and a
            // supplied model is filled in place.
            if (dc != null) {
                if (model == null) {
                    model = new CompanySearchWithInterestsAfterPublishQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.CountryCode.Value = dc.CountryCode;
                model.CountryCode.OriginalValue = model.CountryCode.Value;
                model.CountryVersion.Value = dc.CountryVersion;
                model.CountryVersion.OriginalValue = model.CountryVersion.Value;
                model.CountryNorm.Value = dc.CountryNorm;
                model.CountryNorm.OriginalValue = model.CountryNorm.Value;
            }
            return model;
        }
        /// <summary>
        /// Transforms datacontract list into model list
        /// </summary>
        public static NodeBase<CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode> Transform(NodeBase<CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode> list, CustomListDataContract<CompanySearchWithInterestsAfterPublishQueryResultSetDataContract> dcs) {
            // This follows the same merge as the interest list overload: new InternalUIDs are
            // appended as nodes and known ones are refreshed in place.
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                CompanySearchWithInterestsAfterPublishQueryResultSetModel model;
                foreach (var item in dcs.Items) {
                    if (!dictionary.ContainsKey(item.InternalUID)) {
                        model = Transform(null, item);
                        list.AddChildNode(new CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode(model));
                        dictionary.Add(item.InternalUID, model);
                    } else {
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }
            // Returns the same tree instance that was passed in, or the one created above, so
            // callers can chain successive batches into one tree.
            return list;
        }
    }
}
