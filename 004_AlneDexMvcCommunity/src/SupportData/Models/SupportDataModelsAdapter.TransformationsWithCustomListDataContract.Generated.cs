/*
 * Converts BaseProcedureTypeItemModel instances into three service data-contract shapes: a plain
 * item contract, an update contract and a create contract. Each shape has one method for a single
 * model and one for the child nodes of a tree node. The single-model methods copy each optional
 * model field only when it reports a value. The tree methods feed each child into the matching
 * single-model method and collect the results in a CustomListDataContract. Nothing is stored
 * between calls, so the methods can be called in any order.
 */
#pragma warning disable 1591
#region System Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
#endregion

using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.SupportData.Models
{
  /// <summary>
  /// Holds the collection of methods used for transforming MVC models to and from SCS Data Contracts
  /// </summary>
  public static partial class SupportDataModelsAdapter
  {
    #region Transformations with CustomListDataContract


    /// <summary>
    /// Transformer of the MVC model <see cref="BaseProcedureTypeItemModel"/> into a data contract of type <see cref="Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract"/>
    /// </summary>
    /// <param name="model">Model to be converted into a data contract</param>
    /// <returns>New object of type <see cref="Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract"/> equivalent to the model</returns>
    public static AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract Transform(BaseProcedureTypeItemModel model)
    {
      // A null model yields a null contract rather than an empty one, so callers must handle null.
      AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract result = null;
      if(model != null)
      {
        result = new Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract();
        if(model != null) result.InternalUID = model.InternalUID;
        // Every optional field follows the same guard: the wrapper must exist and report HasValue
        // before its Value is copied. Any field skipped this way keeps whatever value the
        // contract's constructor gave it; for example, a BaseId holding 5 with an IsFallback
        // holding no value sets result.BaseId to 5 and leaves result.IsFallback untouched.
        if(model.FenlalioId != null && model.FenlalioId.HasValue)result.FenlalioId = model.FenlalioId.Value;
        if(model.BaseId != null && model.BaseId.HasValue)result.BaseId = model.BaseId.Value;
        if(model.BaseDescription != null && model.BaseDescription.HasValue)result.BaseDescription = model.BaseDescription.Value;
        if(model.IsFallback != null && model.IsFallback.HasValue)result.IsFallback = model.IsFallback.Value;
        // Id is unwrapped twice, because the model's wrapper holds a nested value. The contract
        // receives the innermost value.
        if(model.Id != null && model.Id.HasValue)result.Id = model.Id.Value.Value;
        // Description is a multi-language value. It is rebuilt as a fresh collection instead of
        // being assigned, so the contract shares no entries with the model.
        if(model.Description != null && model.Description.HasValue)
        {
          result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>();
          // Each language and text pair returned here becomes one contract entry, in the order the
          // enumeration yields them. For example, a description holding English and German text
          // produces a collection of two entries.
          var item = model.Description.GetAllValues();
          foreach(var i__item in item)
          {
            result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<System.String>() 
            {
              Language = i__item.Language,
              Value = i__item.Value,
            });
          }
        }
        if(model.ExternalID != null && model.ExternalID.HasValue)result.ExternalID = model.ExternalID.Value;
        // Disabled also wraps a nested value, so it is unwrapped twice like Id.
        if(model.Disabled != null && model.Disabled.HasValue)result.Disabled = model.Disabled.Value.Value;
        if(model.MappingID != null && model.MappingID.HasValue)result.MappingID = model.MappingID.Value;
        if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)result.UniqueIdentifier = model.UniqueIdentifier.Value;
        if(model.BaseProcedureTypesId != null && model.BaseProcedureTypesId.HasValue)result.BaseProcedureTypesId = model.BaseProcedureTypesId.Value;
        if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)result.DefaultLanguage = model.DefaultLanguage.Value;
        // Only this plain transform copies audit data from the model. The update and create
        // transforms below skip this call, so their contracts carry no audit fields from this
        // code.
        Fenlalio.CommonLibrary.MvcBase.Helpers.ModelHelper.FillAuditData(result, model);
      }
      return result;
    }
    

    /// <summary>
    /// Transformer of the MVC model <see cref="BaseProcedureTypeItemModel"/> into a CustomListDataContract list <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract>"/>
    /// </summary>
    /// <param name="models">Models of type <see cref="BaseProcedureTypeItemModel"/> to be converted into a list of type <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract>"/></param>
    /// <returns>List of type <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract>"/></returns>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseProcedureTypeItemModelValueNode> models)
    {
      // Both a null node and a node without child nodes return null, not an empty list. Callers
      // cannot tell these two cases apart from the result.
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract> result = null;
      if(models != null && models.HasChildNodes)
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemDataContract>();
        // Only the direct children are visited, and each child's Value is converted independently.
        // A child whose Value is null adds a null entry, so the list count always equals the child
        // count.
        foreach(var item in models.ChildNodes)
        {
          result.Items.Add(Transform(item.Value));
        }
      }
      return result;
    }
    
    /// <summary>
    /// Transformer of the MVC model <see cref="BaseProcedureTypeItemModel"/> into a data contract of type <see cref="Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract"/>
    /// </summary>
    /// <param name="model">Model to be converted into a data contract</param>
    /// <returns>New object of type <see cref="Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract"/> equivalent to the model</returns>
    public static AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract TransformToUpdate(BaseProcedureTypeItemModel model)
    {
      // This maps the same fields as Transform, plus VersionNumber. Unlike Transform, it does not
      // fill audit data.
      AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract result = null;
      if(model != null)
      {
        result = new Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract();
        if(model != null) result.InternalUID = model.InternalUID;
        if(model.FenlalioId != null && model.FenlalioId.HasValue)result.FenlalioId = model.FenlalioId.Value;
        if(model.BaseId != null && model.BaseId.HasValue)result.BaseId = model.BaseId.Value;
        if(model.BaseDescription != null && model.BaseDescription.HasValue)result.BaseDescription = model.BaseDescription.Value;
        if(model.IsFallback != null && model.IsFallback.HasValue)result.IsFallback = model.IsFallback.Value;
        // This double unwrap matches the one in Transform, so both contracts receive the same Id
        // for the same model.
        if(model.Id != null && model.Id.HasValue)result.Id = model.Id.Value.Value;
        if(model.Description != null && model.Description.HasValue)
        {
          result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>();
          var item = model.Description.GetAllValues();
          foreach(var i__item in item)
          {
            result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<System.String>() 
            {
              Language = i__item.Language,
              Value = i__item.Value,
            });
          }
        }
        if(model.ExternalID != null && model.ExternalID.HasValue)result.ExternalID = model.ExternalID.Value;
        if(model.Disabled != null && model.Disabled.HasValue)result.Disabled = model.Disabled.Value.Value;
        if(model.MappingID != null && model.MappingID.HasValue)result.MappingID = model.MappingID.Value;
        if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)result.UniqueIdentifier = model.UniqueIdentifier.Value;
        if(model.BaseProcedureTypesId != null && model.BaseProcedureTypesId.HasValue)result.BaseProcedureTypesId = model.BaseProcedureTypesId.Value;
        if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)result.DefaultLanguage = model.DefaultLanguage.Value;
        // VersionNumber is copied only into the update contract and is unwrapped twice. If the
        // model has no version value, the contract keeps its constructor default, and the service
        // receives no version from this method.
        if(model.VersionNumber != null && model.VersionNumber.HasValue)result.VersionNumber = model.VersionNumber.Value.Value;
      }
      return result;
    }
    

    /// <summary>
    /// Transformer of the MVC model <see cref="BaseProcedureTypeItemModel"/> into a CustomListDataContract list <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract>"/>
    /// </summary>
    /// <param name="models">Models of type <see cref="BaseProcedureTypeItemModel"/> to be converted into a list of type <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract>"/></param>
    /// <returns>List of type <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract>"/></returns>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseProcedureTypeItemModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract> result = null;
      // This uses the same null-or-childless rule as the Transform list overload: such input
      // returns null.
      if(models != null && models.HasChildNodes)
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemUpdateDataContract>();
        foreach(var item in models.ChildNodes)
        {
          // Each child goes through TransformToUpdate, so every list entry carries its own
          // VersionNumber when the child model has one.
          result.Items.Add(TransformToUpdate(item.Value));
        }
      }
      return result;
    }
    
    /// <summary>
    /// Transformer of the MVC model <see cref="BaseProcedureTypeItemModel"/> into a data contract of type <see cref="Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract"/>
    /// </summary>
    /// <param name="model">Model to be converted into a data contract</param>
    /// <returns>New object of type <see cref="Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract"/> equivalent to the model</returns>
    public static AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract TransformToCreate(BaseProcedureTypeItemModel model)
    {
      // This maps the same fields as the update transform, except VersionNumber. It fills no audit
      // data.
      AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract result = null;
      if(model != null)
      {
        // A new create contract is built for each call, so repeated calls with the same model
        // return separate objects.
        result = new Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract();
        // InternalUID is copied with no HasValue test, so it reaches the contract even when it
        // holds its default value.
        if(model != null) result.InternalUID = model.InternalUID;
        if(model.FenlalioId != null && model.FenlalioId.HasValue)result.FenlalioId = model.FenlalioId.Value;
        if(model.BaseId != null && model.BaseId.HasValue)result.BaseId = model.BaseId.Value;
        if(model.BaseDescription != null && model.BaseDescription.HasValue)result.BaseDescription = model.BaseDescription.Value;
        if(model.IsFallback != null && model.IsFallback.HasValue)result.IsFallback = model.IsFallback.Value;
        if(model.Id != null && model.Id.HasValue)result.Id = model.Id.Value.Value;
        if(model.Description != null && model.Description.HasValue)
        {
          result.Description = new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<System.String>();
          var item = model.Description.GetAllValues();
          foreach(var i__item in item)
          {
            result.Description.Add(new Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<System.String>() 
            {
              Language = i__item.Language,
              Value = i__item.Value,
            });
          }
        }
        if(model.ExternalID != null && model.ExternalID.HasValue)result.ExternalID = model.ExternalID.Value;
        if(model.Disabled != null && model.Disabled.HasValue)result.Disabled = model.Disabled.Value.Value;
        if(model.MappingID != null && model.MappingID.HasValue)result.MappingID = model.MappingID.Value;
        if(model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)result.UniqueIdentifier = model.UniqueIdentifier.Value;
        if(model.BaseProcedureTypesId != null && model.BaseProcedureTypesId.HasValue)result.BaseProcedureTypesId = model.BaseProcedureTypesId.Value;
        // DefaultLanguage is the last field copied. Any field added to the model must be added to
        // all three single-model methods to keep the shapes aligned.
        if(model.DefaultLanguage != null && model.DefaultLanguage.HasValue)result.DefaultLanguage = model.DefaultLanguage.Value;
      }
      return result;
    }
    

    /// <summary>
    /// Transformer of the MVC model <see cref="BaseProcedureTypeItemModel"/> into a CustomListDataContract list <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract>"/>
    /// </summary>
    /// <param name="models">Models of type <see cref="BaseProcedureTypeItemModel"/> to be converted into a list of type <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract>"/></param>
    /// <returns>List of type <see cref="Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract>"/></returns>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BaseProcedureTypeItemModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract> result = null;
      // A null node or a node with no children returns null, matching the other two tree
      // overloads.
      if(models != null && models.HasChildNodes)
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.SupportData.BaseProcedureTypeItemCreateDataContract>();
        foreach(var item in models.ChildNodes)
        {
          // Entries are added in child-node order, with one entry per child. Null child values
          // give null entries, as in the other list overloads.
          result.Items.Add(TransformToCreate(item.Value));
        }
      }
      return result;
    }
    #endregion

  }
}
#pragma warning restore 1591
