/*
 * Converts announcement-type-item data between the MVC tree-model form, where each property is a
 * value node with a HasValue flag, and the service data contracts. TransformToUpdate and
 * TransformToCreate read a model and copy only the nodes that hold a value into a new update or
 * create contract. Their list overloads apply the same per-item conversion to every child node of
 * a tree node. Transform runs the other way: it fills a model from a read contract and sets each
 * loaded node's original value to the value just loaded. The class is partial, so these static
 * methods share the adapter with members declared in other files.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. A property whose node is null or has no value is left at
        /// the contract's default, so the contract carries only what the model set. VersionNumber
        /// is copied here but not by TransformToCreate.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemUpdateDataContract TransformToUpdate(BaseAnnouncementTypeItemModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemUpdateDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemUpdateDataContract();
                // InternalUID is copied whenever the model exists, because it is a plain value on
                // the model rather than a value node with a HasValue flag.
                if (model != null) { result.InternalUID = model.InternalUID; }
                if (model.FenlalioId != null && model.FenlalioId.HasValue) { result.FenlalioId = model.FenlalioId.Value; }
                if (model.BaseId != null && model.BaseId.HasValue) { result.BaseId = model.BaseId.Value; }
                if (model.BaseDescription != null && model.BaseDescription.HasValue) { result.BaseDescription = model.BaseDescription.Value; }
                if (model.IsFallback != null && model.IsFallback.HasValue) { result.IsFallback = model.IsFallback.Value; }
                // Id, Disabled and VersionNumber unwrap twice. The node's Value is itself a
                // wrapper, and the contract stores that wrapper's inner Value.
                if (model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A new collection is built with one entry for each localized value from
                    // GetAllValues, and each entry keeps its language paired with its text. When
                    // the node has no value, the contract's Description is not touched.
                    result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>();
                    foreach(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode node in model.Description.GetAllValues()) {
                        result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<System.String> { Language = node.Language, Value = node.Value });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue) { result.ExternalID = model.ExternalID.Value; }
                if (model.Disabled != null && model.Disabled.HasValue) { result.Disabled = model.Disabled.Value.Value; }
                if (model.MappingID != null && model.MappingID.HasValue) { result.MappingID = model.MappingID.Value; }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { result.UniqueIdentifier = model.UniqueIdentifier.Value; }
                if (model.BaseAnnouncementTypesId != null && model.BaseAnnouncementTypesId.HasValue) { result.BaseAnnouncementTypesId = model.BaseAnnouncementTypesId.Value; }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) { result.DefaultLanguage = model.DefaultLanguage.Value; }
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { result.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree node is null or has no children, so
        /// callers must check for null. Each child's Value goes through the single-item overload in
        /// ChildNodes order. A child whose Value is null adds a null item: three children with the
        /// second one empty give [contract, null, contract].
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeItemModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemUpdateDataContract>();
                foreach (BaseAnnouncementTypeItemModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the same fields as TransformToUpdate, except that the create contract gets no
        /// VersionNumber from the model. A null model gives a null result.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemCreateDataContract TransformToCreate(BaseAnnouncementTypeItemModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemCreateDataContract result = null;
            if (model != null)
            {
                result = new AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemCreateDataContract();
                if (model != null) { result.InternalUID = model.InternalUID; }
                if (model.FenlalioId != null && model.FenlalioId.HasValue) { result.FenlalioId = model.FenlalioId.Value; }
                if (model.BaseId != null && model.BaseId.HasValue) { result.BaseId = model.BaseId.Value; }
                if (model.BaseDescription != null && model.BaseDescription.HasValue) { result.BaseDescription = model.BaseDescription.Value; }
                if (model.IsFallback != null && model.IsFallback.HasValue) { result.IsFallback = model.IsFallback.Value; }
                if (model.Id != null && model.Id.HasValue) { result.Id = model.Id.Value.Value; }
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>();
                    foreach(Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedStringValueNode node in model.Description.GetAllValues()) {
                        result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<System.String> { Language = node.Language, Value = node.Value });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue) { result.ExternalID = model.ExternalID.Value; }
                if (model.Disabled != null && model.Disabled.HasValue) { result.Disabled = model.Disabled.Value.Value; }
                if (model.MappingID != null && model.MappingID.HasValue) { result.MappingID = model.MappingID.Value; }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { result.UniqueIdentifier = model.UniqueIdentifier.Value; }
                if (model.BaseAnnouncementTypesId != null && model.BaseAnnouncementTypesId.HasValue) { result.BaseAnnouncementTypesId = model.BaseAnnouncementTypesId.Value; }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) { result.DefaultLanguage = model.DefaultLanguage.Value; }
            }
            return result;
        }

        /// <summary>
        /// Works like the update list overload. Null or childless input gives null, each child maps
        /// through the single-item TransformToCreate, and a child with a null Value adds a null
        /// entry.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseAnnouncementTypeItemModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemCreateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemCreateDataContract>();
                foreach (BaseAnnouncementTypeItemModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the given model from dc and creates a new model only when model is null. When dc
        /// is null, the model is returned as it was passed in, which may be null. VersionNumber is
        /// not read from dc here.
        /// </summary>
        public static BaseAnnouncementTypeItemModel Transform(BaseAnnouncementTypeItemModel model, AlneDex.Services.Community.Contracts.SupportData.BaseAnnouncementTypeItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new BaseAnnouncementTypeItemModel(); }
                model.InternalUID = dc.InternalUID;
                // Each loaded field sets Value and then sets OriginalValue to that same value, so
                // afterwards the node does not differ from what was loaded. Without the second
                // assignment, OriginalValue would still hold whatever the model had before the
                // load.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // Fields that are checked for null keep the model's existing value when dc has
                // none for them. Id, BaseDescription, Disabled, UniqueIdentifier and
                // DefaultLanguage are always copied from dc.
                if (dc.FenlalioId != null) {
                    model.FenlalioId.Value = dc.FenlalioId;
                    model.FenlalioId.OriginalValue = model.FenlalioId.Value;
                }
                if (dc.BaseId != null) {
                    model.BaseId.Value = dc.BaseId;
                    model.BaseId.OriginalValue = model.BaseId.Value;
                }
                model.BaseDescription.Value = dc.BaseDescription;
                model.BaseDescription.OriginalValue = model.BaseDescription.Value;
                if (dc.IsFallback != null) {
                    model.IsFallback.Value = dc.IsFallback;
                    model.IsFallback.OriginalValue = model.IsFallback.Value;
                }
                // Localized values are set one language at a time with SetValueFromCulture, and
                // nothing clears the existing values first. No OriginalValue is set for
                // Description.
                if (dc.Description != null) {
                    foreach (Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<System.String> mdValue in dc.Description)
                    {
                        model.Description.SetValueFromCulture(mdValue.Language, mdValue.Value);
                    }
                }
                if (dc.ExternalID != null) {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null) {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // The extra HasValue test means a BaseAnnouncementTypesId that is present but
                // empty leaves the model's node unchanged.
                if (dc.BaseAnnouncementTypesId != null) {
                    if (dc.BaseAnnouncementTypesId.HasValue) {
                        model.BaseAnnouncementTypesId.Value = dc.BaseAnnouncementTypesId;
                        model.BaseAnnouncementTypesId.OriginalValue = model.BaseAnnouncementTypesId.Value;
                    }
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is filled last, from the same model and dc, after every field has
                // been copied.
                Fenlalio.CommonLibrary.MvcLib.Helpers.ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
    }
}
