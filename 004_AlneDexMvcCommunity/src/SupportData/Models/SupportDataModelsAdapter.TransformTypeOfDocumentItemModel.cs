/*
 * Converts TypeOfDocumentItemModel view models, one at a time or as the child nodes of a tree
 * node, into three service contracts: a plain one, a create one and an update one. Each
 * single-model method copies a field only when the model's node for it is non-null and reports
 * HasValue, so unset fields keep whatever default the contract gives them. The description is
 * rebuilt as a multi-language collection from every localized value. Each list method walks the
 * node's children and calls the matching single-model method on each child's Value, so list and
 * item conversions follow the same field rules. Only Transform fills audit data, and only
 * TransformToUpdate copies VersionNumber.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using SDContracts = AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it returns a new contract whose fields are set
        /// only where the model's node exists and has a value. For example, an Id node that exists
        /// but has HasValue false leaves result.Id at the contract default.
        /// </summary>
        public static SDContracts.TypeOfDocumentItemDataContract Transform(TypeOfDocumentItemModel model)
        {
            // Stays null unless the model is non-null, so callers must be ready for a null result.
            SDContracts.TypeOfDocumentItemDataContract result = null;

            if (model != null)
            {
                result = new SDContracts.TypeOfDocumentItemDataContract();

                // InternalUID is copied without a HasValue check, unlike the node-wrapped fields
                // below.
                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Id is unwrapped twice: the node's Value is read for its own Value to reach the
                // stored id. ActivationState and Disabled follow the same pattern.
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;

                // When the description node is absent or empty, result.Description is not assigned
                // and keeps the contract's default.
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    // Each localized value becomes one entry that keeps its language and text, so
                    // a description held in two languages yields two entries. The loop adds
                    // entries as they come and does not merge them by language.
                    foreach (LocalizedStringValueNode localizedStringValueNode in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = localizedStringValueNode.Language,
                            Value = localizedStringValueNode.Value
                        });
                    }
                }

                // ExternalID, MappingID, UniqueIdentifier, TypeOfDocumentsId and DefaultLanguage
                // are unwrapped only once, unlike Id, ActivationState and Disabled.
                if (model.ExternalID != null && model.ExternalID.HasValue)
                    result.ExternalID = model.ExternalID.Value;

                if (model.Disabled != null && model.Disabled.HasValue)
                    result.Disabled = model.Disabled.Value.Value;

                if (model.MappingID != null && model.MappingID.HasValue)
                    result.MappingID = model.MappingID.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.TypeOfDocumentsId != null && model.TypeOfDocumentsId.HasValue)
                    result.TypeOfDocumentsId = model.TypeOfDocumentsId.Value;

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    result.DefaultLanguage = model.DefaultLanguage.Value;

                // Runs after all field mapping. The create and update conversions in this class do
                // not call it, so only this contract gets audit data from the model.
                ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, both when the node is null and when it has no child
        /// nodes. Otherwise it holds one item per child in child order. A child whose Value is null
        /// adds a null item, because the single-model Transform returns null for null input.
        /// </summary>
        public static CustomListDataContract<SDContracts.TypeOfDocumentItemDataContract> Transform(NodeBase<TypeOfDocumentItemModelValueNode> models)
        {
            CustomListDataContract<SDContracts.TypeOfDocumentItemDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SDContracts.TypeOfDocumentItemDataContract>();
                // Items is created explicitly here before anything is added to it.
                result.Items = new CustomList<SDContracts.TypeOfDocumentItemDataContract>();
                foreach (TypeOfDocumentItemModelValueNode typeOfDocumentItemModelValueNode in models.ChildNodes)
                {
                    // Delegates to the single-model overload, so any change to the field mapping
                    // there also applies to list conversion.
                    result.Items.Add(Transform(typeOfDocumentItemModelValueNode.Value));
                }
            }

            return result;
        }
    
        /// <summary>
        /// Uses the same field rules as Transform but builds the create contract and does not fill
        /// audit data. It also returns null for a null model.
        /// </summary>
        public static SDContracts.TypeOfDocumentItemCreateDataContract TransformToCreate(TypeOfDocumentItemModel model)
        {
            SDContracts.TypeOfDocumentItemCreateDataContract result = null;

            if (model != null)
            {
                result = new SDContracts.TypeOfDocumentItemCreateDataContract();

                // As in Transform, InternalUID is copied whenever the model is non-null, with no
                // HasValue check.
                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;

                // The description is rebuilt as a new collection with one entry per localized
                // value. When the node has no value, no collection is assigned.
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode localizedStringValueNode in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = localizedStringValueNode.Language,
                            Value = localizedStringValueNode.Value
                        });
                    }
                }

                if (model.ExternalID != null && model.ExternalID.HasValue)
                    result.ExternalID = model.ExternalID.Value;

                if (model.Disabled != null && model.Disabled.HasValue)
                    result.Disabled = model.Disabled.Value.Value;

                if (model.MappingID != null && model.MappingID.HasValue)
                    result.MappingID = model.MappingID.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.TypeOfDocumentsId != null && model.TypeOfDocumentsId.HasValue)
                    result.TypeOfDocumentsId = model.TypeOfDocumentsId.Value;

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    result.DefaultLanguage = model.DefaultLanguage.Value;
            }

            return result;
        }

        /// <summary>
        /// Follows the same rules as the plain list overload. A null node or one without child
        /// nodes gives null, and a child with a null Value gives a null item.
        /// </summary>
        public static CustomListDataContract<SDContracts.TypeOfDocumentItemCreateDataContract> TransformToCreate(NodeBase<TypeOfDocumentItemModelValueNode> models)
        {
            CustomListDataContract<SDContracts.TypeOfDocumentItemCreateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SDContracts.TypeOfDocumentItemCreateDataContract>();
                result.Items = new CustomList<SDContracts.TypeOfDocumentItemCreateDataContract>();
                foreach (TypeOfDocumentItemModelValueNode typeOfDocumentItemModelValueNode in models.ChildNodes)
                {
                    // Each child goes through TransformToCreate, so the create list never carries
                    // audit data.
                    result.Items.Add(TransformToCreate(typeOfDocumentItemModelValueNode.Value));
                }
            }

            return result;
        }
    
        /// <summary>
        /// Uses the same field rules as TransformToCreate, plus VersionNumber, for the update
        /// contract. Audit data is not filled here either.
        /// </summary>
        public static SDContracts.TypeOfDocumentItemUpdateDataContract TransformToUpdate(TypeOfDocumentItemModel model)
        {
            SDContracts.TypeOfDocumentItemUpdateDataContract result = null;

            if (model != null)
            {
                result = new SDContracts.TypeOfDocumentItemUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;

                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;

                // Only a description node with a value produces a collection. Each localized value
                // becomes one entry keeping its language and text.
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode localizedStringValueNode in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = localizedStringValueNode.Language,
                            Value = localizedStringValueNode.Value
                        });
                    }
                }

                if (model.ExternalID != null && model.ExternalID.HasValue)
                    result.ExternalID = model.ExternalID.Value;

                if (model.Disabled != null && model.Disabled.HasValue)
                    result.Disabled = model.Disabled.Value.Value;

                if (model.MappingID != null && model.MappingID.HasValue)
                    result.MappingID = model.MappingID.Value;

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;

                if (model.TypeOfDocumentsId != null && model.TypeOfDocumentsId.HasValue)
                    result.TypeOfDocumentsId = model.TypeOfDocumentsId.Value;

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    result.DefaultLanguage = model.DefaultLanguage.Value;

                // VersionNumber is copied only in this conversion and is unwrapped twice, like Id.
                // When the node is absent or empty, the contract's VersionNumber keeps its
                // default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }

            return result;
        }

        /// <summary>
        /// Returns null for a null node or one without child nodes. Otherwise it returns one update
        /// contract per child, produced by the single-model TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<SDContracts.TypeOfDocumentItemUpdateDataContract> TransformToUpdate(NodeBase<TypeOfDocumentItemModelValueNode> models)
        {
            CustomListDataContract<SDContracts.TypeOfDocumentItemUpdateDataContract> result = null;

            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SDContracts.TypeOfDocumentItemUpdateDataContract>();
                result.Items = new CustomList<SDContracts.TypeOfDocumentItemUpdateDataContract>();
                foreach (TypeOfDocumentItemModelValueNode typeOfDocumentItemModelValueNode in models.ChildNodes)
                {
                    // A child whose Value is null becomes a null item, because TransformToUpdate
                    // returns null for a null model.
                    result.Items.Add(TransformToUpdate(typeOfDocumentItemModelValueNode.Value));
                }
            }

            return result;
        }
    }
}
