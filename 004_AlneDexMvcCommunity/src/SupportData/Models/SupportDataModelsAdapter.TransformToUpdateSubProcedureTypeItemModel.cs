/*
 * Converts sub-procedure type items between the MVC tree model and the service data contracts, in
 * both directions. TransformToUpdate builds an update contract from a model and copies only the
 * properties whose value nodes report a value; its list overload does this for each child node.
 * The Transform overloads copy a read or create contract into a new or supplied model and set each
 * node's OriginalValue equal to its Value. Their list overloads merge contracts into a node tree
 * keyed by InternalUID: existing models are updated in place and unknown ones are appended. The
 * nested AllowedTypeOfContracts collection is passed to TransformToCUDList or to a Transform
 * overload for that collection type.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using AlneDex.Services.Community.Contracts.Generated;
    using AlneDex.Services.Community.Contracts.SupportData.Generated;
    using AlneDex.Services.Community.Contracts.SupportData;
    
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Converts the SubProcedureTypeItemModel to an SubProcedureTypeItemUpdateDataContract
        /// </summary>
        /// <param name="model">The Model object to convert</param>
        /// <returns>The converted SubProcedureTypeItemUpdateDataContract object</returns>
        
        public static SubProcedureTypeItemUpdateDataContract TransformToUpdate(SubProcedureTypeItemModel model)
        {
            // A null model produces a null contract rather than an empty one, so callers must
            // handle null.
            SubProcedureTypeItemUpdateDataContract result = null;
            if (model != null)
            {
                result = new SubProcedureTypeItemUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                // This collection is checked only for null, not HasValue, so an existing but empty
                // node is still passed to TransformToCUDList.
                if (model.AllowedTypeOfContracts != null)
                {
                    result.AllowedTypeOfContracts = TransformToCUDList(model.AllowedTypeOfContracts);
                }
                // Each scalar is copied only when its node exists and HasValue is true, so unset
                // properties keep the contract's defaults. For Id, the second .Value unwraps the
                // value the node holds.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection gets one entry per localized value, carrying its language
                    // and text. For example, two stored translations give two entries.
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode value in model.Description.GetAllValues())
                    {
                        result.Description.Add((new MultiLanguageDataContractValue<string>() { Language = value.Language, Value = value.Value }));
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    result.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    result.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    result.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.SubProcedureTypesId != null && model.SubProcedureTypesId.HasValue)
                {
                    result.SubProcedureTypesId = model.SubProcedureTypesId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Converts a node of SubProcedureTypeItemModelValueNode objects to a list of SubProcedureTypeItemUpdateDataContract objects
        /// </summary>
        /// <param name="models">The node of SubProcedureTypeItemModelValueNode objects to convert</param>
        /// <returns>The converted list of SubProcedureTypeItemUpdateDataContract objects</returns>
        
        public static CustomListDataContract<SubProcedureTypeItemUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SubProcedureTypeItemModelValueNode> models)
        {
            // A null tree or a tree with no child nodes gives null, not an empty list.
            CustomListDataContract<SubProcedureTypeItemUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SubProcedureTypeItemUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SubProcedureTypeItemUpdateDataContract>();
                foreach (SubProcedureTypeItemModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value is converted on its own. A child whose Value is null adds
                    // a null item, because TransformToUpdate returns null for it.
                    result.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Transforms a SubProcedureTypeItemDataContract object to a SubProcedureTypeItemModel object
        /// </summary>
        /// <param name="model">The SubProcedureTypeItemModel object to map to</param>
        /// <param name="dc">The SubProcedureTypeItemDataContract object to map from</param>
        /// <returns>The mapped SubProcedureTypeItemModel object</returns>
        
        public static SubProcedureTypeItemModel Transform(SubProcedureTypeItemModel model, SubProcedureTypeItemDataContract dc)
        {
            // When dc is null, the supplied model comes back unchanged, and that may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SubProcedureTypeItemModel();
                }
                // InternalUID is the key the list overload uses to match contracts to existing
                // models, so it must be copied before the model is stored there.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue records the loaded value as the baseline, so
                // right after loading the two agree for each property handled this way.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.AllowedTypeOfContracts != null)
                {
                    // The model's current collection is passed in so the called overload can fill
                    // it instead of starting empty; the result then becomes both Value and
                    // OriginalValue.
                    model.AllowedTypeOfContracts.Value = Transform(model.AllowedTypeOfContracts.Value, ((SubProcedureTypeItemDataContract)dc).AllowedTypeOfContracts);
                    model.AllowedTypeOfContracts.OriginalValue = model.AllowedTypeOfContracts.Value;
                }
                // Translations are set one culture at a time, so languages missing from dc keep
                // whatever the model already had. Description gets no OriginalValue here.
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                // ExternalID and MappingID are overwritten only when the contract value is
                // non-null, so a null leaves the model's existing value. Disabled,
                // UniqueIdentifier and DefaultLanguage are always assigned.
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // SubProcedureTypesId is nullable on the contract, and a missing value keeps the
                // model's current one.
                if (dc.SubProcedureTypesId.HasValue)
                {
                    model.SubProcedureTypesId.Value = dc.SubProcedureTypesId;
                    model.SubProcedureTypesId.OriginalValue = model.SubProcedureTypesId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is filled only from the read contract; the create overload below has
                // no such step.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// Transforms a list of SubProcedureTypeItemDataContract models to a node of SubProcedureTypeItemModel nodes
        /// </summary>
        /// <param name="list">The SubProcedureTypeItemModelValueNode object to map to</param>
        /// <param name="dcs">The CustomListDataContract list of SubProcedureTypeItemDataContract objects to map from</param>
        /// <returns>The mapped node of SubProcedureTypeItemModel nodes</returns>
        
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SubProcedureTypeItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SubProcedureTypeItemModelValueNode> list, CustomListDataContract<SubProcedureTypeItemDataContract> dcs)
        {
            // A null or empty contract list leaves the tree untouched, possibly still null, and
            // HasMoreChildNodes is not updated.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SubProcedureTypeItemModelValueNode>();
                }
                // The paging flag from the service is copied so the tree knows more entries exist
                // beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // This index of the models already in the tree makes each lookup a dictionary hit.
                // ToDictionary throws if two existing nodes share an InternalUID. For example, if
                // the tree holds A and dcs has A then B, A is updated in place and B is appended.
                Dictionary<System.Guid, SubProcedureTypeItemModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SubProcedureTypeItemModel tmpModel;
                foreach (SubProcedureTypeItemDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        tmpModel = Transform(null, dc);
                        list.AddChildNode(new SubProcedureTypeItemModelValueNode(tmpModel));
                        // The new model is indexed at once, so a later contract with the same
                        // InternalUID in this batch updates it instead of appending a second node.
                        models.Add(dc.InternalUID, tmpModel);
                    }
                    else
                    {
                        // The return value is ignored because the model in the tree is updated in
                        // place.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Transforms a SubProcedureTypeItemCreateDataContract object to a SubProcedureTypeItemModel object
        /// </summary>
        /// <param name="model">The SubProcedureTypeItemModel object to map to</param>
        /// <param name="dc">The SubProcedureTypeItemCreateDataContract object to map from</param>
        /// <returns>The mapped SubProcedureTypeItemModel object</returns>
        
        public static SubProcedureTypeItemModel Transform(SubProcedureTypeItemModel model, SubProcedureTypeItemCreateDataContract dc)
        {
            // This mirrors the read-contract overload field by field, including the null and
            // HasValue guards, but fills no audit data.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new SubProcedureTypeItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.AllowedTypeOfContracts != null)
                {
                    // The cast repeats the parameter's declared type, so it picks the same
                    // overload for this collection.
                    model.AllowedTypeOfContracts.Value = Transform(model.AllowedTypeOfContracts.Value, ((SubProcedureTypeItemCreateDataContract)dc).AllowedTypeOfContracts);
                    model.AllowedTypeOfContracts.OriginalValue = model.AllowedTypeOfContracts.Value;
                }
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // As in the read overload, a missing SubProcedureTypesId leaves the model's
                // existing value.
                if (dc.SubProcedureTypesId.HasValue)
                {
                    model.SubProcedureTypesId.Value = dc.SubProcedureTypesId;
                    model.SubProcedureTypesId.OriginalValue = model.SubProcedureTypesId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }
            return model;
        }
        
        /// <summary>
        /// Transforms a list of SubProcedureTypeItemCreateDataContract models to a node of SubProcedureTypeItemModel nodes
        /// </summary>
        /// <param name="list">The SubProcedureTypeItemModelValueNode object to map to</param>
        /// <param name="dcs">The CustomListDataContract list of SubProcedureTypeItemCreateDataContract objects to map from</param>
        /// <returns>The mapped node of SubProcedureTypeItemModel nodes</returns>
        
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SubProcedureTypeItemModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SubProcedureTypeItemModelValueNode> list, CustomListDataContract<SubProcedureTypeItemCreateDataContract> dcs)
        {
            // This uses the same merge-by-InternalUID logic as the read-contract list overload,
            // with each item going through the create-contract Transform.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<SubProcedureTypeItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing nodes must have unique InternalUIDs, or building this index throws
                // before any contract is merged.
                Dictionary<System.Guid, SubProcedureTypeItemModel> models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                SubProcedureTypeItemModel tmpModel;
                foreach (SubProcedureTypeItemCreateDataContract dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        tmpModel = Transform(null, dc);
                        list.AddChildNode(new SubProcedureTypeItemModelValueNode(tmpModel));
                        models.Add(dc.InternalUID, tmpModel);
                    }
                    else
                    {
                        // Matched models are changed in place, so the tree's node for this
                        // InternalUID keeps its position.
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
    }
}
