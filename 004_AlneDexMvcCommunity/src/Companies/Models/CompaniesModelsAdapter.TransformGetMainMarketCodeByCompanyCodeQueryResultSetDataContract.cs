/*
 * Converts company query results between service data contracts and tree-node view models, in both
 * directions. Model-to-contract overloads copy only the wrapped fields that hold a value, and the
 * list overloads call them once per child node. Contract-to-model overloads either fill a new
 * model or refresh a given one, setting each wrapper's Value and OriginalValue together. The
 * list-merge overloads index the nodes already in the tree by InternalUID, append nodes for unseen
 * ids and refresh matching models in place. All the methods are overloads of Transform, and C#
 * picks one from the argument types, so passing a null literal needs a typed argument or a cast to
 * choose the right one.
 */
namespace AlneDex.Mvc.Community.Companies.Models {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    #region | Using |
    #endregion

    public static partial class CompaniesModelsAdapter {
        
        /// <summary>
        /// Transforms list of data contracts <seealso cref="CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract>"/> into their
        /// equivalent models <seealso cref="NodeBase<GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode>"/>.
        /// If the models list is null, it initalizes it with new instance and attempts to add the transformed list of data contracts to it.
        /// </summary>
        /// <returns><seealso cref="NodeBase<GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode>"/></returns>
        public static NodeBase<GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract> dcs) {
            // A null or empty contract list returns the list argument untouched. That value can be
            // null, and HasMoreChildNodes is left as it was, because the paging flag is only
            // copied once at least one contract arrives.
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                // A new tree is built only when the caller passed none. Otherwise the contracts
                // are merged into the caller's tree, and that same instance is returned.
                if ((list == null)) {
                    list = new NodeBase<GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode>();
                }
                // The flag is overwritten on every non-empty call, even when merging into an
                // existing tree. After several pages are merged, it reflects only the most recent
                // batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index is built from the nodes already in the tree, keyed by each model's
                // InternalUID. Enumerable.ToDictionary throws ArgumentException if two existing
                // nodes share an InternalUID, so the tree must hold unique ids before a merge.
                Dictionary<System.Guid, GetMainMarketCodeByCompanyCodeQueryResultSetModel> cachedList = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Companies.GetMainMarketCodeByCompanyCodeQueryResultSetDataContract dc in dcs.Items) {
                    // For example, if the tree holds ids A and B and the contracts carry B and C,
                    // then B's model is refreshed in place and C is appended. The tree ends up
                    // ordered A, B, C, because existing nodes are never moved or removed.
                    if (!cachedList.ContainsKey(dc.InternalUID)) {
                        // The null first argument makes the two-argument overload allocate a fresh
                        // model. That model is then wrapped in a new value node.
                        GetMainMarketCodeByCompanyCodeQueryResultSetModel m = Transform(null, dc);
                        list.AddChildNode(new GetMainMarketCodeByCompanyCodeQueryResultSetModelValueNode(m));
                        // The new id is recorded immediately, so a second contract with the same
                        // InternalUID in this batch takes the update branch. It refreshes the
                        // model just added rather than creating a duplicate node, and the last
                        // occurrence wins.
                        cachedList.Add(dc.InternalUID, m);
                    }
                    else {
                        // The return value is discarded because, with a non-null model, the
                        // two-argument overload mutates and returns the very instance that the
                        // existing node already holds.
                        Transform(cachedList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Transforms query result set model <seealso cref="GetCompanyPrimaryContactByCodeQueryResultSetModel"/> into its data contract
        /// <seealso cref="AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract"/>.
        /// </summary>
        /// <returns><seealso cref="AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract"/></returns>
        public static AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract Transform(GetCompanyPrimaryContactByCodeQueryResultSetModel model) {
            // A null model yields a null contract rather than an empty one.
            AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract dcOut = null;
            if (model != null) {
                dcOut = new AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract();
                if ((model != null)) {
                    dcOut.InternalUID = model.InternalUID;
                }
                // A field whose wrapper is null or holds no value is skipped. The contract keeps
                // whatever default its constructor gives that property.
                if (((model.UserId != null) 
                            && model.UserId.HasValue)) {
                    // UserId is unwrapped one level further than UserCode and DisplayName, so the
                    // contract receives the underlying value rather than the wrapper's Value
                    // itself.
                    dcOut.UserId = model.UserId.Value.Value;
                }
                if (((model.UserCode != null) 
                            && model.UserCode.HasValue)) {
                    dcOut.UserCode = model.UserCode.Value;
                }
                if (((model.DisplayName != null) 
                            && model.DisplayName.HasValue)) {
                    dcOut.DisplayName = model.DisplayName.Value;
                }
            }
            return dcOut;
        }
        
        /// <summary>
        /// Transforms models <seealso cref="NodeBase<GetCompanyPrimaryContactByCodeQueryResultSetModelValueNode>"/> into its equivalent data contract
        /// <seealso cref="CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract>"/>.
        /// </summary>
        /// <seealso cref="AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract"/>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyPrimaryContactByCodeQueryResultSetModelValueNode> models) {
            // Null or childless input returns null, not an empty list, so callers must null-check
            // before reading Items.
            CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract> dcOut = null;
            if (((models != null) 
                        && models.HasChildNodes)) {
                dcOut = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract>();
                // Items is assigned a fresh list here before any Add call, so the loop below
                // always has a list to add to.
                dcOut.Items = new CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract>();
                // One contract is added per child node, in node order. The single-model overload
                // returns null for a null Value, so such a node adds a null entry instead of being
                // skipped.
                foreach (GetCompanyPrimaryContactByCodeQueryResultSetModelValueNode m in models.ChildNodes) {
                    dcOut.Items.Add(Transform(m.Value));
                }
            }
            return dcOut;
        }
        /// <summary>
        /// Transforms data contract <seealso cref="AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract"/> into its query result set model
        /// <seealso cref="GetCompanyPrimaryContactByCodeQueryResultSetModel"/>.
        /// </summary>
        /// <returns><seealso cref="GetCompanyPrimaryContactByCodeQueryResultSetModel"/></returns>
        public static GetCompanyPrimaryContactByCodeQueryResultSetModel Transform(GetCompanyPrimaryContactByCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract dc) {
            // A null contract returns the model argument as passed, unchanged and possibly null.
            if (dc != null) {
                // An existing model is reused rather than replaced. This lets the list merge
                // refresh the exact instance held by a tree node.
                if ((model == null)) {
                    model = new GetCompanyPrimaryContactByCodeQueryResultSetModel();
                }
                // On the merge path this id already matches the one that selected the model, so
                // reassigning it does not change the index key.
                model.InternalUID = dc.InternalUID;
                // Each field is assigned without checking the contract first. A null or default
                // value on the contract overwrites whatever the model held.
                model.UserId.Value = dc.UserId;
                // Copying Value into OriginalValue makes the two equal right after loading. Any
                // later difference between them comes from changes made after this call.
                model.UserId.OriginalValue = model.UserId.Value;
                model.UserCode.Value = dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;
                model.DisplayName.Value = dc.DisplayName;
                model.DisplayName.OriginalValue = model.DisplayName.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Transforms list of data contracts <seealso cref="CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract>"/> into their
        /// equivalent models <seealso cref="NodeBase<GetCompanyPrimaryContactByCodeQueryResultSetModelValueNode>"/>.
        /// If the models list is null, it initalizes it with new instance and attempts to add the transformed list of data contracts to it.
        /// </summary>
        /// <returns><seealso cref="NodeBase<GetCompanyPrimaryContactByCodeQueryResultSetModelValueNode>"/></returns>
        public static NodeBase<GetCompanyPrimaryContactByCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyPrimaryContactByCodeQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<GetCompanyPrimaryContactByCodeQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Same id index as the other merge overloads. The keys are the InternalUIDs of the
                // models already in the tree, gathered before any contract is read.
                Dictionary<System.Guid, GetCompanyPrimaryContactByCodeQueryResultSetModel> cachedList = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Companies.GetCompanyPrimaryContactByCodeQueryResultSetDataContract dc in dcs.Items) {
                    if (!cachedList.ContainsKey(dc.InternalUID)) {
                        GetCompanyPrimaryContactByCodeQueryResultSetModel m = Transform(null, dc);
                        list.AddChildNode(new GetCompanyPrimaryContactByCodeQueryResultSetModelValueNode(m));
                        cachedList.Add(dc.InternalUID, m);
                    }
                    else {
                        // Refreshing an existing model resets both Value and OriginalValue of
                        // UserId, UserCode and DisplayName from the contract. Any edit pending on
                        // that model is replaced by the incoming data.
                        Transform(cachedList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Transforms query result set model <seealso cref="CheckIfCompanyIsGroupedQueryResultSetModel"/> into its data contract
        /// <seealso cref="AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract"/>.
        /// </summary>
        /// <returns><seealso cref="AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract"/></returns>
        public static AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract Transform(CheckIfCompanyIsGroupedQueryResultSetModel model) {
            AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract dcOut = null;
            // Same null handling as the other model-to-contract overloads: a null model gives a
            // null contract.
            if (model != null) {
                dcOut = new AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract();
                if ((model != null)) {
                    dcOut.InternalUID = model.InternalUID;
                }
                // IsGroup is copied as the wrapper's Value without a further unwrap. This differs
                // from UserId and WantToDO in the neighbouring overloads.
                if (((model.IsGroup != null) 
                            && model.IsGroup.HasValue)) {
                    dcOut.IsGroup = model.IsGroup.Value;
                }
            }
            return dcOut;
        }
        
        /// <summary>
        /// Transforms models <seealso cref="NodeBase<CheckIfCompanyIsGroupedQueryResultSetModelValueNode>"/> into its equivalent data contract
        /// <seealso cref="CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract>"/>.
        /// </summary>
        /// <seealso cref="AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract"/>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract> Transform(NodeBase<CheckIfCompanyIsGroupedQueryResultSetModelValueNode> models) {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract> dcOut = null;
            // Empty or null trees yield null, the same as the other list-to-contract overloads.
            if (((models != null) 
                        && models.HasChildNodes)) {
                dcOut = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract>();
                dcOut.Items = new CustomList<AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract>();
                foreach (CheckIfCompanyIsGroupedQueryResultSetModelValueNode m in models.ChildNodes) {
                    dcOut.Items.Add(Transform(m.Value));
                }
            }
            return dcOut;
        }
        /// <summary>
        /// Transforms data contract <seealso cref="AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract"/> into its query result set model
        /// <seealso cref="CheckIfCompanyIsGroupedQueryResultSetModel"/>.
        /// </summary>
        /// <returns><seealso cref="CheckIfCompanyIsGroupedQueryResultSetModel"/></returns>
        public static CheckIfCompanyIsGroupedQueryResultSetModel Transform(CheckIfCompanyIsGroupedQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract dc) {
            if (dc != null) {
                if ((model == null)) {
                    model = new CheckIfCompanyIsGroupedQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Unlike the other contract-to-model overloads, a null IsGroup on the contract is
                // ignored. A new model keeps its constructor default, and a reused model keeps its
                // previous Value and OriginalValue. For example, a model loaded with true and then
                // merged with a contract whose IsGroup is null still reports true.
                if (dc.IsGroup.HasValue) {
                    // The nullable itself is stored, so the wrapper's Value has the same nullable
                    // type as the contract property.
                    model.IsGroup.Value = dc.IsGroup;
                    model.IsGroup.OriginalValue = model.IsGroup.Value;
                }
            }
            return model;
        }
        
        /// <summary>
        /// Transforms list of data contracts <seealso cref="CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract>"/> into their
        /// equivalent models <seealso cref="NodeBase<CheckIfCompanyIsGroupedQueryResultSetModelValueNode>"/>.
        /// If the models list is null, it initalizes it with new instance and attempts to add the transformed list of data contracts to it.
        /// </summary>
        /// <returns><seealso cref="NodeBase<CheckIfCompanyIsGroupedQueryResultSetModelValueNode>"/></returns>
        public static NodeBase<CheckIfCompanyIsGroupedQueryResultSetModelValueNode> Transform(NodeBase<CheckIfCompanyIsGroupedQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<CheckIfCompanyIsGroupedQueryResultSetModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Because the update path for this type skips null IsGroup values, a merge can
                // leave a flag from an earlier page on a model whose latest contract carried none.
                Dictionary<System.Guid, CheckIfCompanyIsGroupedQueryResultSetModel> cachedList = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Companies.CheckIfCompanyIsGroupedQueryResultSetDataContract dc in dcs.Items) {
                    if (!cachedList.ContainsKey(dc.InternalUID)) {
                        CheckIfCompanyIsGroupedQueryResultSetModel m = Transform(null, dc);
                        list.AddChildNode(new CheckIfCompanyIsGroupedQueryResultSetModelValueNode(m));
                        cachedList.Add(dc.InternalUID, m);
                    }
                    else {
                        // The update only touches InternalUID and, when the contract has it,
                        // IsGroup. No node is added for an id that is already present.
                        Transform(cachedList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Transforms query result set model <seealso cref="GetCompanyMarketplaceConfigurationCodeQueryResultSetModel"/> into its data contract
        /// <seealso cref="AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract"/>.
        /// </summary>
        /// <returns><seealso cref="AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract"/></returns>
        public static AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract Transform(GetCompanyMarketplaceConfigurationCodeQueryResultSetModel model) {
            AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract dcOut = null;
            if (model != null) {
                dcOut = new AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract();
                if ((model != null)) {
                    dcOut.InternalUID = model.InternalUID;
                }
                // Only the marketplace configuration code is carried besides InternalUID. A
                // wrapper with no value leaves the contract property at its default.
                if (((model.MarketplaceConfigurationCode != null) 
                            && model.MarketplaceConfigurationCode.HasValue)) {
                    dcOut.MarketplaceConfigurationCode = model.MarketplaceConfigurationCode.Value;
                }
            }
            return dcOut;
        }
        
        /// <summary>
        /// Transforms models <seealso cref="NodeBase<GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode>"/> into its equivalent data contract
        /// <seealso cref="CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract>"/>.
        /// </summary>
        /// <seealso cref="AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract"/>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract> Transform(NodeBase<GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode> models) {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract> dcOut = null;
            if (((models != null) 
                        && models.HasChildNodes)) {
                // A new contract list is created only when there is at least one child node to
                // convert.
                dcOut = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract>();
                dcOut.Items = new CustomList<AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract>();
                foreach (GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode m in models.ChildNodes) {
                    dcOut.Items.Add(Transform(m.Value));
                }
            }
            return dcOut;
        }
        /// <summary>
        /// Transforms data contract <seealso cref="AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract"/> into its query result set model
        /// <seealso cref="GetCompanyMarketplaceConfigurationCodeQueryResultSetModel"/>.
        /// </summary>
        /// <returns><seealso cref="GetCompanyMarketplaceConfigurationCodeQueryResultSetModel"/></returns>
        public static GetCompanyMarketplaceConfigurationCodeQueryResultSetModel Transform(GetCompanyMarketplaceConfigurationCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract dc) {
            if (dc != null) {
                if ((model == null)) {
                    model = new GetCompanyMarketplaceConfigurationCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // The code is assigned unconditionally, so a contract with a null code clears the
                // model's value on refresh. This differs from IsGroup, which keeps its old value.
                model.MarketplaceConfigurationCode.Value = dc.MarketplaceConfigurationCode;
                // Value and OriginalValue are set to the same code, so a freshly loaded or
                // refreshed model starts with no difference between them.
                model.MarketplaceConfigurationCode.OriginalValue = model.MarketplaceConfigurationCode.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Transforms list of data contracts <seealso cref="CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract>"/> into their
        /// equivalent models <seealso cref="NodeBase<GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode>"/>.
        /// If the models list is null, it initalizes it with new instance and attempts to add the transformed list of data contracts to it.
        /// </summary>
        /// <returns><seealso cref="NodeBase<GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode>"/></returns>
        public static NodeBase<GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode>();
                }
                // The paging flag is copied before the loop. It is set even if every incoming
                // contract turns out to match an existing node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<System.Guid, GetCompanyMarketplaceConfigurationCodeQueryResultSetModel> cachedList = list.ToDictionary((o) => o.Value.InternalUID, (o) => o.Value);
                foreach (AlneDex.Services.Community.Contracts.Companies.GetCompanyMarketplaceConfigurationCodeQueryResultSetDataContract dc in dcs.Items) {
                    if (!cachedList.ContainsKey(dc.InternalUID)) {
                        // Unseen ids get a freshly allocated model, which is wrapped in a new node
                        // appended after all existing ones.
                        GetCompanyMarketplaceConfigurationCodeQueryResultSetModel m = Transform(null, dc);
                        list.AddChildNode(new GetCompanyMarketplaceConfigurationCodeQueryResultSetModelValueNode(m));
                        cachedList.Add(dc.InternalUID, m);
                    }
                    else {
                        // A repeated id refreshes the existing model's marketplace configuration
                        // code in place.
                        Transform(cachedList[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Transforms query result set model <seealso cref="GetWantToDOsInCompanyTypesQueryResultSetModel"/> into its data contract
        /// <seealso cref="AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract"/>.
        /// </summary>
        /// <returns><seealso cref="AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract"/></returns>
        public static AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract Transform(GetWantToDOsInCompanyTypesQueryResultSetModel model) {
            AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract dcOut = null;
            if (model != null) {
                dcOut = new AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract();
                // The check repeats the one above, so InternalUID is always copied whenever a
                // contract is produced.
                if ((model != null)) {
                    dcOut.InternalUID = model.InternalUID;
                }
                // WantToDO is copied only when its wrapper exists and holds a value. Otherwise the
                // contract property keeps its default.
                if (((model.WantToDO != null) 
                            && model.WantToDO.HasValue)) {
                    // As with UserId, the wrapper's Value is unwrapped once more, so the contract
                    // receives the underlying value.
                    dcOut.WantToDO = model.WantToDO.Value.Value;
                }
            }
            return dcOut;
        }
        
        /// <summary>
        /// Transforms models <seealso cref="NodeBase<GetWantToDOsInCompanyTypesQueryResultSetModelValueNode>"/> into its equivalent data contract
        /// <seealso cref="CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract>"/>.
        /// </summary>
        /// <seealso cref="AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract"/>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract> Transform(NodeBase<GetWantToDOsInCompanyTypesQueryResultSetModelValueNode> models) {
            CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract> dcOut = null;
            // Null or childless input returns null instead of a contract list with no items.
            if (((models != null) 
                        && models.HasChildNodes)) {
                dcOut = new CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract>();
                dcOut.Items = new CustomList<AlneDex.Services.Community.Contracts.Companies.GetWantToDOsInCompanyTypesQueryResultSetDataContract>();
                foreach (GetWantToDOsInCompanyTypesQueryResultSetModelValueNode m in models.ChildNodes) {
                    // Each child's model is converted by the single-model overload, so the
                    // resulting Items list keeps node order. A null model adds a null entry.
                    dcOut.Items.Add(Transform(m.Value));
                }
            }
            return dcOut;
        }
    }
}
