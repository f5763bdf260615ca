/*
 * Converts a type-of-documents list between its MVC tree model and the service data contracts, in
 * both directions. Update and create contracts are built from a model, and a returned contract is
 * merged back into a model. The single-item builders copy a field only when its model wrapper is
 * non-null and reports HasValue, so unset fields keep the contract's defaults; the list builders
 * call them once per child node. The reverse Transform writes each value and then sets
 * OriginalValue to it, and its list overload matches returned items to existing nodes by
 * InternalUID.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using DataContracts = AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region Main Entity UPDATE

        /// <summary>
        /// Builds an update contract from one model, or returns null for a null model; each
        /// optional field is copied only when its wrapper exists and HasValue, and the double Value
        /// unwraps the wrapper and then its inner value.
        /// </summary>
        public static DataContracts.TypeOfDocumentsListUpdateDataContract TransformToUpdate(TypeOfDocumentsListModel model)
        {
            DataContracts.TypeOfDocumentsListUpdateDataContract result = null;
            if (model != null)
            {
                result = new DataContracts.TypeOfDocumentsListUpdateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                // Unlike the other fields, TypeOfDocuments is checked only for a non-null wrapper,
                // not HasValue, before being converted by TransformToCUDList.
                if (model.TypeOfDocuments != null)
                    result.TypeOfDocuments = TransformToCUDList(model.TypeOfDocuments);
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                {
                    // Description gets a fresh collection with one entry per language/value pair
                    // returned by GetAllValues, so only the languages held by the model are sent.
                    result.Description = new MultiLanguageDataContractValueCollection<String>();
                    foreach (var val in model.Description.GetAllValues())
                        result.Description.Add(new MultiLanguageDataContractValue<String>() { Language = val.Language, Value = val.Value });
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                    result.AccessType = model.AccessType.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                    result.Type = model.Type.Value.Value;
                // The owner codes, UniqueIdentifier and DefaultLanguage are taken with a single
                // Value, unlike Id or Type, which need a second unwrap.
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    result.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                // VersionNumber is the one field the update contract carries that the create
                // contract does not receive.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    result.VersionNumber = model.VersionNumber.Value.Value;
            }

            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children; items keep
        /// ChildNodes order, and each child's Value goes through the single-item overload, so a
        /// child with a null Value adds a null item.
        /// </summary>
        public static CustomListDataContract<DataContracts.TypeOfDocumentsListUpdateDataContract> TransformToUpdate(NodeBase<TypeOfDocumentsListModelValueNode> models)
        {
            CustomListDataContract<DataContracts.TypeOfDocumentsListUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DataContracts.TypeOfDocumentsListUpdateDataContract>();
                result.Items = new CustomList<DataContracts.TypeOfDocumentsListUpdateDataContract>();
                foreach (TypeOfDocumentsListModelValueNode model in models.ChildNodes)
                    result.Items.Add(TransformToUpdate(model.Value));
            }
            return result;
        }

        #endregion Main Entity UPDATE

        #region Main Entity Create

        /// <summary>
        /// Mirrors TransformToUpdate field by field, except that no VersionNumber is copied.
        /// </summary>
        public static DataContracts.TypeOfDocumentsListCreateDataContract TransformToCreate(TypeOfDocumentsListModel model)
        {
            DataContracts.TypeOfDocumentsListCreateDataContract result = null;
            if (model != null)
            {
                result = new DataContracts.TypeOfDocumentsListCreateDataContract();

                if (model != null)
                    result.InternalUID = model.InternalUID;

                if (model.TypeOfDocuments != null)
                    result.TypeOfDocuments = TransformToCUDList(model.TypeOfDocuments);
                if (model.Id != null && model.Id.HasValue)
                    result.Id = model.Id.Value.Value;
                if (model.ActivationState != null && model.ActivationState.HasValue)
                    result.ActivationState = model.ActivationState.Value.Value;
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new MultiLanguageDataContractValueCollection<String>();
                    foreach (var val in model.Description.GetAllValues())
                        result.Description.Add(new MultiLanguageDataContractValue<String>() { Language = val.Language, Value = val.Value });
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                    result.AccessType = model.AccessType.Value.Value;
                if (model.Type != null && model.Type.HasValue)
                    result.Type = model.Type.Value.Value;
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    result.OwnerPortalCode = model.OwnerPortalCode.Value;
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    result.DefaultLanguage = model.DefaultLanguage.Value;
            }

            return result;
        }

        /// <summary>
        /// Same null-or-childless rule and per-child mapping as the update list overload.
        /// </summary>
        public static CustomListDataContract<DataContracts.TypeOfDocumentsListCreateDataContract> TransformToCreate(NodeBase<TypeOfDocumentsListModelValueNode> models)
        {
            CustomListDataContract<DataContracts.TypeOfDocumentsListCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<DataContracts.TypeOfDocumentsListCreateDataContract>();
                result.Items = new CustomList<DataContracts.TypeOfDocumentsListCreateDataContract>();
                foreach (TypeOfDocumentsListModelValueNode model in models.ChildNodes)
                    result.Items.Add(TransformToCreate(model.Value));
            }
            return result;
        }

        #endregion Main Entity Create

        #region Main Entity TRANSFORM

        /// <summary>
        /// Fills a model from a contract and returns the same instance it mutated; a null contract
        /// returns the model untouched, even when that model is null, and a null model is replaced
        /// by a new one.
        /// </summary>
        public static TypeOfDocumentsListModel Transform(TypeOfDocumentsListModel model, DataContracts.TypeOfDocumentsListDataContract dc)
        {
            if (dc == null)
                return model;

            if (model == null)
                model = new TypeOfDocumentsListModel();

            model.InternalUID = dc.InternalUID;

            // Each field's OriginalValue is set right after its Value, so both hold the contract's
            // value once loading ends.
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            if (dc.TypeOfDocuments != null)
            {
                // The nested list is merged into the model's existing TypeOfDocuments value
                // through the list overload; a null list in the contract leaves the model's
                // current nested list as it was.
                model.TypeOfDocuments.Value = Transform(model.TypeOfDocuments.Value, dc.TypeOfDocuments);
                model.TypeOfDocuments.OriginalValue = model.TypeOfDocuments.Value;
            }
            model.ActivationState.Value = dc.ActivationState;
            model.ActivationState.OriginalValue = model.ActivationState.Value;
            // Each language from the contract is written through SetValueFromCulture; languages
            // missing from the contract keep whatever the model already had, and no OriginalValue
            // is set here.
            if (dc.Description != null)
                foreach (var val in dc.Description)
                    model.Description.SetValueFromCulture(val.Language, val.Value);
            model.AccessType.Value = dc.AccessType;
            model.AccessType.OriginalValue = model.AccessType.Value;
            model.Type.Value = dc.Type;
            model.Type.OriginalValue = model.Type.Value;
            // The owner codes are overwritten only when the contract carries them, so a null in
            // the contract keeps the model's previous code, while Id, Type, UniqueIdentifier and
            // the other scalars are always overwritten.
            if (dc.OwnerPortalCode != null)
            {
                model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
            }
            if (dc.OwnerCompanyCode != null)
            {
                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
            }

            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

            model.DefaultLanguage.Value = dc.DefaultLanguage;
            model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            // Audit data from the contract is copied onto the model by the shared helper after all
            // field values are set.
            ModelAdapterHelper.FillModelAudit(model, dc);

            return model;
        }

        /// <summary>
        /// Merges contract items into a node list by InternalUID; a null or empty contract list
        /// returns the list unchanged (possibly null), and HasMoreChildNodes is then not updated
        /// either.
        /// </summary>
        public static NodeBase<TypeOfDocumentsListModelValueNode> Transform(NodeBase<TypeOfDocumentsListModelValueNode> list, CustomListDataContract<DataContracts.TypeOfDocumentsListDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list;
            if (list == null)
                list = new NodeBase<TypeOfDocumentsListModelValueNode>();

            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Indexes current children by InternalUID; ToDictionary throws if two existing
            // children share an InternalUID.
            var ExistingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (DataContracts.TypeOfDocumentsListDataContract cont in dcs.Items)
            {
                // New items are appended and also added to the index, so a repeated InternalUID
                // later in the same batch updates the node just added. Example: the list holds B
                // and the items are A, B, A. A is appended, B is updated in place, and the second
                // A updates the first, leaving nodes B then A.
                if (!ExistingModels.ContainsKey(cont.InternalUID))
                {
                    var value = Transform(null, cont);
                    list.AddChildNode(new TypeOfDocumentsListModelValueNode(value));
                    ExistingModels.Add(cont.InternalUID, value);
                }
                else
                {
                    // Matched models are updated in place, so their node keeps its position;
                    // children absent from the contract list are never removed.
                    Transform(ExistingModels[cont.InternalUID], cont);
                }
            }
            return list;
        }
        #endregion Main Entity TRANSFORM
    }
}
