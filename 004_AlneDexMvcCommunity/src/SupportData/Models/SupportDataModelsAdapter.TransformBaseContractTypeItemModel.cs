/*
 * Converts a BaseContractTypeItemModel into three service contract shapes: a full contract, an
 * update contract and a create contract. It also converts a tree node's children into list
 * contracts of the same shapes. Each single-item method copies a model property only when its
 * wrapper is non-null and HasValue, so unset properties leave the contract member at its default.
 * Only the full Transform fills audit data, and only TransformToUpdate copies VersionNumber. The
 * list overloads walk the node's ChildNodes in order and pass each child's Value to the matching
 * single-item method.
 */
using System;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model rather than an empty contract, so callers must check the
        /// result before using it.
        /// </summary>
        public static BaseContractTypeItemDataContract Transform(BaseContractTypeItemModel model)
        {
            BaseContractTypeItemDataContract contract = null;

            if (model != null)
            {
                contract = new BaseContractTypeItemDataContract();
                // InternalUID is copied as it stands, with no HasValue test, unlike the wrapped
                // properties that follow.
                if (model != null) contract.InternalUID = model.InternalUID;
                // Each wrapped property follows the same rule: both the null check and HasValue
                // must pass. If either fails, the contract member keeps whatever value the
                // contract type starts with.
                if (model.FenlalioId != null && model.FenlalioId.HasValue) contract.FenlalioId = model.FenlalioId.Value;
                if (model.BaseId != null && model.BaseId.HasValue) contract.BaseId = model.BaseId.Value;
                if (model.BaseDescription != null && model.BaseDescription.HasValue) contract.BaseDescription = model.BaseDescription.Value;
                if (model.IsFallback != null && model.IsFallback.HasValue) contract.IsFallback = model.IsFallback.Value;
                // Id is unwrapped twice: first the wrapper's Value, then .Value on that result to
                // reach the value assigned to the contract.
                if (model.Id != null && model.Id.HasValue) contract.Id = model.Id.Value.Value;
                // Description is rebuilt as a fresh collection rather than assigned from the
                // model. Each Language/Value pair from GetAllValues becomes one entry, so a model
                // holding two languages yields two entries in the same order.
                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var value in model.Description.GetAllValues())
                    {
                        contract.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue) contract.ExternalID = model.ExternalID.Value;
                // Disabled is unwrapped twice, in the same way as Id.
                if (model.Disabled != null && model.Disabled.HasValue) contract.Disabled = model.Disabled.Value.Value;
                if (model.MappingID != null && model.MappingID.HasValue) contract.MappingID = model.MappingID.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) contract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.BaseContractTypesId != null && model.BaseContractTypesId.HasValue) contract.BaseContractTypesId = model.BaseContractTypesId.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) contract.DefaultLanguage = model.DefaultLanguage.Value;
                // Audit fields are filled after every other field has been copied. No other method
                // here does this, so update and create contracts carry no audit data from the
                // model.
                ModelHelper.FillAuditData(contract, model);
                
            }

            return contract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes. Callers
        /// cannot tell these two cases apart from the result.
        /// </summary>
        public static CustomListDataContract<BaseContractTypeItemDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseContractTypeItemModelValueNode> models)
        {
            CustomListDataContract<BaseContractTypeItemDataContract> contract = null;

            if (models != null && models.HasChildNodes)
            {
                contract = new CustomListDataContract<BaseContractTypeItemDataContract>();
                // Items is created before the loop, so a non-null result always has a non-null
                // Items list even if every child converts to null.
                contract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseContractTypeItemDataContract>();

                foreach (var childNode in models.ChildNodes)
                {
                    // Items follow the order of ChildNodes. A child whose Value is null gives a
                    // null from Transform, and that null is passed to Add.
                    contract.Items.Add(Transform(childNode.Value));
                }
            }

            return contract;
        }

        /// <summary>
        /// Copies the same fields as Transform and adds VersionNumber, but does not call
        /// FillAuditData. It returns null for a null model.
        /// </summary>
        public static BaseContractTypeItemUpdateDataContract TransformToUpdate(BaseContractTypeItemModel model)
        {
            BaseContractTypeItemUpdateDataContract contract = null;

            if (model != null)
            {
                contract = new BaseContractTypeItemUpdateDataContract();
                // InternalUID is copied without a HasValue test, as in Transform.
                if (model != null) contract.InternalUID = model.InternalUID;
                if (model.FenlalioId != null && model.FenlalioId.HasValue) contract.FenlalioId = model.FenlalioId.Value;
                if (model.BaseId != null && model.BaseId.HasValue) contract.BaseId = model.BaseId.Value;
                if (model.BaseDescription != null && model.BaseDescription.HasValue) contract.BaseDescription = model.BaseDescription.Value;
                if (model.IsFallback != null && model.IsFallback.HasValue) contract.IsFallback = model.IsFallback.Value;
                if (model.Id != null && model.Id.HasValue) contract.Id = model.Id.Value.Value;
                // Description gets a new collection with one entry per language value, exactly as
                // in Transform.
                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var value in model.Description.GetAllValues())
                    {
                        contract.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue) contract.ExternalID = model.ExternalID.Value;
                if (model.Disabled != null && model.Disabled.HasValue) contract.Disabled = model.Disabled.Value.Value;
                if (model.MappingID != null && model.MappingID.HasValue) contract.MappingID = model.MappingID.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) contract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.BaseContractTypesId != null && model.BaseContractTypesId.HasValue) contract.BaseContractTypesId = model.BaseContractTypesId.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) contract.DefaultLanguage = model.DefaultLanguage.Value;
                // VersionNumber is copied only for updates and is unwrapped twice, like Id and
                // Disabled. When the wrapper is null or has no value, the contract keeps its
                // default version number.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) contract.VersionNumber = model.VersionNumber.Value.Value;
            }

            return contract;
        }

        /// <summary>
        /// Mirrors the Transform list overload but delegates each child's Value to
        /// TransformToUpdate. It returns null when the node is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<BaseContractTypeItemUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseContractTypeItemModelValueNode> models)
        {
            CustomListDataContract<BaseContractTypeItemUpdateDataContract> contract = null;

            if (models != null && models.HasChildNodes)
            {
                contract = new CustomListDataContract<BaseContractTypeItemUpdateDataContract>();
                contract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseContractTypeItemUpdateDataContract>();

                foreach (var childNode in models.ChildNodes)
                {
                    // Each update item is added in ChildNodes order, and a null child Value gives
                    // a null item.
                    contract.Items.Add(TransformToUpdate(childNode.Value));
                }
            }

            return contract;
        }

        /// <summary>
        /// Copies the same fields as TransformToUpdate except VersionNumber, and sets no audit
        /// data. It returns null for a null model.
        /// </summary>
        public static BaseContractTypeItemCreateDataContract TransformToCreate(BaseContractTypeItemModel model)
        {
            BaseContractTypeItemCreateDataContract contract = null;

            if (model != null)
            {
                contract = new BaseContractTypeItemCreateDataContract();
                // InternalUID is copied unconditionally here too, while every wrapped property
                // below needs both the null check and HasValue.
                if (model != null) contract.InternalUID = model.InternalUID;
                if (model.FenlalioId != null && model.FenlalioId.HasValue) contract.FenlalioId = model.FenlalioId.Value;
                if (model.BaseId != null && model.BaseId.HasValue) contract.BaseId = model.BaseId.Value;
                if (model.BaseDescription != null && model.BaseDescription.HasValue) contract.BaseDescription = model.BaseDescription.Value;
                if (model.IsFallback != null && model.IsFallback.HasValue) contract.IsFallback = model.IsFallback.Value;
                if (model.Id != null && model.Id.HasValue) contract.Id = model.Id.Value.Value;
                // Language values are copied pairwise into a new collection, one entry per value
                // from GetAllValues.
                if (model.Description != null && model.Description.HasValue)
                {
                    contract.Description = new MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var value in model.Description.GetAllValues())
                    {
                        contract.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = value.Language, Value = value.Value });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue) contract.ExternalID = model.ExternalID.Value;
                if (model.Disabled != null && model.Disabled.HasValue) contract.Disabled = model.Disabled.Value.Value;
                if (model.MappingID != null && model.MappingID.HasValue) contract.MappingID = model.MappingID.Value;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) contract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if (model.BaseContractTypesId != null && model.BaseContractTypesId.HasValue) contract.BaseContractTypesId = model.BaseContractTypesId.Value;
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) contract.DefaultLanguage = model.DefaultLanguage.Value;
            }

            return contract;
        }

        /// <summary>
        /// Mirrors the other list overloads, delegating to TransformToCreate. It returns null when
        /// the node is null or has no child nodes.
        /// </summary>
        public static CustomListDataContract<BaseContractTypeItemCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseContractTypeItemModelValueNode> models)
        {
            CustomListDataContract<BaseContractTypeItemCreateDataContract> contract = null;

            if (models != null && models.HasChildNodes)
            {
                contract = new CustomListDataContract<BaseContractTypeItemCreateDataContract>();
                contract.Items = new Fenlalio.CommonLibrary.Collections.CustomList<BaseContractTypeItemCreateDataContract>();

                foreach (var childNode in models.ChildNodes)
                {
                    // Create items keep the order of ChildNodes.
                    contract.Items.Add(TransformToCreate(childNode.Value));
                }
            }

            return contract;
        }
    }
}
