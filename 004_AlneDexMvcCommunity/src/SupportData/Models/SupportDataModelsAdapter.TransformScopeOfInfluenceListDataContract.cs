/*
 * Maps scope-of-influence data contracts from the service layer onto MVC view models and trees of
 * model nodes. Each single-item overload copies contract fields into the model and sets each
 * field's OriginalValue to the same value. The list overloads merge contract items into an
 * existing node tree by InternalUID, updating known entries and appending new ones. Nested Scopes
 * go back through the list overloads, so child trees are merged the same way.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models {
    public static partial class SupportDataModelsAdapter {
        /// <summary>
        /// Fills an existing model, or a new one when model is null, from a full contract. A null
        /// contract returns the model unchanged, which may be null.
        /// </summary>
        public static ScopeOfInfluenceListModel Transform(ScopeOfInfluenceListModel model, ScopeOfInfluenceListDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new ScopeOfInfluenceListModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // A null Scopes leaves the model's current child tree as it is. A non-null Scopes
                // is merged into that tree, not used to replace it.
                if (dc.Scopes != null) {
                    model.Scopes.Value = Transform(model.Scopes.Value, dc.Scopes);
                    model.Scopes.OriginalValue = model.Scopes.Value;
                }
                // Each culture in the contract overwrites only its own text, so cultures the
                // contract leaves out keep their earlier values.
                if (dc.Description != null)
                    foreach (MultiLanguageDataContractValue<String> value in dc.Description) {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // The owner codes are only overwritten when present, so a null in the contract
                // keeps the model's previous codes. Fields without a null check are always
                // overwritten.
                if (dc.OwnerPortalCode != null) {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null) {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                // Audit data is filled here only. The update-contract overload sets VersionNumber
                // instead and does no audit fill.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty contract list returns the given tree unchanged, even when that tree is
        /// null.
        /// </summary>
        public static NodeBase<ScopeOfInfluenceListModelValueNode> Transform(NodeBase<ScopeOfInfluenceListModelValueNode> list, CustomListDataContract<ScopeOfInfluenceListDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<ScopeOfInfluenceListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The index keys existing children by InternalUID. ToDictionary throws if two
                // existing children share an InternalUID.
                var index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items) {
                    // Items added earlier in this loop are in the index too. If the list holds A
                    // and the contract list is A, B, B, then A is updated in place, B is added
                    // once, and the second B updates that new model.
                    if (!index.ContainsKey(item.InternalUID)) {
                        var mapItem = Transform(null, item);

                      list.AddChildNode(new ScopeOfInfluenceListModelValueNode(mapItem));
                        index.Add(item.InternalUID, mapItem);
                    } else {
                        // The model is updated in place through the shared reference, so the
                        // returned value is not needed.
                        Transform(index[item.InternalUID], item);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same mapping as the full-contract overload, with VersionNumber copied as well and no
        /// audit fill.
        /// </summary>
        public static ScopeOfInfluenceListModel Transform(ScopeOfInfluenceListModel model, ScopeOfInfluenceListUpdateDataContract dc) {
            if (dc != null) {
                if (model == null) {
                    model = new ScopeOfInfluenceListModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Scopes != null) {
                    model.Scopes.Value = Transform(model.Scopes.Value, dc.Scopes);
                    model.Scopes.OriginalValue = model.Scopes.Value;
                }
                if (dc.Description != null)
                    foreach (MultiLanguageDataContractValue<String> value in dc.Description) {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if (dc.OwnerPortalCode != null) {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if (dc.OwnerCompanyCode != null) {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        public static NodeBase<ScopeOfInfluenceListModelValueNode> Transform(NodeBase<ScopeOfInfluenceListModelValueNode> list, CustomListDataContract<ScopeOfInfluenceListUpdateDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null) {
                    list = new NodeBase<ScopeOfInfluenceListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The same merge by InternalUID as the full-contract list overload, with the same
                // throw if existing children share an InternalUID.
                var index = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items) {
                    if (!index.ContainsKey(item.InternalUID)) {
                        // Passing null makes the item overload create a new model for each unseen
                        // InternalUID.
                        var mapItem = Transform(null, item);

                      list.AddChildNode(new ScopeOfInfluenceListModelValueNode(mapItem));
                        index.Add(item.InternalUID, mapItem);
                    } else {
                        Transform(index[item.InternalUID], item);
                    }
                }
            }
            // The same node instance is returned when one was passed in, so callers may ignore the
            // return value unless the tree started out null.
            return list;
        }
    }
}
