/*
 * Converts a tree-based BaseLegalFrameworkList view model into service data contracts in three
 * forms: a plain contract, a create contract and an update contract. Each single-model method
 * copies a field only when its source node is non-null and reports HasValue, and hands the nested
 * BaseLegalFrameworks collection to TransformToCUDList. Each list overload walks the child nodes
 * of a NodeBase and calls its matching single-model method once per child. Only the plain
 * Transform also calls ModelHelper.FillAuditData, and only TransformToUpdate copies VersionNumber.
 * A null model gives a null contract, and a null or childless list node gives a null list rather
 * than an empty one.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds the plain contract from one model and returns null when the model is null. Any
        /// field whose node is null or empty is not assigned, so it keeps whatever value the new
        /// contract starts with.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListDataContract Transform(BaseLegalFrameworkListModel model)
        {
            // Starts as null so that a null model falls straight through to the return.
            AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListDataContract();

                // InternalUID is the only scalar copied without a check, so it is assigned even
                // when it is null or default on the model.
                dataContract.InternalUID = model.InternalUID;

                // The nested collection goes through TransformToCUDList. When the model's
                // collection is null, the contract property is not assigned.
                if (model.BaseLegalFrameworks != null) {
                    dataContract.BaseLegalFrameworks = TransformToCUDList(model.BaseLegalFrameworks);
                }

                // Both checks are needed: the null test keeps the HasValue call from throwing on a
                // missing node, and HasValue skips nodes that exist but hold nothing. Id,
                // AccessType, ActivationState and Type are read through two levels of Value, while
                // the owner codes, UniqueIdentifier and DefaultLanguage are read through one.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection is created only when Description has a value, so an empty
                    // description leaves the contract property unassigned rather than holding an
                    // empty collection. Each localized entry from GetAllValues becomes one
                    // language/value pair, in the order GetAllValues returns them. For example, a
                    // description with two language entries yields a collection of two pairs.
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode child in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>() { Language = child.Language, Value = child.Value });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dataContract.AccessType = model.AccessType.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // ModelHelper.FillAuditData receives the finished contract together with the
                // source model. It runs after all field copies and is skipped when the model is
                // null. Neither TransformToCreate nor TransformToUpdate makes this call.
                ModelHelper.FillAuditData(dataContract, model);
            }

            return dataContract;
        }

        /// <summary>
        /// Converts every child of a tree node into a plain contract and keeps their order. For
        /// example, a node with three children yields Items holding three contracts. A child whose
        /// Value is null adds a null entry, because Transform returns null for a null model.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListDataContract> Transform(NodeBase<BaseLegalFrameworkListModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListDataContract> dataContractList = null;

            // Returns null, not an empty list, when the node is missing or has no children, so
            // callers must test the result for null before reading Items.
            if (models != null && models.HasChildNodes)
            {
                // Items is set explicitly because the loop below adds straight to it.
                dataContractList = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListDataContract>();
                dataContractList.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListDataContract>();
                foreach (BaseLegalFrameworkListModelValueNode child in models.ChildNodes)
                {
                    dataContractList.Items.Add(Transform(child.Value));
                }
            }

            return dataContractList;
        }

        /// <summary>
        /// Builds the create contract with the same field mapping as Transform. Unlike Transform it
        /// does not call ModelHelper.FillAuditData, and it does not copy VersionNumber.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListCreateDataContract TransformToCreate(BaseLegalFrameworkListModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListCreateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListCreateDataContract();

                // As in Transform, InternalUID is copied unconditionally while every other field
                // depends on its node check.
                dataContract.InternalUID = model.InternalUID;

                if (model.BaseLegalFrameworks != null) {
                    dataContract.BaseLegalFrameworks = TransformToCUDList(model.BaseLegalFrameworks);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                // Same multi-language copy as in Transform: a new collection is built only when
                // the Description node has a value.
                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode child in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>() { Language = child.Language, Value = child.Value });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dataContract.AccessType = model.AccessType.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }

            }

            return dataContract;
        }

        /// <summary>
        /// List counterpart of TransformToCreate. It yields one create contract per child node in
        /// child order, or null when the node is null or has no children.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListCreateDataContract> TransformToCreate(NodeBase<BaseLegalFrameworkListModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListCreateDataContract> dataContractList = null;

            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListCreateDataContract>();
                dataContractList.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListCreateDataContract>();
                foreach (BaseLegalFrameworkListModelValueNode child in models.ChildNodes)
                {
                    // Each child goes through the single-model TransformToCreate, so a child with
                    // a null Value adds a null entry.
                    dataContractList.Items.Add(TransformToCreate(child.Value));
                }
            }

            return dataContractList;
        }

        /// <summary>
        /// Builds the update contract from the same fields as the create contract, plus
        /// VersionNumber. No audit fill is done here either.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListUpdateDataContract TransformToUpdate(BaseLegalFrameworkListModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListUpdateDataContract dataContract = null;

            if (model != null)
            {
                dataContract = new AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListUpdateDataContract();

                // InternalUID is again copied without a check.
                dataContract.InternalUID = model.InternalUID;

                if (model.BaseLegalFrameworks != null) {
                    dataContract.BaseLegalFrameworks = TransformToCUDList(model.BaseLegalFrameworks);
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode child in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>() { Language = child.Language, Value = child.Value });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dataContract.AccessType = model.AccessType.Value.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dataContract.ActivationState = model.ActivationState.Value.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    dataContract.Type = model.Type.Value.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dataContract.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dataContract.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // VersionNumber is copied only in this update mapping and is read through two
                // levels of Value like Id. When the node is null or empty it stays at the
                // contract's initial value.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return dataContract;
        }

        /// <summary>
        /// List counterpart of TransformToUpdate, built the same way as the other two list
        /// overloads. A null or childless node yields null, and each child yields one update
        /// contract in child order.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListUpdateDataContract> TransformToUpdate(NodeBase<BaseLegalFrameworkListModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListUpdateDataContract> dataContractList = null;

            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListUpdateDataContract>();
                dataContractList.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseLegalFrameworkListUpdateDataContract>();
                foreach (BaseLegalFrameworkListModelValueNode child in models.ChildNodes)
                {
                    // Each child is mapped independently, so every update contract in the list
                    // carries that child's own VersionNumber.
                    dataContractList.Items.Add(TransformToUpdate(child.Value));
                }
            }

            return dataContractList;
        }
    }
}
