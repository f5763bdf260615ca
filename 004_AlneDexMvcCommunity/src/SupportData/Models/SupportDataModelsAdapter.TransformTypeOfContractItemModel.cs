/*
 * Converts the MVC-side type-of-contract item model into three service data contracts, one each
 * for reading, creating and updating. It also converts a tree node's children into lists of those
 * contracts. Each single-item method copies a field only when its value node exists and reports a
 * value, so any other field keeps whatever the contract's constructor gives it. The three
 * single-item methods copy the same fields, with two differences: only the plain Transform fills
 * audit data from the model, and only TransformToUpdate carries VersionNumber. Each list overload
 * loops over the node's ChildNodes and hands each child's model to the matching single-item
 * method.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MultiLanguage;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        /// <summary>
        /// Builds the read-side contract and returns null for a null model. Otherwise it returns a
        /// new contract filled field by field. Example: a model whose Id node holds 42 and whose
        /// other nodes are null gives a contract with Id 42 and the computed InternalUID. Every
        /// other field stays at its default, and then audit data is copied onto it.
        /// </summary>
        public static TypeOfContractItemDataContract Transform(TypeOfContractItemModel model)
        {
            TypeOfContractItemDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new TypeOfContractItemDataContract();
                if (model != null)
                {
                    // InternalUID is copied without a check because the model computes it from Id
                    // and Description by string interpolation, which always produces a non-null
                    // string.
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.ChildElements != null)
                {
                    // The child-element list goes through TransformToCUDList only when it is
                    // present. A null list leaves the contract's property as constructed.
                    dataContract.ChildElements = TransformToCUDList(model.ChildElements);
                }
                // ParentTypeCode is a string node, so one Value gives the string to store.
                if (model.ParentTypeCode != null && model.ParentTypeCode.HasValue)
                {
                    dataContract.ParentTypeCode = model.ParentTypeCode.Value;
                }
                if (model.AllowedJustifications != null)
                {
                    // Allowed justifications follow the same rule as child elements and are
                    // converted only when the list is non-null.
                    dataContract.AllowedJustifications = TransformToCUDList(model.AllowedJustifications);
                }
                // The first Value is the node's long? and the second unwraps it to a long. That
                // unwrap throws if the held value is null, so this step depends on HasValue being
                // true only when a number is held.
                if ( model.Id!=null  &&  model.Id.HasValue)
                    dataContract.Id =  model.Id.Value.Value;
                if (model.Description!=null  && model.Description.HasValue)
                {
                    // A new multi-language collection is built, and each language/value pair from
                    // the localized node becomes a new entry in it. The contract therefore does
                    // not hold the model's own dictionary.
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var tempValue in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>{Language = tempValue.Language, Value=tempValue.Value});
                    }
                }
                if ( model.ExternalID!=null  && model.ExternalID.HasValue)
                    dataContract.ExternalID = model.ExternalID.Value;
                // Disabled is unwrapped twice like Id, from the node to bool? and then to bool.
                if ( model.Disabled!=null  &&  model.Disabled.HasValue)
                    dataContract.Disabled =  model.Disabled.Value.Value;
                if ( model.MappingID!=null  && model.MappingID.HasValue)
                    dataContract.MappingID = model.MappingID.Value;
                if ( model.UniqueIdentifier!=null  && model.UniqueIdentifier.HasValue)
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if ( model.TypeOfContractsId!=null  &&  model.TypeOfContractsId.HasValue)
                    dataContract.TypeOfContractsId =  model.TypeOfContractsId.Value;
                if ( model.ParentTypeId!=null  &&  model.ParentTypeId.HasValue)
                    dataContract.ParentTypeId =  model.ParentTypeId.Value;
                if ( model.DefaultLanguage!=null  && model.DefaultLanguage.HasValue)
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                // Only this read-side mapping fills audit data; the create and update mappings
                // skip this step.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(dataContract, model);
            }
            return dataContract;
        }

        /// <summary>
        /// Returns null rather than an empty list when the node is null or has no child nodes, so
        /// callers must handle null. Items keep the order of ChildNodes. A child whose model is
        /// null adds a null entry, because Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<TypeOfContractItemDataContract> Transform(NodeBase<TypeOfContractItemModelValueNode> models)
        {
            CustomListDataContract<TypeOfContractItemDataContract> dataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<TypeOfContractItemDataContract>();
                dataContractList.Items = new CustomList<TypeOfContractItemDataContract>();
                foreach (var currentItem in models.ChildNodes)
                {
                    dataContractList.Items.Add(Transform(currentItem.Value));
                }
            }
            return dataContractList;
        }
        /// <summary>
        /// Maps the same fields as Transform into the create contract. It does not fill audit data
        /// and does not copy VersionNumber.
        /// </summary>
        public static TypeOfContractItemCreateDataContract TransformToCreate(TypeOfContractItemModel model)
        {
            TypeOfContractItemCreateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new TypeOfContractItemCreateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.ChildElements != null)
                {
                    dataContract.ChildElements = TransformToCUDList(model.ChildElements);
                }
                if (model.ParentTypeCode != null && model.ParentTypeCode.HasValue)
                {
                    dataContract.ParentTypeCode = model.ParentTypeCode.Value;
                }
                if (model.AllowedJustifications != null)
                {
                    dataContract.AllowedJustifications = TransformToCUDList(model.AllowedJustifications);
                }
                if ( model.Id!=null  &&  model.Id.HasValue)
                    dataContract.Id =  model.Id.Value.Value;
                if (model.Description!=null  && model.Description.HasValue)
                {
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var tempValue in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>{Language = tempValue.Language, Value=tempValue.Value});
                    }
                }
                if ( model.ExternalID!=null  && model.ExternalID.HasValue)
                    dataContract.ExternalID = model.ExternalID.Value;
                if ( model.Disabled!=null  &&  model.Disabled.HasValue)
                    dataContract.Disabled =  model.Disabled.Value.Value;
                if ( model.MappingID!=null  && model.MappingID.HasValue)
                    dataContract.MappingID = model.MappingID.Value;
                if ( model.UniqueIdentifier!=null  && model.UniqueIdentifier.HasValue)
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if ( model.TypeOfContractsId!=null  &&  model.TypeOfContractsId.HasValue)
                    dataContract.TypeOfContractsId =  model.TypeOfContractsId.Value;
                if ( model.ParentTypeId!=null  &&  model.ParentTypeId.HasValue)
                    dataContract.ParentTypeId =  model.ParentTypeId.Value;
                if ( model.DefaultLanguage!=null  && model.DefaultLanguage.HasValue)
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
            }
            return dataContract;
        }

        /// <summary>
        /// Mirrors the read-side list overload for create contracts. It also returns null on a null
        /// or childless node and adds a null entry for a child holding no model.
        /// </summary>
        public static CustomListDataContract<TypeOfContractItemCreateDataContract> TransformToCreate(NodeBase<TypeOfContractItemModelValueNode> models)
        {
            CustomListDataContract<TypeOfContractItemCreateDataContract> dataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<TypeOfContractItemCreateDataContract>();
                dataContractList.Items = new CustomList<TypeOfContractItemCreateDataContract>();
                foreach (var currentItem in models.ChildNodes)
                {
                    dataContractList.Items.Add(TransformToCreate(currentItem.Value));
                }
            }
            return dataContractList;
        }
        /// <summary>
        /// Maps the same fields as TransformToCreate into the update contract, plus VersionNumber.
        /// Like the create mapping, it does not fill audit data.
        /// </summary>
        public static TypeOfContractItemUpdateDataContract TransformToUpdate(TypeOfContractItemModel model)
        {
            TypeOfContractItemUpdateDataContract dataContract = null;
            if (model != null)
            {
                dataContract = new TypeOfContractItemUpdateDataContract();
                if (model != null)
                {
                    dataContract.InternalUID = model.InternalUID;
                }
                if (model.ChildElements != null)
                {
                    dataContract.ChildElements = TransformToCUDList(model.ChildElements);
                }
                if (model.ParentTypeCode != null && model.ParentTypeCode.HasValue)
                {
                    dataContract.ParentTypeCode = model.ParentTypeCode.Value;
                }
                if (model.AllowedJustifications != null)
                {
                    dataContract.AllowedJustifications = TransformToCUDList(model.AllowedJustifications);
                }
                if ( model.Id!=null  &&  model.Id.HasValue)
                    dataContract.Id =  model.Id.Value.Value;
                if (model.Description!=null  && model.Description.HasValue)
                {
                    dataContract.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var tempValue in model.Description.GetAllValues())
                    {
                        dataContract.Description.Add(new MultiLanguageDataContractValue<string>{Language = tempValue.Language, Value=tempValue.Value});
                    }
                }
                if ( model.ExternalID!=null  && model.ExternalID.HasValue)
                    dataContract.ExternalID = model.ExternalID.Value;
                if ( model.Disabled!=null  &&  model.Disabled.HasValue)
                    dataContract.Disabled =  model.Disabled.Value.Value;
                if ( model.MappingID!=null  && model.MappingID.HasValue)
                    dataContract.MappingID = model.MappingID.Value;
                if ( model.UniqueIdentifier!=null  && model.UniqueIdentifier.HasValue)
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                if ( model.TypeOfContractsId!=null  &&  model.TypeOfContractsId.HasValue)
                    dataContract.TypeOfContractsId =  model.TypeOfContractsId.Value;
                if ( model.ParentTypeId!=null  &&  model.ParentTypeId.HasValue)
                    dataContract.ParentTypeId =  model.ParentTypeId.Value;
                if ( model.DefaultLanguage!=null  && model.DefaultLanguage.HasValue)
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                // VersionNumber is an int node unwrapped twice, from the node to int? and then to
                // int. Of the three mappings, only this one copies it.
                if ( model.VersionNumber!=null  &&  model.VersionNumber.HasValue)
                    dataContract.VersionNumber =  model.VersionNumber.Value.Value;
            }
            return dataContract;
        }

        /// <summary>
        /// Mirrors the other list overloads for update contracts, so each item carries the
        /// VersionNumber copied by TransformToUpdate.
        /// </summary>
        public static CustomListDataContract<TypeOfContractItemUpdateDataContract> TransformToUpdate(NodeBase<TypeOfContractItemModelValueNode> models)
        {
            CustomListDataContract<TypeOfContractItemUpdateDataContract> dataContractList = null;
            if (models != null && models.HasChildNodes)
            {
                dataContractList = new CustomListDataContract<TypeOfContractItemUpdateDataContract>();
                dataContractList.Items = new CustomList<TypeOfContractItemUpdateDataContract>();
                foreach (var currentItem in models.ChildNodes)
                {
                    dataContractList.Items.Add(TransformToUpdate(currentItem.Value));
                }
            }
            return dataContractList;
        }
    }
}
