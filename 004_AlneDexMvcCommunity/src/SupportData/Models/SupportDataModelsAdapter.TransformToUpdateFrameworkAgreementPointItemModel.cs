/*
 * Maps framework agreement point items between the MVC tree model and the service data contracts.
 * The two TransformToUpdate overloads build update contracts from a model or a node list, copying
 * only the nodes that are set. The two Transform overloads go the other way: they fill an existing
 * or new model from a contract and merge a contract list into an existing node list by
 * InternalUID. The list overloads call the single-item overloads for each entry.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using Services.Community.Contracts.SupportData;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MetaModels.BusinessObjects;
    using Fenlalio.CommonLibrary.MvcLib.Classes;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Utilities;

    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise each contract field is copied only when its
        /// model node exists and HasValue is true, so unset fields keep the contract's default
        /// values. Id, Disabled and VersionNumber need a second .Value to unwrap a nullable held
        /// inside the node.
        /// </summary>
        public static FrameworkAgreementPointItemUpdateDataContract TransformToUpdate(FrameworkAgreementPointItemModel model)
        {
            FrameworkAgreementPointItemUpdateDataContract result = null;
            if (model != null)
            {
                result = new FrameworkAgreementPointItemUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.ChildElements != null)
                {
                    // Both child collections go through TransformToCUDList rather than being
                    // copied directly.
                    result.ChildElements = TransformToCUDList(model.ChildElements);
                }
                if (model.ParentTypeCode != null && model.ParentTypeCode.HasValue)
                {
                    result.ParentTypeCode = model.ParentTypeCode.Value;
                }
                if (model.AllowedPillars != null)
                {
                    result.AllowedPillars = TransformToCUDList(model.AllowedPillars);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection gets one entry per value from GetAllValues, each keeping
                    // its Language and Value pair.
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode val in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = val.Language, Value = val.Value });
                    }
                }
                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    result.ExternalID = model.ExternalID.Value;
                }
                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    result.Disabled = model.Disabled.Value.Value;
                }
                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    result.MappingID = model.MappingID.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    result.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.FrameworkAgreementPointsId != null && model.FrameworkAgreementPointsId.HasValue)
                {
                    result.FrameworkAgreementPointsId = model.FrameworkAgreementPointsId.Value;
                }
                if (model.ParentTypeId != null && model.ParentTypeId.HasValue)
                {
                    result.ParentTypeId = model.ParentTypeId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    result.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no child nodes. A child
        /// whose Value is null adds a null entry to Items, because the single-item overload returns
        /// null for it.
        /// </summary>
        public static CustomListDataContract<FrameworkAgreementPointItemUpdateDataContract> TransformToUpdate(NodeBase<FrameworkAgreementPointItemModelValueNode> models)
        {
            CustomListDataContract<FrameworkAgreementPointItemUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<FrameworkAgreementPointItemUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FrameworkAgreementPointItemUpdateDataContract>();
                foreach (FrameworkAgreementPointItemModelValueNode val in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(val.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// A null dc returns model untouched, which may itself be null. Id, Disabled,
        /// UniqueIdentifier and DefaultLanguage are always overwritten. The other fields change
        /// only when the contract value is non-null, so a reused model keeps its earlier values for
        /// fields the contract leaves null. After each assignment, OriginalValue is set to the new
        /// Value so the two match once loading is done.
        /// </summary>
        public static FrameworkAgreementPointItemModel Transform(FrameworkAgreementPointItemModel model, FrameworkAgreementPointItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FrameworkAgreementPointItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = new long?(dc.Id);
                model.Id.OriginalValue = model.Id.Value;
                if (dc.ChildElements != null)
                {
                    // Passing the current Value lets the list overload merge into the existing
                    // nodes instead of replacing them.
                    model.ChildElements.Value = Transform(model.ChildElements.Value, dc.ChildElements);
                    model.ChildElements.OriginalValue = model.ChildElements.Value;
                }
                if (dc.ParentTypeCode != null)
                {
                    model.ParentTypeCode.Value = dc.ParentTypeCode;
                    model.ParentTypeCode.OriginalValue = model.ParentTypeCode.Value;
                }
                if (dc.AllowedPillars != null)
                {
                    model.AllowedPillars.Value = Transform(model.AllowedPillars.Value, dc.AllowedPillars);
                    model.AllowedPillars.OriginalValue = model.AllowedPillars.Value;
                }
                if (dc.Description != null)
                {
                    // Each language is set on its own, and no OriginalValue is set for
                    // Description. This loop does not remove languages already on the model that
                    // are missing from dc.
                    foreach (MultiLanguageDataContractValue<string> value in dc.Description)
                    {
                        model.Description.SetValueFromCulture(value.Language, value.Value);
                    }
                }
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                model.Disabled.Value = new bool?(dc.Disabled);
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.FrameworkAgreementPointsId != null)
                {
                    model.FrameworkAgreementPointsId.Value = dc.FrameworkAgreementPointsId;
                    model.FrameworkAgreementPointsId.OriginalValue = model.FrameworkAgreementPointsId.Value;
                }
                if (dc.ParentTypeId != null)
                {
                    model.ParentTypeId.Value = dc.ParentTypeId;
                    model.ParentTypeId.OriginalValue = model.ParentTypeId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit data is filled last, after all the field mapping.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// A null or empty dcs returns list as given, which may be null. Otherwise incoming items
        /// are merged by InternalUID. Existing nodes that are missing from dcs are kept, matching
        /// nodes are updated in place, and unknown UIDs are appended. For example, with existing A
        /// and B and incoming B, C, C: B is updated, the first C is appended and the second C
        /// updates it, giving A, B, C.
        /// </summary>
        public static NodeBase<FrameworkAgreementPointItemModelValueNode> Transform(NodeBase<FrameworkAgreementPointItemModelValueNode> list, CustomListDataContract<FrameworkAgreementPointItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FrameworkAgreementPointItemModelValueNode>();
                }
                // HasMoreEntities from the contract list is copied onto the node list as
                // HasMoreChildNodes.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // ToDictionary throws if two existing nodes share an InternalUID. It also fails on
                // a node whose Value is null, because the key selector reads o.Value.InternalUID.
                System.Collections.Generic.Dictionary<System.Guid, FrameworkAgreementPointItemModel> currentDictionary = System.Linq.Enumerable.ToDictionary<FrameworkAgreementPointItemModelValueNode, System.Guid, FrameworkAgreementPointItemModel>(list, o => o.Value.InternalUID, o => o.Value);
                foreach (FrameworkAgreementPointItemDataContract dc in dcs.Items)
                {
                    if (!currentDictionary.ContainsKey(dc.InternalUID))
                    {
                        FrameworkAgreementPointItemModel newModel = Transform(null, dc);
                        list.AddChildNode(new FrameworkAgreementPointItemModelValueNode(newModel));
                        // Registering the new model means a repeated UID later in dcs updates this
                        // node rather than adding a second one.
                        currentDictionary.Add(dc.InternalUID, newModel);
                        continue;
                    }
                    // The existing model is changed in place, so the return value is not needed.
                    Transform(currentDictionary[dc.InternalUID], dc);
                }
            }
            return list;
        }
    }
}
