/*
 * Converts company sector items between the MVC tree model (CompanySectorItemModel, whose fields
 * are value nodes) and the service data contracts, in both directions. The model-to-contract path
 * has three flavours: read, create and update. Each single-item method has a list overload that
 * walks the child nodes of a NodeBase and calls the single-item method per child. The
 * contract-to-model path fills each field's Value and OriginalValue together. Its list overload
 * merges incoming contracts into an existing node list by InternalUID, updating matches in place
 * and appending the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region EntitiyModels

        /// <summary>
        /// Builds a read contract from a model, or returns null for a null model. A field is copied
        /// only when its node exists and HasValue, so an empty node leaves the contract's default
        /// for that field. Id and Disabled use Value.Value to unwrap a nullable held by the node.
        /// </summary>
        public static CompanySectorItemDataContract Transform(CompanySectorItemModel model)
        {
            CompanySectorItemDataContract result = null;
            if (model != null)
            {
                result = new CompanySectorItemDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                // Each localized value becomes one language/value entry, so a description held in
                // two cultures yields two entries. With no description value the contract's
                // Description is left unassigned rather than set to an empty collection.
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode nodeValue in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string> {
                            Language = nodeValue.Language,
                            Value = nodeValue.Value
                        });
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
                if (model.ParentId != null && model.ParentId.HasValue)
                {
                    result.ParentId = model.ParentId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Only this read transform passes the result and model to
                // ModelHelper.FillAuditData; the create and update variants below skip that call.
                ModelHelper.FillAuditData(result, model);
            }
            return result;
        }
        
        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Items follow
        /// the order of ChildNodes. A child whose Value is null adds a null item, because the
        /// single-item Transform returns null for it.
        /// </summary>
        public static CustomListDataContract<CompanySectorItemDataContract> Transform(NodeBase<CompanySectorItemModelValueNode> models)
        {
            CustomListDataContract<CompanySectorItemDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanySectorItemDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanySectorItemDataContract>();
                foreach (CompanySectorItemModelValueNode nodeValue in models.ChildNodes)
                {
                    result.Items.Add(Transform(nodeValue.Value));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Copies the same fields in the same way as the read Transform, but into a create contract
        /// and without calling FillAuditData.
        /// </summary>
        public static CompanySectorItemCreateDataContract TransformToCreate(CompanySectorItemModel model)
        {
            CompanySectorItemCreateDataContract result = null;
            if (model != null)
            {
                result = new CompanySectorItemCreateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode nodeValue in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string> {
                            Language = nodeValue.Language,
                            Value = nodeValue.Value
                        });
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
                if (model.ParentId != null && model.ParentId.HasValue)
                {
                    result.ParentId = model.ParentId.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    result.DefaultLanguage = model.DefaultLanguage.Value;
                }
            }
            return result;
        }
        
        /// <summary>
        /// Same shape as the read list overload: null for a null or childless node, otherwise one
        /// entry per child in order, built by TransformToCreate.
        /// </summary>
        public static CustomListDataContract<CompanySectorItemCreateDataContract> TransformToCreate(NodeBase<CompanySectorItemModelValueNode> models)
        {
            CustomListDataContract<CompanySectorItemCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanySectorItemCreateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanySectorItemCreateDataContract>();
                foreach (CompanySectorItemModelValueNode nodeValue in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(nodeValue.Value));
                }
            }
            return result;
        }
        
        /// <summary>
        /// Matches TransformToCreate but also carries VersionNumber into the update contract,
        /// unwrapped through Value.Value like Id. When the VersionNumber node has no value, the
        /// contract keeps its default.
        /// </summary>
        public static CompanySectorItemUpdateDataContract TransformToUpdate(CompanySectorItemModel model)
        {
            CompanySectorItemUpdateDataContract result = null;
            if (model != null)
            {
                result = new CompanySectorItemUpdateDataContract();
                if (model != null)
                {
                    result.InternalUID = model.InternalUID;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    result.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    result.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (LocalizedStringValueNode nodeValue in model.Description.GetAllValues())
                    {
                        result.Description.Add(new MultiLanguageDataContractValue<string> {
                            Language = nodeValue.Language,
                            Value = nodeValue.Value
                        });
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
                if (model.ParentId != null && model.ParentId.HasValue)
                {
                    result.ParentId = model.ParentId.Value;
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
        /// Builds one update contract per child node, or returns null when there are no children.
        /// </summary>
        public static CustomListDataContract<CompanySectorItemUpdateDataContract> TransformToUpdate(NodeBase<CompanySectorItemModelValueNode> models)
        {
            CustomListDataContract<CompanySectorItemUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CompanySectorItemUpdateDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanySectorItemUpdateDataContract>();
                foreach (CompanySectorItemModelValueNode nodeValue in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(nodeValue.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Loads a contract into a model, creating the model when it is null. A null contract
        /// returns the given model untouched, which may itself be null. After each Value is set,
        /// OriginalValue is set from it, so both hold the loaded value.
        /// </summary>
        public static CompanySectorItemModel Transform(CompanySectorItemModel model, CompanySectorItemDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CompanySectorItemModel();
                }
                model.InternalUID = dc.InternalUID;
                // Id, Disabled, UniqueIdentifier and DefaultLanguage are always overwritten, while
                // ExternalID, MappingID and ParentId change only when the contract carries a
                // value. So a null ParentId in the contract leaves any ParentId already on the
                // model.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Description != null)
                {
					// Each language is written through SetValueFromCulture and nothing is cleared
					// here first. A language that the model holds and the contract omits is
					// therefore not removed by this loop. Description gets no OriginalValue step,
					// unlike the other fields.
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
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                if (dc.ParentId.HasValue)
                {
                    model.ParentId.Value = dc.ParentId;
                    model.ParentId.OriginalValue = model.ParentId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                // Audit fields are copied last, through ModelAdapterHelper.FillModelAudit, after
                // all value fields are set.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }
        
        /// <summary>
        /// Merges contracts into a node list keyed by InternalUID. A null or empty contract list
        /// returns the given list unchanged, possibly null, and leaves HasMoreChildNodes as it was.
        /// Nodes with no matching contract stay in the list.
        /// </summary>
        public static NodeBase<CompanySectorItemModelValueNode> Transform(NodeBase<CompanySectorItemModelValueNode> list, CustomListDataContract<CompanySectorItemDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanySectorItemModelValueNode>();
                }
                // The paging flag is taken from the contract list, replacing whatever the node
                // list held before.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built from the nodes already present so matches are found by key rather than by
                // rescanning the children. ToDictionary throws ArgumentException if two existing
                // nodes share an InternalUID.
                Dictionary<Guid, CompanySectorItemModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CompanySectorItemDataContract result in dcs.Items)
                {
                    // Example: the list holds A and the contracts are A, B, B. A is updated in
                    // place. The first B creates and appends a node and is recorded in the
                    // dictionary. The second B is then found and overwrites that new model instead
                    // of adding a duplicate node.
                    if (!dictionary.ContainsKey(result.InternalUID))
                    {
                        CompanySectorItemModel model = Transform(null, result);
                        list.AddChildNode(new CompanySectorItemModelValueNode(model));
                        dictionary.Add(result.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed, because the dictionary entry already
                        // refers to the model held by the node.
                        Transform(dictionary[result.InternalUID], result);
                    }
                }
            }
            return list;
        }
        #endregion
    }
}
