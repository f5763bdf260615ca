/*
 * Converts operation search data between service data contracts and MVC models in both directions.
 * The query-parameter and result-set contracts are copied into models whose fields are wrappers
 * holding both a current Value and an OriginalValue. Lists of contracts are merged into a NodeBase
 * tree keyed by InternalUID. Result-set and operation-type models, singly or as tree children, are
 * turned back into contracts or CustomListDataContract lists. The single-item overloads are the
 * building blocks that the list overloads call for each element.
 */
namespace AlneDex.Mvc.Community.Operations.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Operations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    ///   Provides functionality for adapting models to data contract and vice-versa.
    /// </summary>
    ///
    public static partial class OperationsModelsAdapter
    {
        /// <summary>
        /// Transforms a search <see cref="SearchPublicOperationsQueryParametersDataContract"/> to a <see cref="SearchPublicOperationsQueryParametersModel"/>
        /// </summary>
        ///
        /// <param name="model">The operations model.</param>
        /// <param name="dc">The search parameters data contract.</param>
        ///
        /// <returns>A search <see cref="SearchPublicOperationsQueryParametersModel"/> instance.</returns>
        ///
        public static SearchPublicOperationsQueryParametersModel Transform(SearchPublicOperationsQueryParametersModel model, SearchPublicOperationsQueryParametersDataContract dc)
        {
            // A null contract leaves the model untouched, so the caller gets back exactly what it
            // passed in, including null when no model was supplied.
            if (dc != null)
            {
                // Creating a model only when one is missing lets the list merge pass an existing
                // model and have it updated in place rather than replaced.
                if (model == null)
                {
                    model = new SearchPublicOperationsQueryParametersModel();
                }

                // InternalUID is copied unconditionally because the list overload uses it as the
                // key that matches incoming contracts to existing tree nodes.
                model.InternalUID = dc.InternalUID;

                // Each field is copied only when the contract carries a value. A null in the
                // contract therefore keeps whatever the model already held instead of clearing it.
                if (dc.Address != null)
                {
                    model.Address.Value = dc.Address;
                    // OriginalValue is set to the same value just assigned, so right after loading
                    // the two match and the loaded value acts as the baseline.
                    model.Address.OriginalValue = model.Address.Value;
                }

                if (dc.ZipCode != null)
                {
                    model.ZipCode.Value = dc.ZipCode;
                    model.ZipCode.OriginalValue = model.ZipCode.Value;
                }

                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }

                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }

                // StartIdx is tested against null, while EndIdx and OrderParam below are tested
                // with HasValue. Either way, a missing value leaves the model's existing one in
                // place.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                // EndIdx is nullable, so HasValue decides whether the contract supplied it. When
                // it did, the nullable itself is stored in the wrapper.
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

            // The returned model is either the caller's instance or the newly created one, and is
            // null only when both inputs were null.
            return model;
        }

        /// <summary>
        /// Transforms a generic list of <see cref="SearchPublicOperationsQueryParametersDataContract"/> to a tree model <see cref=" SearchPublicOperationsQueryParametersModelValueNode "/>.
        /// </summary>
        ///
        /// <param name="list">The list.</param>
        /// <param name="dcs">The search parameters data contracts.</param>
        ///
        /// <returns>A tree model containing the operations nodes.</returns>
        ///
        public static NodeBase<SearchPublicOperationsQueryParametersModelValueNode> Transform(NodeBase<SearchPublicOperationsQueryParametersModelValueNode> list, CustomListDataContract<SearchPublicOperationsQueryParametersDataContract> dcs)
        {
            // When the contract list is null or empty, nothing is created or changed. The original
            // list, possibly null, is returned, and HasMoreChildNodes keeps its previous value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SearchPublicOperationsQueryParametersModelValueNode>();
                }

                // HasMoreChildNodes is overwritten on every merge, so it reflects the paging flag
                // of the most recent batch of contracts.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by their model's InternalUID. ToDictionary throws
                // if two existing children already share a key. For example, a tree holding A and
                // B merged with contracts B and C updates B in place, appends C, and keeps A,
                // giving A, B, C.
                Dictionary<Guid, SearchPublicOperationsQueryParametersModel> values = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SearchPublicOperationsQueryParametersModel model;

                foreach (SearchPublicOperationsQueryParametersDataContract dc in dcs.Items)
                {
                    if (!values.ContainsKey(dc.InternalUID))
                    {
                        // A null model is passed so that a fresh model is built for a contract
                        // whose InternalUID has no node yet.
                        model = OperationsModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new SearchPublicOperationsQueryParametersModelValueNode(model));
                        // The new model is registered so that a later contract with the same
                        // InternalUID in this batch updates it instead of adding a second node.
                        values.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The returned value is ignored because the existing model is modified in
                        // place and is already attached to its node.
                        Transform(values[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms a <see cref="SearchPublicOperationsQueryResultSetModel"/> to a search <see cref="SearchPublicOperationsQueryResultSetDataContract"/>
        /// </summary>
        ///
        /// <param name="model">The Search <see cref="SearchPublicOperationsQueryResultSetModel"/></param>
        ///
        /// <returns>A Search <see cref="SearchPublicOperationsQueryResultSetDataContract"/> akin to the model</returns>
        ///
        public static SearchPublicOperationsQueryResultSetDataContract Transform(
            SearchPublicOperationsQueryResultSetModel model)
        {
            // The result stays null when the model is null, so callers must handle a null
            // contract.
            SearchPublicOperationsQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new SearchPublicOperationsQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // The wrapper is checked both for existence and for HasValue before its inner
                // value is read. Its Value is itself nullable, so the second .Value unwraps it.
                if (model.PublicOperationId != null && model.PublicOperationId.HasValue)
                {
                    dc.PublicOperationId = model.PublicOperationId.Value.Value;
                }

                // Each remaining field follows the same rule: an absent wrapper or one without a
                // value leaves the contract property at its default.
                if (model.PublicOperationCode != null && model.PublicOperationCode.HasValue)
                {
                    dc.PublicOperationCode = model.PublicOperationCode.Value;
                }

                if (model.PublicOperationName != null && model.PublicOperationName.HasValue)
                {
                    dc.PublicOperationName = model.PublicOperationName.Value;
                }

                if (model.OwnerName != null && model.OwnerName.HasValue)
                {
                    dc.OwnerName = model.OwnerName.Value;
                }

                if (model.StreetAddress != null && model.StreetAddress.HasValue)
                {
                    dc.StreetAddress = model.StreetAddress.Value;
                }

                if (model.ZipCode != null && model.ZipCode.HasValue)
                {
                    dc.ZipCode = model.ZipCode.Value;
                }

                if (model.LocationUniqueIdentifier != null && model.LocationUniqueIdentifier.HasValue)
                {
                    dc.LocationUniqueIdentifier = model.LocationUniqueIdentifier.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms a model of <see cref="SearchPublicOperationsQueryResultSetModel"/> to a list of Search <see cref="SearchPublicOperationsQueryResultSetDataContract"/>.
        /// </summary>
        ///
        /// <param name="models">The list of models (<see cref="SearchPublicOperationsQueryResultSetModelValueNode(SearchPublicOperationsQueryResultSetModel)"/>).</param>
        ///
        /// <returns>A <see cref="CustomListDataContract{SearchPublicOperationsQueryResultSetDataContract}">Custom list</see> with Search <see cref="SearchPublicOperationsQueryResultSetDataContract"/>.</returns>
        ///
        public static CustomListDataContract<SearchPublicOperationsQueryResultSetDataContract>
            Transform(NodeBase<SearchPublicOperationsQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<SearchPublicOperationsQueryResultSetDataContract> contracts = null;

            // A null tree or one with no children yields null, not an empty list, so callers must
            // test for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<SearchPublicOperationsQueryResultSetDataContract>();
                // Items is given a new CustomList before any element is added to it.
                contracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SearchPublicOperationsQueryResultSetDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Contracts are added in ChildNodes order. A child whose Value is null adds a
                    // null entry, because the single-item Transform returns null for a null model.
                    contracts.Items.Add(Transform(node.Value));
                }
            }

            return contracts;
        }

        /// <summary>
        /// Transforms a search <see cref="SearchPublicOperationsQueryResultSetDataContract"/> to a <see cref="SearchPublicOperationsQueryResultSetModel"/>
        /// </summary>
        ///
        /// <param name="model">The operations model.</param>
        /// <param name="dc">The search result data contract.</param>
        ///
        /// <returns>A search <see cref="SearchPublicOperationsQueryResultSetModel"/> instance.</returns>
        ///
        public static SearchPublicOperationsQueryResultSetModel Transform(SearchPublicOperationsQueryResultSetModel model, SearchPublicOperationsQueryResultSetDataContract dc)
        {
            // As with the query parameters, a null contract returns the model unchanged, possibly
            // null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SearchPublicOperationsQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;

                // Unlike the query-parameter overload, every field here is assigned
                // unconditionally. A null or default value in the contract overwrites what the
                // model held, so a merged row always mirrors its latest contract.
                model.PublicOperationId.Value = dc.PublicOperationId;
                // Value and OriginalValue end up equal after each assignment, so the freshly
                // loaded row starts from a matching baseline.
                model.PublicOperationId.OriginalValue = model.PublicOperationId.Value;
                model.PublicOperationCode.Value = dc.PublicOperationCode;
                model.PublicOperationCode.OriginalValue = model.PublicOperationCode.Value;

                model.PublicOperationName.Value = dc.PublicOperationName;
                model.PublicOperationName.OriginalValue = model.PublicOperationName.Value;

                model.OwnerName.Value = dc.OwnerName;
                model.OwnerName.OriginalValue = model.OwnerName.Value;

                model.StreetAddress.Value = dc.StreetAddress;
                model.StreetAddress.OriginalValue = model.StreetAddress.Value;
                model.ZipCode.Value = dc.ZipCode;
                model.ZipCode.OriginalValue = model.ZipCode.Value;
                model.LocationUniqueIdentifier.Value = dc.LocationUniqueIdentifier;
                model.LocationUniqueIdentifier.OriginalValue = model.LocationUniqueIdentifier.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms a generic list of <see cref="SearchPublicOperationsQueryResultSetDataContract"/> to a tree model <see cref=" SearchPublicOperationsQueryResultSetModelValueNode "/>.
        /// </summary>
        ///
        /// <param name="list">The list.</param>
        /// <param name="dcs">The search result data contracts.</param>
        ///
        /// <returns>A tree model containing the operations nodes.</returns>
        ///
        public static NodeBase<SearchPublicOperationsQueryResultSetModelValueNode> Transform(NodeBase<SearchPublicOperationsQueryResultSetModelValueNode> list, CustomListDataContract<SearchPublicOperationsQueryResultSetDataContract> dcs)
        {
            // An empty or null batch leaves the result tree and its paging flag exactly as passed
            // in.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SearchPublicOperationsQueryResultSetModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The merge matches on InternalUID exactly as the query-parameter list does.
                // Duplicate keys among the existing children make ToDictionary throw.
                Dictionary<Guid, SearchPublicOperationsQueryResultSetModel> values = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SearchPublicOperationsQueryResultSetModel model;

                foreach (SearchPublicOperationsQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!values.ContainsKey(dc.InternalUID))
                    {
                        model = OperationsModelsAdapter.Transform(null, dc);
                        list.AddChildNode(new SearchPublicOperationsQueryResultSetModelValueNode(model));
                        // Registering the model immediately means repeated InternalUIDs within one
                        // batch collapse into a single node, and the last contract's values win.
                        values.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is refreshed in place, and because this overload
                        // overwrites every field, the row takes all of its values from the newer
                        // contract.
                        Transform(values[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms a search <see cref="OperationTypeSearchQueryResultSetModel"/> to a <see cref="OperationTypeSearchQueryResultSetDataContract"/> 
        /// </summary>
        ///
        /// <param name="model">The operation type search model.</param>
        ///
        /// <returns>A search <see cref="OperationTypeSearchQueryResultSetDataContract"/> instance.</returns>
        ///
        public static OperationTypeSearchQueryResultSetDataContract Transform(
                OperationTypeSearchQueryResultSetModel model)
        {
            // A null model produces a null contract.
            OperationTypeSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new OperationTypeSearchQueryResultSetDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // Id is copied only when its wrapper exists and reports a value. The double .Value
                // then unwraps the nullable held by the wrapper.
                if (model.Id != null &&
                    model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // Reference and Name are copied directly from their wrappers once they report a
                // value, otherwise they stay at their defaults.
                if (model.Reference != null &&
                    model.Reference.HasValue)
                {
                    dc.Reference = model.Reference.Value;
                }

                if (model.Name != null &&
                    model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }

                // State follows the same unwrapping as Id, reading the nullable inside the wrapper
                // only after HasValue is confirmed.
                if (model.State != null &&
                    model.State.HasValue)
                {
                    dc.State = model.State.Value.Value;
                }
            }

            return dc;
        }

        /// <summary>
        /// Transforms a model of <see cref="OperationTypeSearchQueryResultSetModel"/> to a list of Search <see cref="OperationTypeSearchQueryResultSetDataContract"/>.
        /// </summary>
        ///
        /// <param name="models">The list of models (<see cref="OperationTypeSearchQueryResultSetModelValueNode(OperationTypeSearchQueryResultSetModel)"/>).</param>
        ///
        /// <returns>A <see cref="CustomListDataContract{OperationTypeSearchQueryResultSetDataContract}">Custom list</see> with Search <see cref="OperationTypeSearchQueryResultSetDataContract"/>.</returns>
        ///
        public static CustomListDataContract<OperationTypeSearchQueryResultSetDataContract> 
            Transform(NodeBase<OperationTypeSearchQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<OperationTypeSearchQueryResultSetDataContract> contracts = null;

            // As in the result-set list overload, a missing or childless tree gives null rather
            // than an empty list.
            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<OperationTypeSearchQueryResultSetDataContract>();
                contracts.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OperationTypeSearchQueryResultSetDataContract>();
                foreach (OperationTypeSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each child is converted through the single-item overload above, preserving
                    // ChildNodes order.
                    contracts.Items.Add(Transform(node.Value));
                }
            }

            return contracts;
        }
    }
}
