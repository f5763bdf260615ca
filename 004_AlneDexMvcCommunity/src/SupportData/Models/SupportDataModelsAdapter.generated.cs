/*
 * Maps community support-data service contracts onto CompanyBranchListModel view models and onto
 * tree nodes of those models. Each single-item Transform copies the contract's fields into an
 * existing or new model, sets each field's OriginalValue to its Value, merges Description culture
 * by culture, and passes the nested Branches collection back through Transform. Each list
 * Transform matches incoming contracts to existing nodes by InternalUID. It updates a model that
 * is already in the tree in place and appends a node for each new one.
 */
namespace AlneDex.Mvc.Community.SupportData.Models {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.CommonBusiness.Mvc.GridClient;
    using AlneDex.CommonBusiness.Mvc.UCIDataHandlers;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.Common.UCIHandlers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Mvc.Models;
    
    
    public static partial class SupportDataModelsAdapter {
        
        /// <summary>
        /// Returns the model unchanged when dc is null, which means null if model was also null.
        /// Otherwise the same instance is filled, or a new one if none was passed.
        /// </summary>
        public static CompanyBranchListModel Transform(CompanyBranchListModel model, CompanyBranchListDataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new CompanyBranchListModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue equal to Value right after copying means a freshly loaded
                // field has no difference between its current and original value.
                model.Id.OriginalValue = model.Id.Value;
                // A null Branches collection leaves whatever Branches the model already held; the
                // owner codes below follow the same rule.
                if ((dc.Branches != null)) {
                    model.Branches.Value = Transform(model.Branches.Value, dc.Branches);
                    model.Branches.OriginalValue = model.Branches.Value;
                }
                if ((dc.Description != null)) {
                    // Only cultures present in the contract are written, so cultures already on
                    // the model but absent here keep their previous text.
                    foreach (MultiLanguageDataContractValue<string> cultureValue in dc.Description) {
                        model.Description.SetValueFromCulture(cultureValue.Language, cultureValue.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if ((dc.OwnerPortalCode != null)) {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if ((dc.OwnerCompanyCode != null)) {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is filled only by this overload; the update-contract overload copies
                // VersionNumber instead.
                model.FillModelAudit(dc);
            }
            return model;
        }
        
        /// <summary>
        /// A null or empty contract list returns list as passed, possibly null, without touching
        /// HasMoreChildNodes. Nodes already in list but missing from dcs are kept, so this merges
        /// rather than replaces.
        /// </summary>
        public static NodeBase<CompanyBranchListModelValueNode> Transform(NodeBase<CompanyBranchListModelValueNode> list, CustomListDataContract<CompanyBranchListDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<CompanyBranchListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID, so the tree must
                // hold at most one node per InternalUID.
                Dictionary<Guid, CompanyBranchListModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyBranchListDataContract dc in dcs.Items) {
                    if ((existingModels.ContainsKey(dc.InternalUID) == false)) {
                        CompanyBranchListModel temp = Transform((CompanyBranchListModel)null, dc);
                        list.AddChildNode(new CompanyBranchListModelValueNode(temp));
                        // Registering the new model means a later duplicate InternalUID within dcs
                        // updates this model instead of adding a second node. For example, items
                        // A, B, A yield two nodes, and A holds the values of the last A.
                        existingModels.Add(dc.InternalUID, temp);
                    }
                    else {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Mirrors the list-contract overload field for field, except that it also copies
        /// VersionNumber and does not fill audit data. A null dc again returns model untouched.
        /// </summary>
        public static CompanyBranchListModel Transform(CompanyBranchListModel model, CompanyBranchListUpdateDataContract dc) {
            if ((dc != null)) {
                if ((model == null)) {
                    model = new CompanyBranchListModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if ((dc.Branches != null)) {
                    // Nested branches go through the same Transform path, so branch models already
                    // present under this model are updated in place rather than rebuilt.
                    model.Branches.Value = Transform(model.Branches.Value, dc.Branches);
                    model.Branches.OriginalValue = model.Branches.Value;
                }
                if ((dc.Description != null)) {
                    foreach (MultiLanguageDataContractValue<string> cultureValue in dc.Description) {
                        model.Description.SetValueFromCulture(cultureValue.Language, cultureValue.Value);
                    }
                }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                if ((dc.OwnerPortalCode != null)) {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                if ((dc.OwnerCompanyCode != null)) {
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
        
        /// <summary>
        /// Same merge as the list-contract overload, keyed on InternalUID. Existing nodes are
        /// updated through the update-contract Transform and unseen ones are appended in dcs order.
        /// Null or empty input returns list untouched.
        /// </summary>
        public static NodeBase<CompanyBranchListModelValueNode> Transform(NodeBase<CompanyBranchListModelValueNode> list, CustomListDataContract<CompanyBranchListUpdateDataContract> dcs) {
            if (((dcs != null) 
                        && (dcs.Count > 0))) {
                if ((list == null)) {
                    list = new NodeBase<CompanyBranchListModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CompanyBranchListModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanyBranchListUpdateDataContract dc in dcs.Items) {
                    if ((existingModels.ContainsKey(dc.InternalUID) == false)) {
                        CompanyBranchListModel temp = Transform((CompanyBranchListModel)null, dc);
                        list.AddChildNode(new CompanyBranchListModelValueNode(temp));
                        // Keeps later entries with the same InternalUID from creating duplicate
                        // nodes.
                        existingModels.Add(dc.InternalUID, temp);
                    }
                    else {
                        Transform(existingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
