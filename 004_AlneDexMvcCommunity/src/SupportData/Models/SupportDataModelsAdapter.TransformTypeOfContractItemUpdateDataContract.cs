/*
 * Converts between service data contracts and MVC models for type-of-contract items and documents
 * type classes. In the contract-to-model direction, each copied field gets the same value in both
 * Value and OriginalValue, and the list overload merges contracts into an existing node tree,
 * matching entries by InternalUID. In the model-to-contract direction, plain, create or update
 * contracts are built, copying only the fields the model actually holds. The list overloads on
 * that side wrap one converted contract per child node in a CustomListDataContract. Item
 * conversion and list merging call each other, so ChildElements is rebuilt recursively down the
 * contract tree.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using AlneDex.CommonBusiness.Mvc.Models;
    using AlneDex.CommonBusiness.Mvc.Models.ValueNodes;
    using AlneDex.Services.Community.Contracts.SupportData;
    using AlneDex.Services.Community.Contracts.SupportData.Generated;
    using System.Linq;
    using Fenlalio.CommonLibrary.MetaModels.Interfaces;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models.SelectListModels;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Mvc.Models;

    public static partial class SupportDataModelsAdapter
    {
        
        /// <summary>
        /// Updates the given model in place, or a new one when model is null, and returns it; a
        /// null contract returns the model argument unchanged, possibly null. Reference-typed and
        /// nullable contract fields are skipped when null, so the model keeps its current value for
        /// them, while Id, Disabled, UniqueIdentifier, DefaultLanguage and VersionNumber are always
        /// overwritten.
        /// </summary>
        public static TypeOfContractItemModel Transform(TypeOfContractItemModel model, TypeOfContractItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if(model == null)
                {
                    model = new TypeOfContractItemModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue from the value just written makes Value and OriginalValue
                // match, so the model reflects the loaded state; the same pair of assignments
                // follows every copied field below.
                model.Id.OriginalValue = model.Id.Value;
                if(dc.ChildElements != null)
                {
                    // Goes through the list overload below, which merges contract children into
                    // the existing child node tree by InternalUID instead of rebuilding it, so
                    // child models already present are updated in place.
                    model.ChildElements.Value = Transform(model.ChildElements.Value, dc.ChildElements);
                    model.ChildElements.OriginalValue = model.ChildElements.Value;
                }
                if (dc.ParentTypeCode != null)
                {
                    model.ParentTypeCode.Value = dc.ParentTypeCode;
                    model.ParentTypeCode.OriginalValue = model.ParentTypeCode.Value;
                }
                if (dc.AllowedJustifications != null)
                {
                    model.AllowedJustifications.Value = Transform(model.AllowedJustifications.Value, dc.AllowedJustifications);
                    model.AllowedJustifications.OriginalValue = model.AllowedJustifications.Value;
                }
                if (dc.Description != null)
                {
                                    // Description is multi-language: each contract entry sets the
                                    // text for its own culture, cultures missing from the contract
                                    // keep their current text, and unlike the other fields no
                                    // OriginalValue is assigned here.
                                    foreach(MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // The ids are copied only when the contract carries a value, so a null id in the
                // contract never clears an id the model already has.
                if(dc.TypeOfContractsId.HasValue )
                {
                    model.TypeOfContractsId.Value = dc.TypeOfContractsId;
                    model.TypeOfContractsId.OriginalValue = model.TypeOfContractsId.Value;
                }
                if (dc.ParentTypeId.HasValue )
                {
                    model.ParentTypeId.Value = dc.ParentTypeId;
                    model.ParentTypeId.OriginalValue = model.ParentTypeId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }
            return model;
        }

        /// <summary>
        /// Merges a page of contracts into the node list and returns it, creating the list if
        /// needed; a null or empty contract list returns the argument as is, without touching
        /// HasMoreChildNodes.
        /// </summary>
        public static NodeBase<TypeOfContractItemModelValueNode> Transform(NodeBase<TypeOfContractItemModelValueNode> list, CustomListDataContract<TypeOfContractItemUpdateDataContract> dcs)
        {
             if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<TypeOfContractItemModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID; ToDictionary throws if two
                // existing nodes share the same InternalUID.
                var modelDictionary = list.ToDictionary(k => k.Value.InternalUID, v => v.Value);
                TypeOfContractItemModel model;
                foreach (TypeOfContractItemUpdateDataContract dc in dcs.Items)
                {
                    // Unknown ids produce a new node appended at the end; known ids update that
                    // model in place. Because the new model is also added to the dictionary, a
                    // second contract with the same InternalUID in one batch updates it rather
                    // than adding a duplicate node. Existing nodes absent from the contracts are
                    // left in the list.
                    if (!modelDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new TypeOfContractItemModelValueNode(model));
                        modelDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(modelDictionary[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }


        /// <summary>
        /// Builds a plain contract from the model, or returns null for a null model. Name,
        /// PPCatalogsIds and Id are copied only when present, so absent fields stay at the
        /// contract's defaults.
        /// </summary>
        public static DocumentsTypeClassDataContract Transform(DocumentsTypeClassModel model)
        {
            DocumentsTypeClassDataContract dc = null;
            if (model != null)
            {
                dc = new DocumentsTypeClassDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.PPCatalogsIds != null)
                {
                    dc.PPCatalogsIds = SOAAdapter.Transform(model.PPCatalogsIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The node's HasValue check guards the inner .Value, which unwraps the stored
                    // nullable id.
                    dc.Id = model.Id.Value.Value;
                }
                // Only this plain variant fills audit data; the create and update variants below
                // do not.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node list is null or has no children;
        /// otherwise one contract per child node in order, and a child whose Value is null yields a
        /// null entry.
        /// </summary>
        public static CustomListDataContract<DocumentsTypeClassDataContract> Transform(NodeBase<DocumentsTypeClassModelValueNode> models)
        {
            CustomListDataContract<DocumentsTypeClassDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<DocumentsTypeClassDataContract>();
                dc.Items = new CustomList<DocumentsTypeClassDataContract>();

                foreach (DocumentsTypeClassModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(Transform(node.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Create contract: the same fields as the plain variant, without audit data and without a
        /// version number.
        /// </summary>
        public static DocumentsTypeClassCreateDataContract TransformToCreate(DocumentsTypeClassModel model)
        {
            DocumentsTypeClassCreateDataContract dc = null;
            if (model != null)
            {
                dc = new DocumentsTypeClassCreateDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.PPCatalogsIds != null)
                {
                    dc.PPCatalogsIds = SOAAdapter.Transform(model.PPCatalogsIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the plain list conversion, returning null for a null or childless list.
        /// </summary>
        public static CustomListDataContract<DocumentsTypeClassCreateDataContract> TransformToCreate(NodeBase<DocumentsTypeClassModelValueNode> models)
        {
            CustomListDataContract<DocumentsTypeClassCreateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<DocumentsTypeClassCreateDataContract>();
                dc.Items = new CustomList<DocumentsTypeClassCreateDataContract>();

                foreach (DocumentsTypeClassModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(TransformToCreate(node.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Update contract: like the create variant, plus VersionNumber when the model holds one.
        /// </summary>
        public static DocumentsTypeClassUpdateDataContract TransformToUpdate(DocumentsTypeClassModel model)
        {
            DocumentsTypeClassUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new DocumentsTypeClassUpdateDataContract();
                
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Name != null && model.Name.HasValue)
                {
                    dc.Name = model.Name.Value;
                }
                if (model.PPCatalogsIds != null)
                {
                    dc.PPCatalogsIds = SOAAdapter.Transform(model.PPCatalogsIds);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if(model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Same shape as the other list conversions, calling TransformToUpdate for each child node.
        /// </summary>
        public static CustomListDataContract<DocumentsTypeClassUpdateDataContract> TransformToUpdate(NodeBase<DocumentsTypeClassModelValueNode> models)
        {
            CustomListDataContract<DocumentsTypeClassUpdateDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<DocumentsTypeClassUpdateDataContract>();
                dc.Items = new CustomList<DocumentsTypeClassUpdateDataContract>();

                foreach (DocumentsTypeClassModelValueNode node in models.ChildNodes)
                {
                    dc.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return dc;
        }

        /// <summary>
        /// Loads a documents type class contract into the model, creating one when model is null; a
        /// null contract returns the model argument unchanged. Id and Name are always overwritten,
        /// even with null.
        /// </summary>
        public static DocumentsTypeClassModel Transform(DocumentsTypeClassModel model, DocumentsTypeClassDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new DocumentsTypeClassModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                if (dc.PPCatalogsIds != null)
                {
                    // The catalog id collection is replaced as a whole rather than merged, then
                    // MarkAsSaved is called on the field once its original value matches.
                    model.PPCatalogsIds.Value = SOAAdapter.TransformToNodeCollectionBase(dc.PPCatalogsIds);
                    model.PPCatalogsIds.OriginalValue = model.PPCatalogsIds.Value;
                    model.PPCatalogsIds.MarkAsSaved();
                }
                // Audit values come from the contract last, after all other fields are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

    }
}
