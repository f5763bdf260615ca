/*
 * Converts `BaseCompanyTypeItemModel` view models into service data contracts in three shapes: a
 * general contract, a create contract and an update contract. Each shape has a single-item
 * overload and an overload that takes a tree root. Single-item methods copy a model field only
 * when its wrapper is non-null and reports `HasValue`; unset fields keep the contract's defaults.
 * Tree overloads walk the root's direct child nodes and pass each node's `Value` to the matching
 * single-item method. Only the general `Transform` calls `ModelHelper.FillAuditData`, only the
 * update path copies `VersionNumber`, and a null model or a childless root produces null.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {    
          /// <summary>
          /// Builds the general contract, including audit data. For example, a model with only
          /// `BaseId` and `Disabled` set yields a contract with those two fields plus `InternalUID`
          /// and audit data, and every other property at its default.
          /// </summary>
          public static BaseCompanyTypeItemDataContract Transform(BaseCompanyTypeItemModel model)
          {          
              // Starting from null means a null model returns null rather than an empty contract,
              // so callers must check the result.
              BaseCompanyTypeItemDataContract result = null;
              if (model != null)
              {
                  // Properties skipped by the guards below are never assigned, so they keep
                  // whatever the contract's constructor or field defaults give them.
                  result = new BaseCompanyTypeItemDataContract();    
                  if(model != null)
                  {
                      // `InternalUID` is copied without a `HasValue` check, so it is taken from
                      // the model as it stands.
                      result.InternalUID = model.InternalUID;
                  }
                  // Each guard has two tests: the null check keeps `HasValue` from being called on
                  // a missing wrapper, and `HasValue` skips a wrapper that exists but was never
                  // given a value.
                  if(model.FenlalioId != null && model.FenlalioId.HasValue)
                  {
                      result.FenlalioId = model.FenlalioId.Value;                        
                  }
                  if(model.BaseId != null && model.BaseId.HasValue)
                  {
                      result.BaseId = model.BaseId.Value;                        
                  }
                  if(model.BaseDescription != null && model.BaseDescription.HasValue)
                  {
                      result.BaseDescription = model.BaseDescription.Value;                        
                  }
                  if(model.IsFallback != null && model.IsFallback.HasValue)
                  {
                      result.IsFallback = model.IsFallback.Value;                        
                  }
                  if(model.Id != null && model.Id.HasValue)
                  {
                      // `Id` needs two `.Value` accesses: the first reads the wrapper's content
                      // and the second unwraps the value stored inside it.
                      result.Id = model.Id.Value.Value;                                               
                  }            
                  if(model.Description != null && model.Description.HasValue)
                  {
                      // A new collection is built rather than reused, so later changes to the
                      // contract's list do not touch the model's description values.
                      result.Description = new MultiLanguageDataContractValueCollection<string>();
                      // Each language/value pair from `GetAllValues` becomes one contract entry,
                      // in the order they are enumerated. For example, entries for "en" and "de"
                      // yield a two-item collection in that order. If `Description` is unset, the
                      // contract's `Description` stays at its default.
                      foreach(var multiLanguageString in model.Description.GetAllValues())
                      {
                          result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = multiLanguageString.Language, Value = multiLanguageString.Value });
                      }
                  }
                  if(model.ExternalID != null && model.ExternalID.HasValue)
                  {
                      result.ExternalID = model.ExternalID.Value;                        
                  }
                  if(model.Disabled != null && model.Disabled.HasValue)
                  {
                      // `Disabled` is unwrapped twice, like `Id`, because the wrapper holds an
                      // inner value.
                      result.Disabled = model.Disabled.Value.Value;                                               
                  }
                  if(model.MappingID != null && model.MappingID.HasValue)
                  {
                      result.MappingID = model.MappingID.Value;                        
                  }
                  if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                  {
                      result.UniqueIdentifier = model.UniqueIdentifier.Value;                        
                  }
                  if(model.BaseCompanyTypesId != null && model.BaseCompanyTypesId.HasValue)
                  {
                      result.BaseCompanyTypesId = model.BaseCompanyTypesId.Value;                        
                  }
                  if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                  {
                      result.DefaultLanguage = model.DefaultLanguage.Value;                        
                  }
                 // Audit data is filled after all field copies and only in this method. The create
                 // and update transforms never call it.
                 ModelHelper.FillAuditData(result, model);
              }
              return result;
         }
     
          /// <summary>
          /// Converts the direct children of a tree root into a list contract, one entry per child
          /// node. Deeper descendants are not visited.
          /// </summary>
          public static CustomListDataContract<BaseCompanyTypeItemDataContract> Transform(
             Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseCompanyTypeItemModelValueNode> models)
          {          
              CustomListDataContract<BaseCompanyTypeItemDataContract> result = null;
              // A null root and a root with no children both return null, not an empty list, so
              // callers must treat null as "nothing to send".
              if (models != null && models.HasChildNodes)
              {
                  // The list contract and its `Items` collection are created separately, and
                  // `Items` is assigned explicitly before anything is added.
                  result = new CustomListDataContract<BaseCompanyTypeItemDataContract>();     
                  result.Items = new CustomList<BaseCompanyTypeItemDataContract>();
                  foreach(var currentNode in models.ChildNodes)
                  {
                      // Each child's `Value` goes through the single-item `Transform`, so a child
                      // whose `Value` is null adds a null entry. For example, three children with
                      // one null value give three items, one of them null.
                      result.Items.Add(Transform(currentNode.Value));    
                  }      
              }
              return result;
         }
     
        /// <summary>
        /// Builds the create contract from the same fields as the general `Transform`, using the
        /// same guard rules. It neither fills audit data nor copies `VersionNumber`.
        /// </summary>
        public static BaseCompanyTypeItemCreateDataContract TransformToCreate(BaseCompanyTypeItemModel model)
        {    
            // A null model yields a null create contract.
            BaseCompanyTypeItemCreateDataContract result = null;
                if (model != null)
                {
                    result = new BaseCompanyTypeItemCreateDataContract();       
                    if (model != null)
                    {
                        // As in `Transform`, `InternalUID` is copied without a `HasValue` check.
                        result.InternalUID = model.InternalUID;
                    }
                    if(model.FenlalioId != null && model.FenlalioId.HasValue)
                    {
                        result.FenlalioId = model.FenlalioId.Value;                             
                    }
                    if(model.BaseId != null && model.BaseId.HasValue)
                    {
                        result.BaseId = model.BaseId.Value;                             
                    }
                    if(model.BaseDescription != null && model.BaseDescription.HasValue)
                    {
                        result.BaseDescription = model.BaseDescription.Value;                             
                    }
                    if(model.IsFallback != null && model.IsFallback.HasValue)
                    {
                        result.IsFallback = model.IsFallback.Value;                             
                    }
                    if(model.Id != null && model.Id.HasValue)
                    {
                        // `Id` is unwrapped twice, the same way as in the general transform.
                        result.Id = model.Id.Value.Value;                                               
                    }            
                    if(model.Description != null && model.Description.HasValue)
                    {
                        result.Description = new MultiLanguageDataContractValueCollection<string>();
                        // Description entries are copied pair by pair into a fresh collection,
                        // keeping their enumeration order.
                        foreach(var multiLanguageString in model.Description.GetAllValues())
                        {
                            result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = multiLanguageString.Language, Value = multiLanguageString.Value });
                        }
                    }
                    if(model.ExternalID != null && model.ExternalID.HasValue)
                    {
                        result.ExternalID = model.ExternalID.Value;                             
                    }
                    if(model.Disabled != null && model.Disabled.HasValue)
                    {
                        // `Disabled` needs the same double unwrap here.
                        result.Disabled = model.Disabled.Value.Value;                                               
                    }
                    if(model.MappingID != null && model.MappingID.HasValue)
                    {
                        result.MappingID = model.MappingID.Value;                             
                    }
                    if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    {
                        result.UniqueIdentifier = model.UniqueIdentifier.Value;                             
                    }
                    if(model.BaseCompanyTypesId != null && model.BaseCompanyTypesId.HasValue)
                    {
                        result.BaseCompanyTypesId = model.BaseCompanyTypesId.Value;                             
                    }
                    if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    {
                        result.DefaultLanguage = model.DefaultLanguage.Value;                             
                    }
                }
                return result;
         } 
     
    
          /// <summary>
          /// Create-contract counterpart of the tree overload. It calls `TransformToCreate` for
          /// each direct child and returns null for a null or childless root.
          /// </summary>
          public static CustomListDataContract<BaseCompanyTypeItemCreateDataContract> TransformToCreate(
             Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseCompanyTypeItemModelValueNode> models)
          {          
              CustomListDataContract<BaseCompanyTypeItemCreateDataContract> result = null;
              if (models != null && models.HasChildNodes)
              {
                  result = new CustomListDataContract<BaseCompanyTypeItemCreateDataContract>();     
                  result.Items = new CustomList<BaseCompanyTypeItemCreateDataContract>();
                  foreach(var currentNode in models.ChildNodes)
                  {
                      // A child with a null `Value` becomes a null item, because
                      // `TransformToCreate` returns null for a null model.
                      result.Items.Add(TransformToCreate(currentNode.Value));    
                  }      
              }
              return result;
         }
     
    
        /// <summary>
        /// Builds the update contract with the same field copies as the create path. It also copies
        /// `VersionNumber`, which only this method does.
        /// </summary>
        public static BaseCompanyTypeItemUpdateDataContract TransformToUpdate(BaseCompanyTypeItemModel model)
        {    
            // A null model yields a null update contract.
            BaseCompanyTypeItemUpdateDataContract result = null;
                if (model != null)
                {
                    result = new BaseCompanyTypeItemUpdateDataContract();       
                    if (model != null)
                    {
                        // `InternalUID` is copied unconditionally here as well.
                        result.InternalUID = model.InternalUID;
                    }
                    if(model.FenlalioId != null && model.FenlalioId.HasValue)
                    {
                        result.FenlalioId = model.FenlalioId.Value;                             
                    }
                    if(model.BaseId != null && model.BaseId.HasValue)
                    {
                        result.BaseId = model.BaseId.Value;                             
                    }
                    if(model.BaseDescription != null && model.BaseDescription.HasValue)
                    {
                        result.BaseDescription = model.BaseDescription.Value;                             
                    }
                    if(model.IsFallback != null && model.IsFallback.HasValue)
                    {
                        result.IsFallback = model.IsFallback.Value;                             
                    }
                    if(model.Id != null && model.Id.HasValue)
                    {
                        // `Id` is unwrapped twice, as in the other two single-item methods.
                        result.Id = model.Id.Value.Value;                                               
                    }            
                    if(model.Description != null && model.Description.HasValue)
                    {
                        result.Description = new MultiLanguageDataContractValueCollection<string>();
                        // Description entries become a fresh collection of language/value pairs in
                        // enumeration order.
                        foreach(var multiLanguageString in model.Description.GetAllValues())
                        {
                            result.Description.Add(new MultiLanguageDataContractValue<string>() { Language = multiLanguageString.Language, Value = multiLanguageString.Value });
                        }
                    }
                    if(model.ExternalID != null && model.ExternalID.HasValue)
                    {
                        result.ExternalID = model.ExternalID.Value;                             
                    }
                    if(model.Disabled != null && model.Disabled.HasValue)
                    {
                        // `Disabled` is unwrapped twice, like `Id`.
                        result.Disabled = model.Disabled.Value.Value;                                               
                    }
                    if(model.MappingID != null && model.MappingID.HasValue)
                    {
                        result.MappingID = model.MappingID.Value;                             
                    }
                    if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                    {
                        result.UniqueIdentifier = model.UniqueIdentifier.Value;                             
                    }
                    if(model.BaseCompanyTypesId != null && model.BaseCompanyTypesId.HasValue)
                    {
                        result.BaseCompanyTypesId = model.BaseCompanyTypesId.Value;                             
                    }
                    if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                    {
                        result.DefaultLanguage = model.DefaultLanguage.Value;                             
                    }
                    // `VersionNumber` is copied only when the model has one. Otherwise the update
                    // contract keeps its default version, and no audit data is added on this path.
                    if(model.VersionNumber != null && model.VersionNumber.HasValue)
                    {
                        // The double `.Value` unwraps the inner value, following the same pattern
                        // as `Id` and `Disabled`.
                        result.VersionNumber = model.VersionNumber.Value.Value;                                               
                    }            
                }
                return result;
         }     
         
             
          /// <summary>
          /// Update-contract counterpart of the tree overload. It converts each direct child
          /// through `TransformToUpdate` and returns null for a null or childless root.
          /// </summary>
          public static CustomListDataContract<BaseCompanyTypeItemUpdateDataContract> TransformToUpdate(
             Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseCompanyTypeItemModelValueNode> models)
          {          
              CustomListDataContract<BaseCompanyTypeItemUpdateDataContract> result = null;
              if (models != null && models.HasChildNodes)
              {
                  result = new CustomListDataContract<BaseCompanyTypeItemUpdateDataContract>();     
                  result.Items = new CustomList<BaseCompanyTypeItemUpdateDataContract>();
                  foreach(var currentNode in models.ChildNodes)
                  {
                      // Items keep the order of `ChildNodes`, and a child with a null `Value`
                      // contributes a null entry.
                      result.Items.Add(TransformToUpdate(currentNode.Value));    
                  }      
              }
              return result;
         }     
    }
}
