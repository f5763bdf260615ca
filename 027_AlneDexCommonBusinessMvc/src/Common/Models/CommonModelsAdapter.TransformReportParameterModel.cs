/*
 * Converts a ReportParameterModel into one of three service data contracts: the plain contract,
 * the create contract and the update contract. Each single-model method builds a new contract and
 * copies a field only when the model's wrapper for that field is non-null and reports HasValue, so
 * the other fields are left as the new contract sets them. Each tree overload walks the direct
 * child nodes of a NodeBase and calls the matching single-model method on each child's Value,
 * collecting the results in order. The three single-model methods copy the same fields, with two
 * exceptions: only Transform fills audit data, and only TransformToUpdate copies VersionNumber.
 */
namespace AlneDex.CommonBusiness.Mvc.Common.Models { 
  using System;
  using Fenlalio.CommonLibrary.MvcLib.Attributes;
  using Fenlalio.CommonLibrary.MvcLib.Models;
  using Fenlalio.CommonLibrary.MvcLib.ModelsValidation;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.Services.Contracts.Common;
  using AlneDex.CommonBusiness.Services.Contracts.Common;
  using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
  using Fenlalio.CommonLibrary.MvcBase.Helpers;
  
  
  /// <summary>
  /// The CommonModelsAdapter class adapts data contracts to their respectful models and vice-versa. 
  /// Only simple properties and complex object properties (such as ReferenceData, enums, EventAssociation, etc.) are automatically taken care of here. 
  /// Setting of association properties is not handled by this class.
  /// </summary>
  public static partial class CommonModelsAdapter
  {
    /// <summary>
    /// Builds the plain contract from the model and is the only variant in this class that also
    /// fills audit data. A null model gives a null result, and no exception is thrown for it.
    /// </summary>
    public static ReportParameterDataContract Transform(ReportParameterModel model)
    {
      // The result stays null unless a model is supplied, so callers and the tree overload must
      // handle a null return.
      ReportParameterDataContract result = null;
      if (model != null)
      {
        result = new ReportParameterDataContract();
        if(model != null) 
        {
          result.InternalUID = model.InternalUID;
        }
        
        // Each model field is a wrapper that can itself be null or hold no value. Both checks are
        // needed before reading Value, and a missing or empty wrapper leaves the contract field
        // unchanged rather than clearing it.
        if (model.Name != null && model.Name.HasValue)
        {
          result.Name = model.Name.Value;
        }
        
        if (model.Prompt != null && model.Prompt.HasValue)
        {
          result.Prompt = model.Prompt.Value;
        }
        
        if (model.Type != null && model.Type.HasValue)
        {
          result.Type = model.Type.Value;
        }
        
        // IsRequired, IsMultiSelection, Event, EventLevel and Id are unwrapped twice. The
        // wrapper's Value is itself nullable, and its inner Value is what the contract stores, so
        // an inner value must be present once HasValue is true.
        if (model.IsRequired != null && model.IsRequired.HasValue)
        {
          result.IsRequired = model.IsRequired.Value.Value;
        }
        
        if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
        {
          result.IsMultiSelection = model.IsMultiSelection.Value.Value;
        }
        
        if (model.Value != null && model.Value.HasValue)
        {
          result.Value = model.Value.Value;
        }
        
        if (model.Event != null && model.Event.HasValue)
        {
          result.Event = model.Event.Value.Value;
        }
        
        if (model.EventLevel != null && model.EventLevel.HasValue)
        {
          result.EventLevel = model.EventLevel.Value.Value;
        }
        
        if (model.EventTarget != null && model.EventTarget.HasValue)
        {
          result.EventTarget = model.EventTarget.Value;
        }
        
        if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue)
        {
          result.AssemblyLocation = model.AssemblyLocation.Value;
        }
        
        if (model.AssemblyClass != null && model.AssemblyClass.HasValue)
        {
          result.AssemblyClass = model.AssemblyClass.Value;
        }
        
        if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue)
        {
          result.AssemblyMethod = model.AssemblyMethod.Value;
        }
        
        // PermittedValues has no HasValue check. Any non-null collection is passed whole to
        // BatchinputModelsAdapter.TransformToCUDList, and a null one leaves the contract's list as
        // constructed.
        if (model.PermittedValues != null)
        {
          result.PermittedValues = BatchinputModelsAdapter.TransformToCUDList(model.PermittedValues);
        }
        
        if (model.Id != null && model.Id.HasValue)
        {
          result.Id = model.Id.Value.Value;
        }
        
        // Runs after all field copies and receives both the contract and the model, so audit
        // values come from the model. The create and update variants below skip this step.
        ModelHelper.FillAuditData(result, model);
      }
      return result;
    }
    
    /// <summary>
    /// Maps the direct children of a model tree to a list of plain contracts, one item per child,
    /// in the order ChildNodes yields them.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterDataContract> Transform(NodeBase<ReportParameterModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterDataContract> result = null;
      // A null tree and a tree without child nodes both return null rather than an empty list.
      // Callers therefore cannot tell these two cases apart from the return value.
      if(models != null && models.HasChildNodes) 
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReportParameterDataContract>();
        foreach(ReportParameterModelValueNode child in models.ChildNodes)
        {
          // A child whose Value is null adds a null item, because Transform returns null for a
          // null model. The list count therefore always equals the child count.
          result.Items.Add(Transform(child.Value));
        }
      }
      return result;
    }
    
    /// <summary>
    /// Builds the create contract with the same null-and-HasValue rules and the same fields as
    /// Transform, including Id. It calls no audit fill and copies no VersionNumber.
    /// </summary>
    public static ReportParameterCreateDataContract TransformToCreate(ReportParameterModel model)
    {
      ReportParameterCreateDataContract result = null;
      if (model != null)
      {
        result = new ReportParameterCreateDataContract();
        if(model != null) 
        {
          result.InternalUID = model.InternalUID;
        }
        
        if (model.Name != null && model.Name.HasValue)
        {
          result.Name = model.Name.Value;
        }
        
        if (model.Prompt != null && model.Prompt.HasValue)
        {
          result.Prompt = model.Prompt.Value;
        }
        
        if (model.Type != null && model.Type.HasValue)
        {
          result.Type = model.Type.Value;
        }
        
        if (model.IsRequired != null && model.IsRequired.HasValue)
        {
          result.IsRequired = model.IsRequired.Value.Value;
        }
        
        if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
        {
          result.IsMultiSelection = model.IsMultiSelection.Value.Value;
        }
        
        if (model.Value != null && model.Value.HasValue)
        {
          result.Value = model.Value.Value;
        }
        
        if (model.Event != null && model.Event.HasValue)
        {
          result.Event = model.Event.Value.Value;
        }
        
        if (model.EventLevel != null && model.EventLevel.HasValue)
        {
          result.EventLevel = model.EventLevel.Value.Value;
        }
        
        if (model.EventTarget != null && model.EventTarget.HasValue)
        {
          result.EventTarget = model.EventTarget.Value;
        }
        
        if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue)
        {
          result.AssemblyLocation = model.AssemblyLocation.Value;
        }
        
        if (model.AssemblyClass != null && model.AssemblyClass.HasValue)
        {
          result.AssemblyClass = model.AssemblyClass.Value;
        }
        
        if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue)
        {
          result.AssemblyMethod = model.AssemblyMethod.Value;
        }
        
        if (model.PermittedValues != null)
        {
          result.PermittedValues = BatchinputModelsAdapter.TransformToCUDList(model.PermittedValues);
        }
        
        if (model.Id != null && model.Id.HasValue)
        {
          result.Id = model.Id.Value.Value;
        }
      }
      return result;
    }
    
    /// <summary>
    /// Same shape as the plain tree overload, but produces create contracts. A null or childless
    /// tree gives null, and each child maps to one item, or to null when its Value is null.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterCreateDataContract> TransformToCreate(NodeBase<ReportParameterModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterCreateDataContract> result = null;
      if(models != null && models.HasChildNodes) 
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterCreateDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReportParameterCreateDataContract>();
        foreach(ReportParameterModelValueNode child in models.ChildNodes)
        {
          result.Items.Add(TransformToCreate(child.Value));
        }
      }
      return result;
    }
    
    /// <summary>
    /// Builds the update contract from the same fields as the other variants and, only in this
    /// variant, also copies VersionNumber. No audit fill is done here.
    /// </summary>
    public static ReportParameterUpdateDataContract TransformToUpdate(ReportParameterModel model)
    {
      ReportParameterUpdateDataContract result = null;
      if (model != null)
      {
        result = new ReportParameterUpdateDataContract();
        if(model != null) 
        {
          result.InternalUID = model.InternalUID;
        }
        
        if (model.Name != null && model.Name.HasValue)
        {
          result.Name = model.Name.Value;
        }
        
        if (model.Prompt != null && model.Prompt.HasValue)
        {
          result.Prompt = model.Prompt.Value;
        }
        
        if (model.Type != null && model.Type.HasValue)
        {
          result.Type = model.Type.Value;
        }
        
        if (model.IsRequired != null && model.IsRequired.HasValue)
        {
          result.IsRequired = model.IsRequired.Value.Value;
        }
        
        if (model.IsMultiSelection != null && model.IsMultiSelection.HasValue)
        {
          result.IsMultiSelection = model.IsMultiSelection.Value.Value;
        }
        
        if (model.Value != null && model.Value.HasValue)
        {
          result.Value = model.Value.Value;
        }
        
        if (model.Event != null && model.Event.HasValue)
        {
          result.Event = model.Event.Value.Value;
        }
        
        if (model.EventLevel != null && model.EventLevel.HasValue)
        {
          result.EventLevel = model.EventLevel.Value.Value;
        }
        
        if (model.EventTarget != null && model.EventTarget.HasValue)
        {
          result.EventTarget = model.EventTarget.Value;
        }
        
        if (model.AssemblyLocation != null && model.AssemblyLocation.HasValue)
        {
          result.AssemblyLocation = model.AssemblyLocation.Value;
        }
        
        if (model.AssemblyClass != null && model.AssemblyClass.HasValue)
        {
          result.AssemblyClass = model.AssemblyClass.Value;
        }
        
        if (model.AssemblyMethod != null && model.AssemblyMethod.HasValue)
        {
          result.AssemblyMethod = model.AssemblyMethod.Value;
        }
        
        if (model.PermittedValues != null)
        {
          result.PermittedValues = BatchinputModelsAdapter.TransformToCUDList(model.PermittedValues);
        }
        
        if (model.Id != null && model.Id.HasValue)
        {
          result.Id = model.Id.Value.Value;
        }
        
        // VersionNumber is unwrapped twice like Id. When its wrapper is missing or empty, the
        // update contract keeps whatever VersionNumber it was constructed with.
        if (model.VersionNumber != null && model.VersionNumber.HasValue)
        {
          result.VersionNumber = model.VersionNumber.Value.Value;
        }
      }
      return result;
    }
    
    /// <summary>
    /// Produces update contracts from a model tree, one per direct child in child order. It returns
    /// null when the tree is null or has no child nodes.
    /// </summary>
    public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterUpdateDataContract> TransformToUpdate(NodeBase<ReportParameterModelValueNode> models)
    {
      Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterUpdateDataContract> result = null;
      if(models != null && models.HasChildNodes) 
      {
        result = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<ReportParameterUpdateDataContract>();
        result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReportParameterUpdateDataContract>();
        foreach(ReportParameterModelValueNode child in models.ChildNodes)
        {
          // Each item goes through TransformToUpdate, so every item carries VersionNumber whenever
          // that child's model has one.
          result.Items.Add(TransformToUpdate(child.Value));
        }
      }
      return result;
    }
  }
}
