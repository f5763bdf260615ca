/*
 * Converts support-data service contracts into MVC models that carry tracked values, and converts
 * models back into contracts. In the contract-to-model direction, each field's Value and
 * OriginalValue are set to the same incoming value. The list overloads merge a page of contracts
 * into an existing tree node, matching items by InternalUID. Matched models are updated in place,
 * and unmatched contracts are appended as new nodes built by the single-item Transform(null, dc).
 * In the model-to-contract direction, only model values that are present are copied, so the other
 * contract properties keep their defaults.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region DocClassification

        /// <summary>
        /// Returns the given model unchanged, even when it is null, if dc is null; otherwise it
        /// fills a new model or the given one and returns it.
        /// </summary>
        public static DocClassificationModel Transform(DocClassificationModel model, DocClassificationUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocClassificationModel();
                }

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // OriginalValue is read back from Value rather than from dc, so both halves of the
                // pair hold whatever the Value setter stored.
                model.Id.OriginalValue = model.Id.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                // Each language entry is written separately, so languages missing from dc keep
                // their earlier text. A null Description collection leaves every language
                // untouched.
                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                // A null ExternalID in the contract keeps the model's previous value instead of
                // clearing it; MappingID below works the same way.
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                // Disabled, UniqueIdentifier, DefaultLanguage and VersionNumber are copied without
                // a null check, so a null in the contract overwrites them.
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // The nullable DocClassificationsId is only copied when it has a value, so a null
                // keeps the earlier id.
                if (dc.DocClassificationsId.HasValue)
                {
                    model.DocClassificationsId.Value = dc.DocClassificationsId;
                    model.DocClassificationsId.OriginalValue = model.DocClassificationsId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }


        /// <summary>
        /// A null or empty page returns list as given, possibly null, and leaves HasMoreChildNodes
        /// unchanged.
        /// </summary>
        public static NodeBase<DocClassificationModelValueNode> Transform(NodeBase<DocClassificationModelValueNode> list, CustomListDataContract<DocClassificationUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<DocClassificationModelValueNode>();
                }

                // The paging flag comes from the latest page, so merging a final page clears it.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The existing child nodes must have distinct InternalUIDs, because ToDictionary
                // throws on a duplicate key.
                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingValues.ContainsKey(dc.InternalUID))
                    {
                        DocClassificationModel model = Transform(null, dc);
                        list.AddChildNode(new DocClassificationModelValueNode(model));
                        // The new model is also registered here. A second contract with the same
                        // InternalUID on the same page then updates this model, so a page holding
                        // A then A yields one node carrying the second A's values.
                        existingValues.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updating the matched model in place keeps its node and its position in
                        // the tree. Existing nodes that are not on this page stay in the list.
                        Transform(existingValues[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region GetActiveFiduciaryEntitiesListQueryParameters

        /// <summary>
        /// A null model gives a null contract. Values whose wrapper is null or has no value leave
        /// the contract property at its default.
        /// </summary>
        public static GetActiveFiduciaryEntitiesListQueryParametersDataContract Transform(GetActiveFiduciaryEntitiesListQueryParametersModel model)
        {
            GetActiveFiduciaryEntitiesListQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetActiveFiduciaryEntitiesListQueryParametersDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    // The first .Value takes the wrapped nullable and the second unwraps it; this
                    // only runs after HasValue is true.
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    dc.GetAuditFields = model.GetAuditFields.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. Items keep
        /// child order, and HasMoreEntities is left unset.
        /// </summary>
        public static CustomListDataContract<GetActiveFiduciaryEntitiesListQueryParametersDataContract> Transform(NodeBase<GetActiveFiduciaryEntitiesListQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveFiduciaryEntitiesListQueryParametersDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetActiveFiduciaryEntitiesListQueryParametersDataContract>();
                result.Items = new CustomList<GetActiveFiduciaryEntitiesListQueryParametersDataContract>();

                foreach (var model in models.ChildNodes)
                {
                    result.Items.Add(Transform(model.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Follows the DocClassification pattern, but every field is guarded, so null or empty
        /// contract values never overwrite what the model already holds.
        /// </summary>
        public static GetActiveFiduciaryEntitiesListQueryParametersModel Transform(GetActiveFiduciaryEntitiesListQueryParametersModel model, GetActiveFiduciaryEntitiesListQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetActiveFiduciaryEntitiesListQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                // AccessType and GetAuditFields are nullable, so HasValue is checked; the two
                // codes are reference values checked against null.
                if (dc.AccessType.HasValue)
                {
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }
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
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }
            return model;
        }

        /// <summary>
        /// The merge works exactly like the DocClassification list overload: existing nodes are
        /// keyed by InternalUID, new contracts are appended, matched ones are updated in place, and
        /// a null or empty page returns list as given.
        /// </summary>
        public static NodeBase<GetActiveFiduciaryEntitiesListQueryParametersModelValueNode> Transform(NodeBase<GetActiveFiduciaryEntitiesListQueryParametersModelValueNode> list, CustomListDataContract<GetActiveFiduciaryEntitiesListQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetActiveFiduciaryEntitiesListQueryParametersModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var existingValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingValues.ContainsKey(dc.InternalUID))
                    {
                        GetActiveFiduciaryEntitiesListQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new GetActiveFiduciaryEntitiesListQueryParametersModelValueNode(model));
                        existingValues.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingValues[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region BaseCompanyTypeList
        /// <summary>
        /// Builds a contract from a model, copying the nested list, the multi-language description
        /// and each scalar that is present. A null model returns null.
        /// </summary>
        public static BaseCompanyTypeListDataContract Transform(BaseCompanyTypeListModel model)
        {
            BaseCompanyTypeListDataContract dc = null;
            if (model != null)
            {
                dc = new BaseCompanyTypeListDataContract();

                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.BaseCompanyTypes != null)
                {
                    // The child collection is converted with TransformToCUDList only when it is
                    // non-null; otherwise dc.BaseCompanyTypes keeps its default.
                    dc.BaseCompanyTypes = TransformToCUDList(model.BaseCompanyTypes);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection is built, with one entry per language returned by
                    // GetAllValues, so the contract carries every language the model holds.
                    dc.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var item in model.Description.GetAllValues())
                    {
                        dc.Description.Add(new MultiLanguageDataContractValue<string>() { Language = item.Language, Value = item.Value });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    dc.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    dc.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dc.DefaultLanguage = model.DefaultLanguage.Value;
                }

                // Audit data is filled after all field copies, from the same model that supplied
                // the fields.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }
        #endregion
    }
}
