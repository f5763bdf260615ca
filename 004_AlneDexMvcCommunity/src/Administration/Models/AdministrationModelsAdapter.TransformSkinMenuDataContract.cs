/*
 * Copies skin-menu data contracts into SkinMenuModel instances, and merges lists of those
 * contracts into a NodeBase of SkinMenuModelValueNode. Three single-item overloads handle the
 * read, create and update contract shapes, and each list overload delegates to the matching one
 * for every item. Most scalar fields are written to both Value and OriginalValue, so a freshly
 * loaded field starts with the two equal. The list overloads match entries by InternalUID: known
 * models are refreshed in place and unknown ones are created and appended. Only the read overload
 * fills audit data, and only the update overload copies VersionNumber.
 */
namespace AlneDex.Mvc.Community.Administration.Models {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Validation;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Community.Contracts.Administration;
    
    
    public static partial class AdministrationModelsAdapter {
        /// <summary>
        /// Fills model from a read contract, creating the model when it is null; a null dc returns
        /// model as passed, which may itself be null, without touching it.
        /// </summary>
        public static SkinMenuModel Transform(SkinMenuModel model, SkinMenuDataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new SkinMenuModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value makes the loaded value the baseline that
                // later edits are compared against; the same pairing repeats for each scalar field
                // below.
                model.Id.OriginalValue = model.Id.Value;
                model.TempId.Value = dc.TempId;
                model.TempId.OriginalValue = model.TempId.Value;
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
                // Each translation is written under its own language, so languages absent from dc
                // keep whatever text the model already held; a null collection leaves all
                // translations untouched.
                if ((dc.Name != null)) {
                    foreach (var item in dc.Name) {
                        model.Name.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                if ((dc.URL != null)) {
                    foreach (var item in dc.URL) {
                        model.URL.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                // A null code or a SkinId without a value keeps the model's previous value instead
                // of clearing it, unlike ActivationState and DefaultLanguage, which are always
                // overwritten.
                if ((dc.StandardOptionScreenCode != null)) {
                    model.StandardOptionScreenCode.Value = dc.StandardOptionScreenCode;
                    model.StandardOptionScreenCode.OriginalValue = model.StandardOptionScreenCode.Value;
                }
                if ((dc.SkinId.HasValue)) {
                    model.SkinId.Value = dc.SkinId;
                    model.SkinId.OriginalValue = model.SkinId.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit information is filled only in this read overload; the create and update
                // overloads skip it.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// Merges dcs into list. A null or empty dcs returns list unchanged, possibly null, and
        /// leaves HasMoreChildNodes as it was.
        /// </summary>
        public static NodeBase<SkinMenuModelValueNode> Transform(NodeBase<SkinMenuModelValueNode> list, CustomListDataContract<SkinMenuDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<SkinMenuModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Index of the models already in the list; ToDictionary throws if two existing
                // nodes share an InternalUID.
                Dictionary<Guid, SkinMenuModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (SkinMenuDataContract dc in dcs.Items) {
                    // Example: list holds model A, and dcs holds A then B; A is refreshed in
                    // place, B is created and appended, and the list ends as A, B.
                    if ((!models.ContainsKey(dc.InternalUID))) {
                        // Passing a null model makes the single-item overload create a fresh
                        // model, which is then wrapped in a node.
                        SkinMenuModel m = AdministrationModelsAdapter.Transform((SkinMenuModel)null, dc);
                        list.AddChildNode(new SkinMenuModelValueNode(m));
                        // Registering the new model means a later item with the same InternalUID
                        // in this batch updates it instead of appending a second node.
                        models.Add(dc.InternalUID, m);
                    }
                    else {
                        // The return value is ignored because a non-null model is filled and
                        // returned as the same instance.
                        AdministrationModelsAdapter.Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Same mapping as the read overload but from a create contract, and without filling audit
        /// data.
        /// </summary>
        public static SkinMenuModel Transform(SkinMenuModel model, SkinMenuCreateDataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new SkinMenuModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TempId.Value = dc.TempId;
                model.TempId.OriginalValue = model.TempId.Value;
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
                if ((dc.Name != null)) {
                    foreach (var item in dc.Name) {
                        model.Name.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                if ((dc.URL != null)) {
                    foreach (var item in dc.URL) {
                        model.URL.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                if ((dc.StandardOptionScreenCode != null)) {
                    model.StandardOptionScreenCode.Value = dc.StandardOptionScreenCode;
                    model.StandardOptionScreenCode.OriginalValue = model.StandardOptionScreenCode.Value;
                }
                if ((dc.SkinId.HasValue)) {
                    model.SkinId.Value = dc.SkinId;
                    model.SkinId.OriginalValue = model.SkinId.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the read-contract list overload, with each item mapped through the
        /// create-contract overload.
        /// </summary>
        public static NodeBase<SkinMenuModelValueNode> Transform(NodeBase<SkinMenuModelValueNode> list, CustomListDataContract<SkinMenuCreateDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<SkinMenuModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, SkinMenuModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (SkinMenuCreateDataContract dc in dcs.Items) {
                    if ((!models.ContainsKey(dc.InternalUID))) {
                        SkinMenuModel m = AdministrationModelsAdapter.Transform((SkinMenuModel)null, dc);
                        list.AddChildNode(new SkinMenuModelValueNode(m));
                        models.Add(dc.InternalUID, m);
                    }
                    else {
                        AdministrationModelsAdapter.Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Same mapping as the create overload, plus VersionNumber from the update contract.
        /// </summary>
        public static SkinMenuModel Transform(SkinMenuModel model, SkinMenuUpdateDataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new SkinMenuModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.TempId.Value = dc.TempId;
                model.TempId.OriginalValue = model.TempId.Value;
                model.Position.Value = dc.Position;
                model.Position.OriginalValue = model.Position.Value;
                if ((dc.Name != null)) {
                    foreach (var item in dc.Name) {
                        model.Name.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                if ((dc.URL != null)) {
                    foreach (var item in dc.URL) {
                        model.URL.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                if ((dc.StandardOptionScreenCode != null)) {
                    model.StandardOptionScreenCode.Value = dc.StandardOptionScreenCode;
                    model.StandardOptionScreenCode.OriginalValue = model.StandardOptionScreenCode.Value;
                }
                if ((dc.SkinId.HasValue)) {
                    model.SkinId.Value = dc.SkinId;
                    model.SkinId.OriginalValue = model.SkinId.Value;
                }
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // VersionNumber is set only here; models built from read or create contracts keep
                // their existing VersionNumber.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Same merge as the other list overloads, with each item mapped through the
        /// update-contract overload, so refreshed models also receive the new VersionNumber.
        /// </summary>
        public static NodeBase<SkinMenuModelValueNode> Transform(NodeBase<SkinMenuModelValueNode> list, CustomListDataContract<SkinMenuUpdateDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<SkinMenuModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, SkinMenuModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (SkinMenuUpdateDataContract dc in dcs.Items) {
                    if ((!models.ContainsKey(dc.InternalUID))) {
                        SkinMenuModel m = AdministrationModelsAdapter.Transform((SkinMenuModel)null, dc);
                        list.AddChildNode(new SkinMenuModelValueNode(m));
                        models.Add(dc.InternalUID, m);
                    }
                    else {
                        AdministrationModelsAdapter.Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
