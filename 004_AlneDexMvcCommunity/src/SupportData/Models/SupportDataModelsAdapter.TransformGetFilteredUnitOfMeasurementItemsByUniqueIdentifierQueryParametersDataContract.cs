/*
 * Converts between the service's support-data contracts and the MVC models, in both directions.
 * One method fills a query-parameters model from a single contract, and a list overload merges a
 * contract list into a tree of model nodes keyed by InternalUID, calling the single-item method
 * for each entry. The other direction turns clarification question type models into either a full
 * data contract or an update data contract, copying only the wrapped fields that are present. Each
 * of those also has a list overload that maps every child node through the single-item method.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    #region Using Directives

    using System;
    using AlneDex.Services.Community.Contracts.SupportData;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.Entities;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    #endregion

    /// <summary>
    /// Support Data Entities Models Adapter
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Fills an existing model, or a new one when model is null, from the contract. A null
        /// contract returns the model unchanged, which is null if none was passed. InternalUID is
        /// always copied, but the other fields are written only when the contract carries them, so
        /// values already in the model otherwise survive. Each written field gets the same Value
        /// and OriginalValue, so a freshly loaded field starts out unchanged.
        /// </summary>
        public static GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel Transform(GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel model, AlneDex.Services.Community.Contracts.SupportData.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract dc) {
            if (dc != null) {
                if (model == null)
                {
                    model = new GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel();
                }
                model.InternalUID = dc.InternalUID;
                if (dc.UniqueIdentifier != null)
                {
                    // Writes through the UniqueIdentifier wrapper, so that wrapper must already
                    // exist on the model or this line throws.
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                // A null or empty UnitsList leaves the model's current list in place rather than
                // clearing it.
                if (dc.UnitsList!= null && dc.UnitsList.Count > 0)
                {
                    model.UnitsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
                    // OriginalValue is set before the strings are added below.
                    model.UnitsList.OriginalValue = model.UnitsList.Value;
                    // Each string becomes one StringValueNode child, in contract order; duplicate
                    // strings are kept as separate children.
                    foreach(global::System.String stringValue in dc.UnitsList) {
                        model.UnitsList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(stringValue));
                    }
                }
                // GetAuditFields is nullable on the contract, and only a present value is copied,
                // so null never overwrites the model's setting.
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// Merges a contract list into a tree node instead of rebuilding it. A null or empty
        /// contract list returns the given node unchanged, possibly null. For example, if the node
        /// already holds children A and B and the contracts are B and C, then B is updated in
        /// place, C is appended, and A stays.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract> dcs) {
            if (dcs != null && dcs.Count > 0) {
                if (list == null)
                {
                    list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode>();
                }
                // Carries the service's paging flag onto the node so the view can tell whether
                // more entries exist.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID. ToDictionary throws if two existing
                // children share an InternalUID.
                global::System.Collections.Generic.Dictionary<global::System.Guid, GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel> existingNodes = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel childNode;
                foreach (AlneDex.Services.Community.Contracts.SupportData.GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersDataContract dc in dcs.Items)
                {
                    if (!existingNodes.ContainsKey(dc.InternalUID)) {
                        // The cast to the model type selects the single-item overload with a null
                        // model, so a new model is created.
                        childNode = Transform((GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModel)null, dc);
                        list.AddChildNode(new GetFilteredUnitOfMeasurementItemsByUniqueIdentifierQueryParametersModelValueNode(childNode));
                        // Registering the new node means a later contract in the same batch with
                        // the same InternalUID updates this node instead of adding a duplicate
                        // child.
                        existingNodes.Add(dc.InternalUID, childNode);
                    }
                    else {
                        // Refills the existing model in place; fields the contract omits keep
                        // their earlier values.
                        Transform(existingNodes[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a full data contract from a model, returning null for a null model. Each wrapped
        /// field is copied only when its wrapper is non-null and reports HasValue, so unset fields
        /// keep the contract's defaults.
        /// </summary>
        public static ClarificationQuestionTypeDataContract Transform(ClarificationQuestionTypeModel model)
        {
            ClarificationQuestionTypeDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new ClarificationQuestionTypeDataContract();

                if (model != null) {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapper's Value is itself nullable, hence the second Value; the HasValue
                    // guard keeps this unwrap from throwing.
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }

                // Copies every language entry of the multi-language description, each with its
                // language and text.
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = new global::Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<global::System.String>();
                    foreach (var value in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new global::Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<global::System.String>()
                        {
                            Language = value.Language,
                            Value = value.Value
                        });
                    }
                }

                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    dataContract.ExternalID = model.ExternalID.Value;
                }

                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    dataContract.Disabled = model.Disabled.Value.Value;
                }

                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    dataContract.MappingID = model.MappingID.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.ClarificationQuestionTypesId != null && model.ClarificationQuestionTypesId.HasValue)
                {
                    dataContract.ClarificationQuestionTypesId = model.ClarificationQuestionTypesId.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
        
                // Audit data is filled only for the full contract; the update contract below never
                // gets this call.
                ModelHelper.FillAuditData(dataContract, model);
                }
            return dataContract;
        }

        /// <summary>
        /// Maps each child node's model to a full contract, keeping node order. A null node or one
        /// without children yields null, not an empty list, so callers must handle null.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ClarificationQuestionTypeDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ClarificationQuestionTypeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<ClarificationQuestionTypeDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ClarificationQuestionTypeDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ClarificationQuestionTypeDataContract>();
                foreach (ClarificationQuestionTypeModelValueNode model in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item, because the single-item
                    // Transform returns null for a null model.
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the update contract with the same field copying rules as the full contract, plus
        /// VersionNumber and without audit data. A null model returns null.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeUpdateDataContract TransformToUpdate(ClarificationQuestionTypeModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeUpdateDataContract();

                if (model != null) {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = new global::Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<global::System.String>();
                    foreach (var value in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new global::Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<global::System.String>()
                        {
                            Language = value.Language,
                            Value = value.Value
                        });
                    }
                }

                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    dataContract.ExternalID = model.ExternalID.Value;
                }

                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    dataContract.Disabled = model.Disabled.Value.Value;
                }

                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    dataContract.MappingID = model.MappingID.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.ClarificationQuestionTypesId != null && model.ClarificationQuestionTypesId.HasValue)
                {
                    dataContract.ClarificationQuestionTypesId = model.ClarificationQuestionTypesId.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // Copies the version number only when the model has one; otherwise the contract
                // keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dataContract;
        }

        /// <summary>
        /// The list counterpart for updates: each child node's model goes through TransformToUpdate
        /// in order. It returns null when there are no children.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ClarificationQuestionTypeModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.ClarificationQuestionTypeUpdateDataContract>();
                foreach (ClarificationQuestionTypeModelValueNode model in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(model.Value));
                }
            }
            return result;
        }
    }
}
