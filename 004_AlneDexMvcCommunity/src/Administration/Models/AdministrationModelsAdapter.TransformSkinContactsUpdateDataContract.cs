/*
 * Maps between the administration MVC models and their service data contracts for skin contacts
 * and two market query-parameter types. Single-item Transform overloads build or update one
 * object. Overloads over NodeBase trees walk the child value nodes. The merging list overloads
 * match incoming contracts to existing models by InternalUID, so repeated calls update models in
 * place rather than duplicating them. Contract-to-model overloads fill in a model's values and
 * also set each copied property's OriginalValue to the same value.
 */
namespace AlneDex.Mvc.Community.Administration.Models {
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administration;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    /// <summary>
    /// Model adapter class, providing transformation methods between models and their respective
    /// data contracts.
    /// </summary>
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Merges update contracts into a model tree keyed by InternalUID. A null list with an
        /// empty or null contract list gives null. An empty contract list returns the existing list
        /// untouched. Each new InternalUID adds a node, and each known one is updated in place. For
        /// example, a list holding A with contracts A, B, B updates A, adds one B node, and applies
        /// the second B to that same model.
        /// </summary>
        public static NodeBase<SkinContactsModelValueNode> Transform(NodeBase<SkinContactsModelValueNode> list, CustomListDataContract<SkinContactsUpdateDataContract> dcs)
        {
            bool hasExisting = list != null, hasNew = dcs != null && dcs.Count > 0;
            if (!(hasExisting || hasNew)) {
                return null;
            }
            if (!hasNew) {
                return list;
            }
            
            if (!hasExisting) {
                list = new NodeBase<SkinContactsModelValueNode>();
            }
            // The paging flag is copied only when there are contracts to merge, so the empty-input
            // early returns leave the existing HasMoreChildNodes value as it was.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            Dictionary<Guid, SkinContactsModel> existing = new Dictionary<Guid, SkinContactsModel>();
            if (hasExisting)
            {
                // ToDictionary throws if two existing nodes share an InternalUID, so the existing
                // tree must hold unique identifiers.
                existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            }
            SkinContactsModel model;
            foreach (SkinContactsUpdateDataContract dc in dcs.Items) {
                if (!existing.ContainsKey(dc.InternalUID)) {
                    model = Transform((SkinContactsModel)null, dc);
                    list.AddChildNode(new SkinContactsModelValueNode(model));
                    // Registering the new model here makes a later contract with the same
                    // InternalUID in this batch update this model instead of adding a second node.
                    existing.Add(dc.InternalUID, model);
                } else {
                    Transform(existing[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Builds a model when none is given, or updates the given one, from a create contract. A
        /// null contract returns the model unchanged, and two nulls give null.
        /// </summary>
        public static SkinContactsModel Transform(SkinContactsModel model, SkinContactsCreateDataContract dc)
        {
            bool hasExisting = model != null, hasNew = dc != null;
            if (!(hasExisting || hasNew)) {
                return null;
            }
            if (!hasNew) {
                return model;
            }
            
            if(!hasExisting)
            {
                model = new SkinContactsModel();
            }
            #region Simple & semi-complex type properties
            // InternalUID, Id, ActivationState and DefaultLanguage are always overwritten.
            // PhoneNumber, the localized texts and Skin are changed only when the contract
            // supplies them.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            // Each copied property gets OriginalValue set to the value just written, so both hold
            // the contract's value after the transform.
            model.Id.OriginalValue = model.Id.Value;
            // A null phone number in the contract keeps whatever the model already holds, rather
            // than clearing it.
            if (dc.PhoneNumber != null)
            {
                model.PhoneNumber.Value = dc.PhoneNumber;
                model.PhoneNumber.OriginalValue = model.PhoneNumber.Value;
            }
            if (dc.Email != null && dc.Email != null)
            {
                // Localized values arrive as language/value pairs, and each pair is set for its
                // own culture. Cultures not listed in the contract are not touched by this loop.
                foreach (var item in dc.Email)
                {
                    model.Email.SetValueFromCulture(item.Language, item.Value);
                }
            }
            if (dc.ScheduleInfo != null && dc.ScheduleInfo != null)
            {
                foreach (var item in dc.ScheduleInfo)
                {
                    model.ScheduleInfo.SetValueFromCulture(item.Language, item.Value);
                }
            }
            if (dc.Skin != null) {
                // The nested skin is passed through its own Transform overload with the current
                // skin as the target, so an existing skin object is updated rather than replaced.
                model.Skin.Value = Transform(model.Skin.Value, dc.Skin);
                model.Skin.OriginalValue = model.Skin.Value;
            }
            model.ActivationState.Value = dc.ActivationState;
            model.ActivationState.OriginalValue = model.ActivationState.Value;
            model.DefaultLanguage.Value = dc.DefaultLanguage;
            model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            #endregion
            #region Simple complex type properties
            #endregion
            #region Complex child type properties
            #endregion
            #region One-to-many list properties
            #endregion
            #region Many-to-many child properties
            #endregion

            return model;
        }
        /// <summary>
        /// Merges create contracts into the tree with the same rules as the update-contract
        /// overload: null for two empty inputs, the existing list for no contracts, and in-place
        /// updates for InternalUIDs already present.
        /// </summary>
        public static NodeBase<SkinContactsModelValueNode> Transform(NodeBase<SkinContactsModelValueNode> list, CustomListDataContract<SkinContactsCreateDataContract> dcs)
        {
            bool hasExisting = list != null, hasNew = dcs != null && dcs.Count > 0;
            if (!(hasExisting || hasNew)) {
                return null;
            }
            if (!hasNew) {
                return list;
            }
            
            if (!hasExisting) {
                list = new NodeBase<SkinContactsModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            Dictionary<Guid, SkinContactsModel> existing = new Dictionary<Guid, SkinContactsModel>();
            if (hasExisting)
            {
                existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            }
            SkinContactsModel model;
            foreach (SkinContactsCreateDataContract dc in dcs.Items) {
                if (!existing.ContainsKey(dc.InternalUID)) {
                    // Passing a typed null selects the create-contract overload and makes it
                    // allocate a fresh model.
                    model = Transform((SkinContactsModel)null, dc);
                    list.AddChildNode(new SkinContactsModelValueNode(model));
                    existing.Add(dc.InternalUID, model);
                } else {
                    Transform(existing[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Converts a query-parameter model to its contract, or returns null for a null model. Only
        /// InternalUID and Codes are carried across.
        /// </summary>
        public static GetMarketByCodeInMarketplaceQueryParametersDataContract Transform(GetMarketByCodeInMarketplaceQueryParametersModel model)
        {
            bool hasModel = model != null;
            if (!hasModel) {
                return null;
            }
            GetMarketByCodeInMarketplaceQueryParametersDataContract dc = new GetMarketByCodeInMarketplaceQueryParametersDataContract();
            if (model != null) {
                dc.InternalUID = model.InternalUID;
            }
            #region Simple & semi-complex type properties
            // Codes is copied only when the property exists and reports a value. Otherwise the
            // contract's Codes stays at its default.
            if (model.Codes != null && model.Codes.HasValue)
            {
                // The model's string node tree is flattened into a value list, and that list is
                // wrapped in the contract's list record type.
                dc.Codes = new StringListDataRecord(model.Codes.ToValueList());
            }
            #endregion
            #region Simple complex type properties
            #endregion
            #region Complex child type properties
            #endregion
            #region One-to-many list properties
            #endregion
            #region Many-to-many child properties
            #endregion
            return dc;
        }
        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no child nodes. Otherwise
        /// it yields one contract per child in child order. A child whose Value is null adds a null
        /// entry, because the single-item overload returns null for it.
        /// </summary>
        public static CustomListDataContract<GetMarketByCodeInMarketplaceQueryParametersDataContract> Transform(NodeBase<GetMarketByCodeInMarketplaceQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetMarketByCodeInMarketplaceQueryParametersDataContract> dcl = null;
            if (models != null && models.HasChildNodes) {
                dcl = new CustomListDataContract<GetMarketByCodeInMarketplaceQueryParametersDataContract>();
                dcl.Items = new CustomList<GetMarketByCodeInMarketplaceQueryParametersDataContract>();
                foreach (GetMarketByCodeInMarketplaceQueryParametersModelValueNode item in models.ChildNodes)
                {
                    dcl.Items.Add(Transform(item.Value));
                }
            }
            return dcl;
        }
        /// <summary>
        /// Builds or updates a query-parameter model from its contract, with the same null handling
        /// as the other contract-to-model overloads.
        /// </summary>
        public static GetMarketByCodeInMarketplaceQueryParametersModel Transform(GetMarketByCodeInMarketplaceQueryParametersModel model, GetMarketByCodeInMarketplaceQueryParametersDataContract dc)
        {
            bool hasExisting = model != null, hasNew = dc != null;
            if (!(hasExisting || hasNew)) {
                return null;
            }
            if (!hasNew) {
                return model;
            }
            
            if(!hasExisting)
            {
                model = new GetMarketByCodeInMarketplaceQueryParametersModel();
            }
            #region Simple & semi-complex type properties
            model.InternalUID = dc.InternalUID;
            // A null or empty Codes list in the contract leaves the model's existing codes in
            // place. A non-empty one replaces them with a freshly built node tree, one
            // StringValueNode per code in contract order.
            if (dc.Codes != null && dc.Codes.Count > 0)
            {
                model.Codes.Value = new NodeBase<StringValueNode>();
                // OriginalValue is assigned the new tree before any child nodes are added to it.
                model.Codes.OriginalValue = model.Codes.Value;
                foreach (var item in dc.Codes)
                {
                    model.Codes.Value.AddChildNode(new StringValueNode(item));
                }
            }
            #endregion
            #region Simple complex type properties
            #endregion
            #region Complex child type properties
            #endregion
            #region One-to-many list properties
            #endregion
            #region Many-to-many child properties
            #endregion

            return model;
        }
        /// <summary>
        /// Merges query-parameter contracts into the model tree by InternalUID. New identifiers are
        /// added as nodes and known ones are updated in place. HasMoreChildNodes is set from the
        /// contract list's HasMoreEntities.
        /// </summary>
        public static NodeBase<GetMarketByCodeInMarketplaceQueryParametersModelValueNode> Transform(NodeBase<GetMarketByCodeInMarketplaceQueryParametersModelValueNode> list, CustomListDataContract<GetMarketByCodeInMarketplaceQueryParametersDataContract> dcs)
        {
            bool hasExisting = list != null, hasNew = dcs != null && dcs.Count > 0;
            if (!(hasExisting || hasNew)) {
                return null;
            }
            if (!hasNew) {
                return list;
            }
            
            if (!hasExisting) {
                list = new NodeBase<GetMarketByCodeInMarketplaceQueryParametersModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            Dictionary<Guid, GetMarketByCodeInMarketplaceQueryParametersModel> existing = new Dictionary<Guid, GetMarketByCodeInMarketplaceQueryParametersModel>();
            if (hasExisting)
            {
                existing = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            }
            GetMarketByCodeInMarketplaceQueryParametersModel model;
            foreach (GetMarketByCodeInMarketplaceQueryParametersDataContract dc in dcs.Items) {
                if (!existing.ContainsKey(dc.InternalUID)) {
                    model = Transform((GetMarketByCodeInMarketplaceQueryParametersModel)null, dc);
                    list.AddChildNode(new GetMarketByCodeInMarketplaceQueryParametersModelValueNode(model));
                    existing.Add(dc.InternalUID, model);
                } else {
                    Transform(existing[dc.InternalUID], dc);
                }
            }
            return list;
        }
        /// <summary>
        /// Converts a search-parameter model into its contract. Each property is copied only when
        /// the model property exists and has a value, so unset parameters keep the contract's
        /// defaults.
        /// </summary>
        public static MarketSearchByCodeOrNameQueryParametersDataContract Transform(MarketSearchByCodeOrNameQueryParametersModel model)
        {
            bool hasModel = model != null;
            if (!hasModel) {
                return null;
            }
            MarketSearchByCodeOrNameQueryParametersDataContract dc = new MarketSearchByCodeOrNameQueryParametersDataContract();
            if (model != null) {
                dc.InternalUID = model.InternalUID;
            }
            #region Simple & semi-complex type properties
            if (model.Code != null && model.Code.HasValue)
            {
                dc.Code = model.Code.Value;
            }
            if (model.Name != null && model.Name.HasValue)
            {
                dc.Name = model.Name.Value;
            }
            if (model.StartIdx != null && model.StartIdx.HasValue)
            {
                dc.StartIdx = model.StartIdx.Value;
            }
            if (model.EndIdx != null && model.EndIdx.HasValue)
            {
                dc.EndIdx = model.EndIdx.Value;
            }
            if (model.OrderParam != null && model.OrderParam.HasValue)
            {
                // The model's OrderParam value is itself a wrapper, and its inner Value is what
                // goes into the contract.
                dc.OrderParam = model.OrderParam.Value.Value;
            }
            #endregion
            #region Simple complex type properties
            #endregion
            #region Complex child type properties
            #endregion
            #region One-to-many list properties
            #endregion
            #region Many-to-many child properties
            #endregion
            return dc;
        }
        /// <summary>
        /// Returns null when the tree is null or has no children. Otherwise it converts each
        /// child's model, in order, into an entry of a new contract list.
        /// </summary>
        public static CustomListDataContract<MarketSearchByCodeOrNameQueryParametersDataContract> Transform(NodeBase<MarketSearchByCodeOrNameQueryParametersModelValueNode> models)
        {
            CustomListDataContract<MarketSearchByCodeOrNameQueryParametersDataContract> dcl = null;
            if (models != null && models.HasChildNodes) {
                dcl = new CustomListDataContract<MarketSearchByCodeOrNameQueryParametersDataContract>();
                dcl.Items = new CustomList<MarketSearchByCodeOrNameQueryParametersDataContract>();
                foreach (MarketSearchByCodeOrNameQueryParametersModelValueNode item in models.ChildNodes)
                {
                    dcl.Items.Add(Transform(item.Value));
                }
            }
            return dcl;
        }
        /// <summary>
        /// Fills a search-parameter model from its contract. A null contract returns the model
        /// unchanged, and two nulls give null.
        /// </summary>
        public static MarketSearchByCodeOrNameQueryParametersModel Transform(MarketSearchByCodeOrNameQueryParametersModel model, MarketSearchByCodeOrNameQueryParametersDataContract dc)
        {
            bool hasExisting = model != null, hasNew = dc != null;
            if (!(hasExisting || hasNew)) {
                return null;
            }
            if (!hasNew) {
                return model;
            }
            
            if(!hasExisting)
            {
                model = new MarketSearchByCodeOrNameQueryParametersModel();
            }
            #region Simple & semi-complex type properties
            model.InternalUID = dc.InternalUID;
            // Code and Name are copied only when non-null, so a null in the contract keeps the
            // model's previous text.
            if (dc.Code != null)
            {
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }
            if (dc.Name != null)
            {
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            // StartIdx, EndIdx and OrderParam are nullable in the contract. Only null skips the
            // copy, so a StartIdx of 0 is written to the model, while a null StartIdx keeps the
            // model's earlier value.
            long? StartIdx = dc.StartIdx;
            if (StartIdx != null)
            {
                model.StartIdx.Value = dc.StartIdx;
                model.StartIdx.OriginalValue = model.StartIdx.Value;
            }
            if (dc.EndIdx != null)
            {
                model.EndIdx.Value = dc.EndIdx;
                model.EndIdx.OriginalValue = model.EndIdx.Value;
            }
            // OrderParam follows the same rule: a null ordering in the contract leaves the model's
            // current ordering and its OriginalValue unchanged.
            if (dc.OrderParam != null)
            {
                model.OrderParam.Value = dc.OrderParam;
                model.OrderParam.OriginalValue = model.OrderParam.Value;
            }
            #endregion
            #region Simple complex type properties
            #endregion
            #region Complex child type properties
            #endregion
            #region One-to-many list properties
            #endregion
            #region Many-to-many child properties
            #endregion

            return model;
        }
	}
}
