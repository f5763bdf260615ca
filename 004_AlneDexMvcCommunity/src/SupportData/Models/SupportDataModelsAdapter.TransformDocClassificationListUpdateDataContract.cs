/*
 * Converts between the MVC view models and the service data contracts for document classification
 * lists and specific legal framework lists. Going in, an update contract is merged into an
 * existing model field by field, and each copied field's OriginalValue is set to its new Value; a
 * tree of classification nodes is merged by matching InternalUID. Going out, a model becomes a
 * list contract or an update contract, copying only fields that are non-null and have a value. The
 * tree overload calls the single-item overload for each incoming entry, and the outbound
 * collection overload calls the single-model overload for each child node.
 */
using AlneDex.Mvc.Community.SupportData.Models.Items;
using AlneDex.Services.Community.Contracts.SupportData;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Merges dc into model, creating a model only when none is given; a null dc returns the
        /// model untouched, which may itself be null.
        /// </summary>
        public static DocClassificationListModel Transform(DocClassificationListModel model, DocClassificationListUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new DocClassificationListModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Copying Value into OriginalValue leaves both equal, so the value just loaded
                // becomes the field's baseline.
                model.Id.OriginalValue = model.Id.Value;
                if (dc.DocClassifications != null)
                {
                    // Calls the tree overload, so incoming children are merged into the existing
                    // tree rather than replacing it; when dc.DocClassifications is null the
                    // current children and their OriginalValue are kept.
                    model.DocClassifications.Value = Transform(model.DocClassifications.Value, dc.DocClassifications);
                    model.DocClassifications.OriginalValue = model.DocClassifications.Value;
                }
                // Description is set culture by culture, so cultures missing from dc keep their
                // current text, and no OriginalValue is recorded for it here.
                if (dc.Description != null)
                    foreach (var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                model.AccessType.Value = dc.AccessType;
                model.AccessType.OriginalValue = model.AccessType.Value;
                model.ActivationState.Value = dc.ActivationState;
                model.ActivationState.OriginalValue = model.ActivationState.Value;
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;
                // Only the two owner codes are skipped when null, keeping the model's existing
                // value; the other scalar fields are always overwritten, even with defaults.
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
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges contract items into a tree keyed by InternalUID. A null or empty dcs returns list
        /// as given, even when it is null, and leaves HasMoreChildNodes unchanged.
        /// </summary>
        public static NodeBase<DocClassificationListModelValueNode> Transform(NodeBase<DocClassificationListModelValueNode> list, CustomListDataContract<DocClassificationListUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<DocClassificationListModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing nodes' models by InternalUID; Enumerable.ToDictionary
                // throws if two existing nodes share the same InternalUID.
                var dict = list.ToDictionary((o) => { return o.Value.InternalUID; }, (o) => { return o.Value; });
                DocClassificationListModel temp;
                foreach (var item in dcs.Items)
                {
                    // Example: the tree holds A and B and dcs brings B and C. B is merged into its
                    // existing model in place, C is appended as a new node, and A stays. Adding
                    // new entries to dict means a UID repeated later in dcs updates the node just
                    // created instead of adding it twice.
                    if (!dict.ContainsKey(item.InternalUID))
                    {
                        temp = Transform(null, item);
                        list.AddChildNode(new DocClassificationListModelValueNode(temp));
                        dict.Add(item.InternalUID, temp);
                    }
                    else
                    {
                        Transform(dict[item.InternalUID], item);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Builds a list contract from the model, returning null for a null model. VersionNumber is
        /// not copied, and after the field copies the audit data is filled from the model. Fields
        /// without a value keep the contract's defaults.
        /// </summary>
        public static SpecificLegalFrameworkListDataContract Transform(SpecificLegalFrameworkListModel model)
        {
            SpecificLegalFrameworkListDataContract dc = null;
            if (model != null)
            {
                dc = new SpecificLegalFrameworkListDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.SpecificLegalFrameworks != null) { dc.SpecificLegalFrameworks = TransformToCUDList(model.SpecificLegalFrameworks); ; }
                // Id.Value is read again through .Value, so the HasValue check guards that read;
                // the same pattern applies to AccessType, ActivationState and Type.
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var item in model.Description.GetAllValues())
                        dc.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = item.Language, Value = item.Value });
                }
                if (model.AccessType != null && model.AccessType.HasValue) { dc.AccessType = model.AccessType.Value.Value; }
                if (model.ActivationState != null && model.ActivationState.HasValue) { dc.ActivationState = model.ActivationState.Value.Value; }
                if (model.Type != null && model.Type.HasValue) { dc.Type = model.Type.Value.Value; }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) { dc.OwnerPortalCode = model.OwnerPortalCode.Value; }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) { dc.OwnerCompanyCode = model.OwnerCompanyCode.Value; }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { dc.UniqueIdentifier = model.UniqueIdentifier.Value; }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) { dc.DefaultLanguage = model.DefaultLanguage.Value; }
                ///#CUSTOM_CODE
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
                ///#ENDCUSTOM_CODE
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty contract, when models is null or has no child nodes;
        /// otherwise the items follow the order of ChildNodes.
        /// </summary>
        public static CustomListDataContract<SpecificLegalFrameworkListDataContract> Transform(NodeBase<SpecificLegalFrameworkListModelValueNode> models)
        {
            CustomListDataContract<SpecificLegalFrameworkListDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<SpecificLegalFrameworkListDataContract>();
                dc.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SpecificLegalFrameworkListDataContract>();
                foreach (var item in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload, so a child whose
                    // Value is null adds a null entry to Items.
                    dc.Items.Add(Transform(item.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Performs the same mapping as the list conversion, but to the update contract, without
        /// filling audit data and with VersionNumber added.
        /// </summary>
        public static SpecificLegalFrameworkListUpdateDataContract TransformToUpdate(SpecificLegalFrameworkListModel model)
        {
            SpecificLegalFrameworkListUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new SpecificLegalFrameworkListUpdateDataContract();

                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.SpecificLegalFrameworks != null) { dc.SpecificLegalFrameworks = TransformToCUDList(model.SpecificLegalFrameworks); ; }
                if (model.Id != null && model.Id.HasValue) { dc.Id = model.Id.Value.Value; }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>();
                    foreach (var item in model.Description.GetAllValues())
                        dc.Description.Add(new MultiLanguageDataContractValue<System.String>() { Language = item.Language, Value = item.Value });
                }
                if (model.AccessType != null && model.AccessType.HasValue) { dc.AccessType = model.AccessType.Value.Value; }
                if (model.ActivationState != null && model.ActivationState.HasValue) { dc.ActivationState = model.ActivationState.Value.Value; }
                if (model.Type != null && model.Type.HasValue) { dc.Type = model.Type.Value.Value; }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue) { dc.OwnerPortalCode = model.OwnerPortalCode.Value; }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue) { dc.OwnerCompanyCode = model.OwnerCompanyCode.Value; }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { dc.UniqueIdentifier = model.UniqueIdentifier.Value; }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue) { dc.DefaultLanguage = model.DefaultLanguage.Value; }
                // Only this conversion copies VersionNumber; a model without a version value
                // leaves the contract's default in place.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) { dc.VersionNumber = model.VersionNumber.Value.Value; }
            }
            return dc;
        }
    }
}
