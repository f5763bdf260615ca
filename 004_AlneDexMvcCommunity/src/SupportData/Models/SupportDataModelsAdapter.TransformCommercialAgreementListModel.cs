/*
 * Converts commercial agreement list view models, which hold their fields as optional value nodes,
 * into service data contracts in three forms: a plain contract, a create contract and an update
 * contract. Each single-model method builds a new contract and copies each field only when its
 * node exists and reports a value, so any absent field keeps the contract's default. Each list
 * overload walks the child nodes of a tree node and passes every child's value to the matching
 * single-model method, in child order. The three single-model methods copy the same set of fields.
 * Only Transform also fills audit data, and only TransformToUpdate also copies the version number.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds the plain contract. It is the only one of the three single-model methods here
        /// that ends by filling audit data from the model.
        /// </summary>
        public static CommercialAgreementListDataContract Transform(CommercialAgreementListModel model)
        {
            CommercialAgreementListDataContract result = null;

            // A null model yields a null contract instead of an empty one, so callers must check
            // the result before using it.
            if (model != null)
            {
                result = new CommercialAgreementListDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Agreements != null)
                {
                    // The agreements collection is converted by TransformToCUDList, the same
                    // helper the create and update methods use, so all three contract forms carry
                    // agreements built the same way.
                    result.Agreements = TransformToCUDList(model.Agreements);
                }
                // Id and VersionNumber are read through two levels of Value, while the other
                // fields are read through one. The null check guards the node itself, and HasValue
                // guards its content.
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A new collection is built only when the description has a value. Each
                    // localized entry from GetAllValues becomes one language and text pair, in the
                    // order GetAllValues returns them. For example, two localized entries give a
                    // collection of two items.
                    result.Description = new MultiLanguageDataContractValueCollection<string>();

                    foreach (LocalizedStringValueNode locStringValue in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = locStringValue.Language,
                            Value = locStringValue.Value
                        });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    // This explicit cast converts by numeric value. The view-model value and
                    // SupportDataAccessTypeDataContract must therefore keep matching numbers, or
                    // the contract will hold a different member than the one chosen. The same
                    // holds for ActivationState and Type below.
                    result.AccessType = (SupportDataAccessTypeDataContract)model.AccessType.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    result.ActivationState = (BaseStateDataContract)model.ActivationState.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    result.Type = (SupportDataTypeDataContract)model.Type.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    result.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // This runs after every other field is set and takes both the contract and the
                // source model, so audit data is added to a fully built contract.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(result, model);
            }

            return result;
        }

        /// <summary>
        /// Converts every child node under the given tree node into one list contract of plain
        /// contracts.
        /// </summary>
        public static CustomListDataContract<CommercialAgreementListDataContract> Transform(NodeBase<CommercialAgreementListModelValueNode> models)
        {
            CustomListDataContract<CommercialAgreementListDataContract> result = null;
            // A null node and a node without children both return null rather than an empty list
            // contract. Callers cannot tell these two cases apart from the result.
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CommercialAgreementListDataContract>();
                result.Items = new CustomList<CommercialAgreementListDataContract>();

                foreach (CommercialAgreementListModelValueNode item in models.ChildNodes)
                {
                    // If a child's Value is null, Transform returns null, so the list gets a null
                    // entry at that position instead of skipping it. For example, three children
                    // where the second has no value give three items with null in the middle.
                    result.Items.Add(Transform(item.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Builds a create contract with the same field mapping as Transform. It does not call
        /// FillAuditData, so the result carries only the copied fields.
        /// </summary>
        public static CommercialAgreementListCreateDataContract TransformToCreate(CommercialAgreementListModel model)
        {
            CommercialAgreementListCreateDataContract result = null;

            if (model != null)
            {
                // Every field not set below keeps the default that
                // CommercialAgreementListCreateDataContract gives it.
                result = new CommercialAgreementListCreateDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Agreements != null)
                {
                    result.Agreements = TransformToCUDList(model.Agreements);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>();

                    foreach (LocalizedStringValueNode locStringValue in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = locStringValue.Language,
                            Value = locStringValue.Value
                        });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    result.AccessType = (SupportDataAccessTypeDataContract)model.AccessType.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    result.ActivationState = (BaseStateDataContract)model.ActivationState.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    result.Type = (SupportDataTypeDataContract)model.Type.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    result.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// This is the create-side counterpart of the plain list overload. It returns null for a
        /// null node or a node without children, and adds one item per child, null included, in
        /// child order.
        /// </summary>
        public static CustomListDataContract<CommercialAgreementListCreateDataContract> TransformToCreate(NodeBase<CommercialAgreementListModelValueNode> models)
        {
            CustomListDataContract<CommercialAgreementListCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CommercialAgreementListCreateDataContract>();
                result.Items = new CustomList<CommercialAgreementListCreateDataContract>();

                foreach (CommercialAgreementListModelValueNode item in models.ChildNodes)
                {
                    // Each child is converted by the single-model TransformToCreate, so any change
                    // to the create mapping applies to list conversions as well.
                    result.Items.Add(TransformToCreate(item.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Builds an update contract with the same fields as the create form plus VersionNumber.
        /// Like TransformToCreate, it does not fill audit data.
        /// </summary>
        public static CommercialAgreementListUpdateDataContract TransformToUpdate(CommercialAgreementListModel model)
        {
            CommercialAgreementListUpdateDataContract result = null;

            if (model != null)
            {
                // A model with no value nodes still yields a non-null update contract, holding
                // only InternalUID and the contract's defaults.
                result = new CommercialAgreementListUpdateDataContract();

                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Agreements != null)
                {
                    result.Agreements = TransformToCUDList(model.Agreements);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>();

                    foreach (LocalizedStringValueNode locStringValue in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>()
                        {
                            Language = locStringValue.Language,
                            Value = locStringValue.Value
                        });
                    }
                }

                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    result.AccessType = (SupportDataAccessTypeDataContract)model.AccessType.Value;
                }

                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    result.ActivationState = (BaseStateDataContract)model.ActivationState.Value;
                }

                if (model.Type != null && model.Type.HasValue)
                {
                    result.Type = (SupportDataTypeDataContract)model.Type.Value;
                }

                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    result.OwnerPortalCode = model.OwnerPortalCode.Value;
                }

                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    result.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // VersionNumber is copied only in the update form. When the model has no version,
                // the contract keeps its default VersionNumber.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }

            }

            return result;
        }

        /// <summary>
        /// This is the update-side counterpart of the plain list overload. It returns null when the
        /// node is null or has no children, and otherwise returns one update contract per child in
        /// order.
        /// </summary>
        public static CustomListDataContract<CommercialAgreementListUpdateDataContract> TransformToUpdate(NodeBase<CommercialAgreementListModelValueNode> models)
        {
            CustomListDataContract<CommercialAgreementListUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CommercialAgreementListUpdateDataContract>();
                result.Items = new CustomList<CommercialAgreementListUpdateDataContract>();

                foreach (CommercialAgreementListModelValueNode item in models.ChildNodes)
                {
                    // A child whose Value is null adds a null item here, because TransformToUpdate
                    // returns null for a null model.
                    result.Items.Add(TransformToUpdate(item.Value));
                }
            }
            return result;
        }
    }
}
