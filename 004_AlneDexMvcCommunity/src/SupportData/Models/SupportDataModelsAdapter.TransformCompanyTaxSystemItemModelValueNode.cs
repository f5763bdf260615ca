/*
 * Converts company tax system items between the MVC tree model and the service data contracts, in
 * both directions. The model-to-contract methods build plain, create or update contracts, copying
 * only the model fields that report HasValue. Each list variant walks a node's ChildNodes and
 * calls the single-item method for every child. The contract-to-model methods fill or create a
 * CompanyTaxSystemItemModel, then set each scalar field's OriginalValue equal to its new Value.
 * The list merge keys existing children by InternalUID, so a contract list refreshes matching
 * models in place and appends the rest.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;
using System.Collections.Generic;
using System.Web.Mvc;
using System;
using AlneDex.Services.Community.Contracts.SupportData.Generated;



namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
         /// <summary>
         /// Returns null, not an empty list, when models is null or has no child nodes, so callers
         /// must check for null before reading Items. Otherwise the result holds one contract per
         /// child, in ChildNodes order, each built by the single-model Transform overload.
         /// </summary>
         public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CompanyTaxSystemItemModelValueNode> models)
            {
                CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemDataContract> ret = null;

                if (models != null && models.HasChildNodes)
                {
                    ret = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemDataContract>();

                    ret.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.CompanyTaxSystemItemDataContract>();
                    foreach (CompanyTaxSystemItemModelValueNode node in models.ChildNodes)
                    {
                        ret.Items.Add(AlneDex.Mvc.Community.SupportData.Models.SupportDataModelsAdapter.Transform(node.Value));
                    }
                }

                return ret;
            }

            /// <summary>
            /// Builds the create contract from a model and returns null for a null model. Each
            /// wrapped field is copied only when its wrapper is non-null and HasValue is true, so
            /// unset fields keep the contract's defaults.
            /// </summary>
            public static CompanyTaxSystemItemCreateDataContract TransformToCreate(CompanyTaxSystemItemModel model)
            {
                CompanyTaxSystemItemCreateDataContract ret = null;

                if(model != null)
                {
                    ret = new CompanyTaxSystemItemCreateDataContract();
                    
                    if(model != null) {
                      // InternalUID is copied without a HasValue test because it is a plain Guid
                      // on the model, the same value the list merge uses as its key.
                      ret.InternalUID = model.InternalUID;
                    }
                    if(model.Id != null && model.Id.HasValue) {
                        // Id.Value holds a nullable, and the second Value unwraps it for the
                        // contract; Disabled and VersionNumber use the same double unwrap.
                        ret.Id = model.Id.Value.Value;
                    }
                    if(model.Description != null && model.Description.HasValue) {
                        // Every localized entry is copied as a language and value pair, so a
                        // description set in two cultures yields a collection of two entries.
                        ret.Description = new MultiLanguageDataContractValueCollection<string>();
                        
                        foreach (LocalizedStringValueNode node in model.Description.GetAllValues()) {

                            ret.Description.Add(new MultiLanguageDataContractValue<string>(){ Language = node.Language, Value = node.Value });   
                        }
                    }
                    if(model.ExternalID != null && model.ExternalID.HasValue) {
                        ret.ExternalID = model.ExternalID.Value;
                    }
                    if(model.Disabled != null && model.Disabled.HasValue) {
                        ret.Disabled = model.Disabled.Value.Value;
                    }
                    if(model.MappingID != null && model.MappingID.HasValue) {
                        ret.MappingID = model.MappingID.Value;
                    }
                    if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
                        ret.UniqueIdentifier = model.UniqueIdentifier.Value;
                    }
                    if(model.ParentId != null && model.ParentId.HasValue) {
                        ret.ParentId = model.ParentId.Value;
                    }
                    if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue) {
                        ret.DefaultLanguage = model.DefaultLanguage.Value;
                    }
                }

                return ret;
            }
    
            /// <summary>
            /// Follows the same null-or-empty rule as the Transform list overload. Each child goes
            /// through TransformToCreate, so a child whose Value is null adds a null entry to
            /// Items.
            /// </summary>
            public static CustomListDataContract<CompanyTaxSystemItemCreateDataContract> TransformToCreate(NodeBase<CompanyTaxSystemItemModelValueNode> models)
            {
                CustomListDataContract<CompanyTaxSystemItemCreateDataContract> ret = null;
            
                if (models != null && models.HasChildNodes)
                {
                    ret = new CustomListDataContract<CompanyTaxSystemItemCreateDataContract>();

                    ret.Items = new CustomList<CompanyTaxSystemItemCreateDataContract>();
                    foreach (CompanyTaxSystemItemModelValueNode node in models.ChildNodes)
                    {
                        ret.Items.Add(SupportDataModelsAdapter.TransformToCreate(node.Value));
                    }
                }

                return ret;
            }
            
            /// <summary>
            /// Mirrors TransformToCreate field by field and also carries VersionNumber, which is
            /// copied only when it is present.
            /// </summary>
            public static CompanyTaxSystemItemUpdateDataContract TransformToUpdate(CompanyTaxSystemItemModel model)
            {
                CompanyTaxSystemItemUpdateDataContract ret = null;

                if(model != null)
                {
                    ret = new CompanyTaxSystemItemUpdateDataContract();
                    
                    if(model != null) {
                      ret.InternalUID = model.InternalUID;
                    }
                    if(model.Id != null && model.Id.HasValue) {
                        ret.Id = model.Id.Value.Value;
                    }
                    if(model.Description != null && model.Description.HasValue) {
                        ret.Description = new MultiLanguageDataContractValueCollection<string>();
                        
                        foreach (LocalizedStringValueNode node in model.Description.GetAllValues()) {

                            ret.Description.Add(new MultiLanguageDataContractValue<string>(){ Language = node.Language, Value = node.Value });   
                        }
                    }
                    if(model.ExternalID != null && model.ExternalID.HasValue) {
                        ret.ExternalID = model.ExternalID.Value;
                    }
                    if(model.Disabled != null && model.Disabled.HasValue) {
                        ret.Disabled = model.Disabled.Value.Value;
                    }
                    if(model.MappingID != null && model.MappingID.HasValue) {
                        ret.MappingID = model.MappingID.Value;
                    }
                    if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) {
                        ret.UniqueIdentifier = model.UniqueIdentifier.Value;
                    }
                    if(model.ParentId != null && model.ParentId.HasValue) {
                        ret.ParentId = model.ParentId.Value;
                    }
                    if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue) {
                        ret.DefaultLanguage = model.DefaultLanguage.Value;
                    }
                    if(model.VersionNumber != null && model.VersionNumber.HasValue) {
                        ret.VersionNumber = model.VersionNumber.Value.Value;
                    }
                }

                return ret;
            }
    
            /// <summary>
            /// List form of TransformToUpdate with the same rules: it returns null for a null or
            /// childless node, otherwise one entry per child in order.
            /// </summary>
            public static CustomListDataContract<CompanyTaxSystemItemUpdateDataContract> TransformToUpdate(NodeBase<CompanyTaxSystemItemModelValueNode> models)
            {
                CustomListDataContract<CompanyTaxSystemItemUpdateDataContract> ret = null;
            
                if (models != null && models.HasChildNodes)
                {
                    ret = new CustomListDataContract<CompanyTaxSystemItemUpdateDataContract>();

                    ret.Items = new CustomList<CompanyTaxSystemItemUpdateDataContract>();
                    foreach (CompanyTaxSystemItemModelValueNode node in models.ChildNodes)
                    {
                        ret.Items.Add(SupportDataModelsAdapter.TransformToUpdate(node.Value));
                    }
                }

                return ret;
            }
            
            // Data contract to model
            public static CompanyTaxSystemItemModel Transform(CompanyTaxSystemItemModel model, CompanyTaxSystemItemDataContract dc)
            {
                // A null dc returns the model argument untouched, which may itself be null.
                if(dc != null)
                {
                    // With no model to fill, a new one is created, so passing null builds a fresh
                    // model from dc, as the list merge does for new items.
                    if(model == null) 
                    {
                        model = new CompanyTaxSystemItemModel();
                    }

                    model.InternalUID = dc.InternalUID;

                    model.Id.Value = dc.Id;
                    // OriginalValue is set to the value just loaded, so the field's current and
                    // original values agree after loading. The same pattern repeats for each
                    // scalar field below.
                    model.Id.OriginalValue = model.Id.Value;

                    // Descriptions are merged per culture. Each contract entry overwrites that
                    // culture's text, while cultures absent from dc keep whatever the model
                    // already held.
                    if (dc.Description != null)
                    {
                        foreach (MultiLanguageDataContractValue<string> contractValue in dc.Description)
                        {
                            model.Description.SetValueFromCulture(contractValue.Language, contractValue.Value);
                        }
                    }
                    // ExternalID, MappingID and ParentId are written only when the contract value
                    // is non-null, so a null in dc leaves the model's existing value and
                    // OriginalValue as they were. Id, Disabled, UniqueIdentifier and
                    // DefaultLanguage are overwritten whenever dc is non-null.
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

                    if (dc.ParentId != null)
                    {
                        model.ParentId.Value = dc.ParentId;
                        model.ParentId.OriginalValue = model.ParentId.Value;
                    }

                    model.DefaultLanguage.Value = dc.DefaultLanguage;
                    model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                    // Audit data is copied last, after all the item fields, through the shared
                    // helper.
                    ModelAdapterHelper.FillModelAudit(model, dc);
                }
                
                return model;
            }
            
            public static NodeBase<CompanyTaxSystemItemModelValueNode> Transform(NodeBase<CompanyTaxSystemItemModelValueNode> list, CustomListDataContract<CompanyTaxSystemItemDataContract> dcs)
            {
                // A null or empty contract list leaves list unchanged, including
                // HasMoreChildNodes, and returns it as passed, possibly null.
                if (dcs != null && dcs.Count > 0)
                {
                    if (list == null)
                    {
                        list = new NodeBase<CompanyTaxSystemItemModelValueNode>();
                    }

                    // Copies the contract's HasMoreEntities flag onto the node on every non-empty
                    // merge.
                    list.HasMoreChildNodes = dcs.HasMoreEntities;
                    
                    // Indexes the existing children by InternalUID. ToDictionary throws if two
                    // existing children share an InternalUID, so the node must hold distinct ones.
                    Dictionary<Guid, CompanyTaxSystemItemModel> map = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                    foreach (CompanyTaxSystemItemDataContract dc in dcs.Items)
                    {
                        // An unknown InternalUID creates a new child node. Registering it in map
                        // means a later duplicate in the same dcs updates that new model instead
                        // of adding a second node. For example, dcs holding A, B, A against an
                        // empty list adds two nodes and fills A's model twice.
                        if (!map.ContainsKey(dc.InternalUID))
                        {
                            CompanyTaxSystemItemModel item = Transform(null, dc);
                            
                            list.AddChildNode(new CompanyTaxSystemItemModelValueNode(item));

                            map.Add(dc.InternalUID, item);
                        }
                        else
                        {
                            // Known items are refreshed in place through the single-item
                            // Transform, so the existing node and model instances are kept.
                            Transform(map[dc.InternalUID], dc);
                        }
                    }
                }

                return list;
            }
    }
}
