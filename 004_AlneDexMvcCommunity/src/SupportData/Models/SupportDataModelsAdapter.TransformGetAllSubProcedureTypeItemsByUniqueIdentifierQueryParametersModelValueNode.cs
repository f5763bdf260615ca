/*
 * Converts between tree models and service data contracts, in both directions. For
 * GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParameters, a node list is flattened into a
 * contract list. A contract list is merged back into a node list by InternalUID, and that merge
 * reuses the single-item overload that copies contract fields onto a model. For
 * SpecificLegalFrameworkItem, models are mapped either to a full contract with audit data or to an
 * update contract carrying VersionNumber, singly or as a list. On null input each method returns
 * null or the target it was given, and the list methods keep child-node order.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.Translator.Services.Contracts;

    /// <summary>
    /// Contains extension methods that can transform models to dataContracts and vice versa.
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Transform collection of models to collection of source data contracts.
        /// </summary>
        /// <param name="models">Models to be transformed.</param>
        /// <returns>Result of transformation.</returns>
        public static CustomListDataContract<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            // Null, not an empty list, comes back when models is null or has no child nodes, so
            // callers must check for null. Otherwise each child's Value is converted with the
            // single-model Transform overload, in child-node order.
            CustomListDataContract<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                // Items is created here, so a returned contract list never has a null Items
                // collection.
                result = new CustomListDataContract<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersDataContract>();
                result.Items = new CustomList<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach (GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode model in models.ChildNodes)
                {
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Transform source data contract to model.
        /// </summary>
        /// <param name="model">Model to be filled.</param>
        /// <param name="dc">Source data contract.</param>
        /// <returns>Result of transformation.</returns>
        public static GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel Transform(GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel model, GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersDataContract dc)
        {
            // A null contract leaves model as it was passed, even when that is null, and nothing
            // is created.
            if (dc != null)
            {
                // Passing null creates a fresh model. Passing an existing model fills it in place,
                // which the list merge below relies on for updates.
                if (model == null)
                {
                    model = new GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel();
                }
                // InternalUID is always overwritten. The two fields below are copied only when the
                // contract carries a value, so a null UniqueIdentifier or an empty GetAuditFields
                // keeps whatever the model already held.
                model.InternalUID = dc.InternalUID;
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    // OriginalValue is set to the value just loaded, so Value and OriginalValue
                    // start out equal for this field after loading.
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Transform source data contracts to list of models.
        /// </summary>
        /// <param name="list">Models to be filled.</param>
        /// <param name="dcs">Source data contracts.</param>
        /// <returns>Result of transformation.</returns>
        public static NodeBase<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(NodeBase<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode> list, CustomListDataContract<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersDataContract> dcs)
        {
            // A null or empty contract list returns list unchanged, possibly null, and leaves
            // HasMoreChildNodes as it was.
            if ((dcs != null) && (dcs.Count > 0))
            {
                if (list == null)
                {
                    list = new NodeBase<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode>();
                }
                // The flag is overwritten from the incoming contracts on every non-empty merge,
                // replacing any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The existing children's models are indexed by InternalUID. Each incoming
                // contract then either updates its matching model in place or is appended as a new
                // node. ToDictionary throws if two existing children share an InternalUID.
                Dictionary<Guid, GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel> dicExistingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
                {
                    // For example, take existing children A and B and incoming contracts B, C, C.
                    // B updates the existing model in place, and the first C is appended as a new
                    // node. The second C is by then in the dictionary, so it updates that new
                    // model, leaving three child nodes.
                    if (!dicExistingModels.ContainsKey(dc.InternalUID))
                    {
                        GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel newItem = Transform(null, dc);
                        list.AddChildNode(new GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode(newItem));
                        // Registering the new model here is what stops a repeated InternalUID
                        // within dcs from adding a second node.
                        dicExistingModels.Add(dc.InternalUID, newItem);
                    }
                    else
                    {
                        // The return value is not needed because the existing model is filled in
                        // place.
                        Transform(dicExistingModels[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        #region BO

        #region SpecificLegalFrameworkItem

        /// <summary>
        /// Transform model to source data contract.
        /// </summary>
        /// <param name="model">Model to be transformed.</param>
        /// <returns>Result of transformation.</returns>
        public static SpecificLegalFrameworkItemDataContract Transform(SpecificLegalFrameworkItemModel model)
        {
            // Each property is copied only when its model wrapper is non-null and HasValue is
            // true. Otherwise the contract property keeps its default value.
            SpecificLegalFrameworkItemDataContract result = null;
            if (model != null)
            {
                result = new SpecificLegalFrameworkItemDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (((model.Name != null) && model.Name.HasValue))
                {
                    // Localized text becomes one contract entry for each value returned by
                    // GetAllValues, carrying that value's Language and Value.
                    result.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode value in model.Name.GetAllValues())
                    {
                        result.Name.Add(new MultiLanguageDataContractValue<string>() { Language = value.Language, Value = value.Value });
                    }
                }
                if (((model.BASECode != null) && model.BASECode.HasValue))
                {
                    // BASECode, Id and Disabled are unwrapped twice through Value.Value to reach
                    // the underlying value. The other single-value fields pass Value straight
                    // through.
                    result.BASECode = model.BASECode.Value.Value;
                }
                if (((model.Id != null) && model.Id.HasValue))
                {
                    result.Id = model.Id.Value.Value;
                }
                if (((model.CountryCode != null) && model.CountryCode.HasValue))
                {
                    result.CountryCode = model.CountryCode.Value;
                }
                if (((model.CountryVersion != null) && model.CountryVersion.HasValue))
                {
                    result.CountryVersion = model.CountryVersion.Value;
                }
                if (((model.CountryNorm != null) && model.CountryNorm.HasValue))
                {
                    result.CountryNorm = model.CountryNorm.Value;
                }
                if (((model.Description != null) && model.Description.HasValue))
                {
                    // Description follows the same per-language copy as Name, so an empty wrapper
                    // leaves the contract's Description unset rather than empty.
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode value in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = value.Language, Value = value.Value });
                    }
                }
                if (((model.ExternalID != null) && model.ExternalID.HasValue))
                {
                    result.ExternalID = model.ExternalID.Value;
                }
                if (((model.Disabled != null) && model.Disabled.HasValue))
                {
                    result.Disabled = model.Disabled.Value.Value;
                }
                if (((model.MappingID != null) && model.MappingID.HasValue))
                {
                    result.MappingID = model.MappingID.Value;
                }
                if (((model.UniqueIdentifier != null) && model.UniqueIdentifier.HasValue))
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (((model.SpecificLegalFrameworksId != null) && model.SpecificLegalFrameworksId.HasValue))
                {
                    result.SpecificLegalFrameworksId = model.SpecificLegalFrameworksId.Value;
                }
                if (((model.DefaultLanguage != null) && model.DefaultLanguage.HasValue))
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Once every field is set, the finished contract and the source model are handed
                // to ModelHelper.FillAuditData. The update mapping below has no such step.
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }

        /// <summary>
        /// Transform collection of models to collection of source data contracts.
        /// </summary>
        /// <param name="models">Models to be transformed.</param>
        /// <returns>Result of transformation.</returns>
        public static CustomListDataContract<SpecificLegalFrameworkItemDataContract> Transform(NodeBase<SpecificLegalFrameworkItemModelValueNode> models)
        {
            // Returns null when models is null or has no child nodes. Otherwise it returns one
            // contract per child, in order, each built by the single-model overload above.
            CustomListDataContract<SpecificLegalFrameworkItemDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SpecificLegalFrameworkItemDataContract>();
                result.Items = new CustomList<SpecificLegalFrameworkItemDataContract>();
                foreach (SpecificLegalFrameworkItemModelValueNode model in models.ChildNodes)
                {
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Transform model to source data contract.
        /// </summary>
        /// <param name="model">Model to be transformed.</param>
        /// <returns>Result of transformation.</returns>
        public static SpecificLegalFrameworkItemUpdateDataContract TransformToUpdate(SpecificLegalFrameworkItemModel model)
        {
            // Maps the same fields under the same HasValue rules as Transform. It also adds
            // VersionNumber and does not call FillAuditData.
            SpecificLegalFrameworkItemUpdateDataContract result = null;
            if (model != null)
            {
                result = new SpecificLegalFrameworkItemUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (((model.Name != null) && model.Name.HasValue))
                {
                    result.Name = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode value in model.Name.GetAllValues())
                    {
                        result.Name.Add(new MultiLanguageDataContractValue<string>() { Language = value.Language, Value = value.Value });
                    }
                }
                if (((model.BASECode != null) && model.BASECode.HasValue))
                {
                    result.BASECode = model.BASECode.Value.Value;
                }
                if (((model.Id != null) && model.Id.HasValue))
                {
                    result.Id = model.Id.Value.Value;
                }
                if (((model.CountryCode != null) && model.CountryCode.HasValue))
                {
                    result.CountryCode = model.CountryCode.Value;
                }
                if (((model.CountryVersion != null) && model.CountryVersion.HasValue))
                {
                    result.CountryVersion = model.CountryVersion.Value;
                }
                if (((model.CountryNorm != null) && model.CountryNorm.HasValue))
                {
                    result.CountryNorm = model.CountryNorm.Value;
                }
                if (((model.Description != null) && model.Description.HasValue))
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode value in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = value.Language, Value = value.Value });
                    }
                }
                if (((model.ExternalID != null) && model.ExternalID.HasValue))
                {
                    result.ExternalID = model.ExternalID.Value;
                }
                if (((model.Disabled != null) && model.Disabled.HasValue))
                {
                    result.Disabled = model.Disabled.Value.Value;
                }
                if (((model.MappingID != null) && model.MappingID.HasValue))
                {
                    result.MappingID = model.MappingID.Value;
                }
                if (((model.UniqueIdentifier != null) && model.UniqueIdentifier.HasValue))
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (((model.SpecificLegalFrameworksId != null) && model.SpecificLegalFrameworksId.HasValue))
                {
                    result.SpecificLegalFrameworksId = model.SpecificLegalFrameworksId.Value;
                }
                if (((model.DefaultLanguage != null) && model.DefaultLanguage.HasValue))
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // VersionNumber is carried only by the update contract and is unwrapped through
                // Value.Value, like BASECode.
                if (((model.VersionNumber != null) && model.VersionNumber.HasValue))
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Transform collection of models to collection of source data contracts.
        /// </summary>
        /// <param name="models">Models to be transformed.</param>
        /// <returns>Result of transformation.</returns>
        public static CustomListDataContract<SpecificLegalFrameworkItemUpdateDataContract> TransformToUpdate(NodeBase<SpecificLegalFrameworkItemModelValueNode> models)
        {
            // Same null handling as the list Transform: null for a null or childless node,
            // otherwise one update contract per child in child-node order.
            CustomListDataContract<SpecificLegalFrameworkItemUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<SpecificLegalFrameworkItemUpdateDataContract>();
                result.Items = new CustomList<SpecificLegalFrameworkItemUpdateDataContract>();
                foreach (SpecificLegalFrameworkItemModelValueNode model in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return result;
        }

        #endregion

        #endregion
    }
}
