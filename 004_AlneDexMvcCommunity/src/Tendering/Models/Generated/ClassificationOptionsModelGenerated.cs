/*
 * Describes an entity model holding an external id, a description and an Int64 link value, each in
 * its own value node registered as a child in the constructor. The abstract generated bases in the
 * Generated namespace hold all behaviour, while the concrete subclasses in Models add nothing.
 * IsDirty ORs the base state with the three nodes, and Clone builds a fresh concrete model and
 * copies the values across, optionally giving the copy a new identity. The validator accepts every
 * node, and the value node and collection types bind the concrete model into the generic entity
 * tree bases.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ListModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Resources;
using System.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  using AlneDex.Mvc.Community.Tendering.Models;
  
  [Serializable]
  public abstract class ClassificationOptionsModelGenerated : MVCEntityModelBase
  {
    /// <summary>
    /// The three fields are filled once in the constructor and are read by IsDirty and Clone
    /// without null checks.
    /// </summary>
    private StringValueNode _externalId;
    
    private StringValueNode _description;
    
    private Int64ValueNode _requestExternalIntegrationDataClassificationOptionsId;
    
    public virtual StringValueNode ExternalId
    {
      get
      {
        return this._externalId;
      }
      protected set
      {
        this._externalId = value;
      }
    }
    
    public virtual StringValueNode Description
    {
      get
      {
        return this._description;
      }
      protected set
      {
        this._description = value;
      }
    }
    
    /// <summary>
    /// Like the other properties, the setter is protected, so the node stays fixed and only its
    /// Value changes.
    /// </summary>
    public virtual Int64ValueNode RequestExternalIntegrationDataClassificationOptionsId
    {
      get
      {
        return this._requestExternalIntegrationDataClassificationOptionsId;
      }
      protected set
      {
        this._requestExternalIntegrationDataClassificationOptionsId = value;
      }
    }
    
    /// <summary>
    /// Any one of the three nodes being dirty marks the entity dirty, alongside the base state.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return 
          base.IsDirty || 
          this._externalId.IsDirty || 
          this._description.IsDirty || 
          this._requestExternalIntegrationDataClassificationOptionsId.IsDirty;
      }
    }

        /// <summary>
        /// Each node is assigned before it is passed to AddChildNode, since that call takes the
        /// property's current value; a new property has to be added here, to IsDirty and to Clone
        /// alike.
        /// </summary>
        public ClassificationOptionsModelGenerated()
        : base()
    {
      this.ExternalId = new StringValueNode();
      this.AddChildNode(this.ExternalId);
      this.Description = new StringValueNode();
      this.AddChildNode(this.Description);
      this.RequestExternalIntegrationDataClassificationOptionsId = new Int64ValueNode();
      this.AddChildNode(this.RequestExternalIntegrationDataClassificationOptionsId);
      this.Validator = new ClassificationOptionsModelValidator();
    }

    /// <summary>
    /// Method that creates an independent deep copy of this instance. The Id of the cloned object is the
    /// same as the Id of the object from which clone is created.
    /// </summary>
    /// <returns>The newly created clone</returns>
    public override object Clone()
    {
      // Delegates with markAsNew false, so the copy keeps this instance's Id value.
      return this.Clone(false);
    }

    /// <summary>
    /// Method that creates an independent deep copy of this instance.
    /// </summary>
    /// <param name="markAsNew">If true, the clone will be marked as new, and will have a new unique Id.</param>
    /// <returns>The newly created clone</returns>
    public virtual ClassificationOptionsModel Clone(bool markAsNew)
    {
      // Always builds a ClassificationOptionsModel, so a further subclass that adds state must
      // override this method for that state to reach the copy.
      ClassificationOptionsModel clone = new ClassificationOptionsModel();
      // Values are copied into the clone's own nodes, which its constructor already created and
      // registered; no node is shared between the two instances.
      clone.ExternalId.Value = this.ExternalId.Value;
      clone.Description.Value = this.Description.Value;
      clone.Id.Value = this.Id.Value;
      clone.RequestExternalIntegrationDataClassificationOptionsId.Value = this.RequestExternalIntegrationDataClassificationOptionsId.Value;
      // With markAsNew true, MarkNew runs first and then the Id copied above is replaced with the
      // result of GenerateRandomId, so the copy ends up with a new Id and not the original one.
      if (markAsNew)
      {
        clone.MarkNew();
        clone.Id = MVCEntityModelBase.GenerateRandomId();
      }
      return clone;
    }
  }
  
  [Serializable]
  public abstract class ClassificationOptionsModelValueNodeGenerated : MVCEntityModelValueNodeBase<ClassificationOptionsModel>
  {
    public ClassificationOptionsModelValueNodeGenerated() : 
        base()
    {
    }
    
    /// <summary>
    /// The entity passed in becomes the value wrapped by the base class.
    /// </summary>
    public ClassificationOptionsModelValueNodeGenerated(ClassificationOptionsModel value) : 
        base(value)
    {
    }
  }
  
  [Serializable]
  public abstract class ClassificationOptionsModelCollectionGenerated : NodeBase<ClassificationOptionsModel>
  {
  }
  
  [Serializable]
  public abstract class ClassificationOptionsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ClassificationOptionsModelValueNode, ClassificationOptionsModel>
  {
  }
  
  [Serializable]
  public abstract class ClassificationOptionsModelValidatorGenerated : NodeValidator<ClassificationOptionsModel>
  {
    /// <summary>
    /// Returns true without inspecting node, so this model adds no validation rules of its own.
    /// </summary>
    protected override bool OnValidate(ClassificationOptionsModel node)
    {
      bool result = true;
      return result;
    }
  }
}

namespace AlneDex.Mvc.Community.Tendering.Models
{
  using AlneDex.Mvc.Community.Tendering.Models.Generated;
  
  #region MODEL
  
  /// <summary>
  /// Empty concrete subclass; Clone creates this type, and the generic node and validator types
  /// name it.
  /// </summary>
  [Serializable]
  public class ClassificationOptionsModel : ClassificationOptionsModelGenerated
  {
    public ClassificationOptionsModel() : 
        base()
    {
    }
  }
  #endregion
  
  #region MODELVALUENODE<MODEL>
  
  [Serializable]
  public class ClassificationOptionsModelValueNode : ClassificationOptionsModelValueNodeGenerated
  {
    public ClassificationOptionsModelValueNode() : 
        base()
    {
    }
    
    public ClassificationOptionsModelValueNode(ClassificationOptionsModel value) : 
        base(value)
    {
    }
  }
  
  #endregion
  
  #region MODELCollection
  
  [Serializable]
  public class ClassificationOptionsModelCollection : ClassificationOptionsModelCollectionGenerated
  {
    public ClassificationOptionsModelCollection() : 
        base()
    {
    }
  }
  #endregion
  
  #region MODELValueNodeCollection<ValueNode,MODELVALUENODE<MODEL>>
  
  [Serializable]
  public class ClassificationOptionsModelValueNodeCollectionValueNode : ClassificationOptionsModelValueNodeCollectionValueNodeGenerated
  {
    public ClassificationOptionsModelValueNodeCollectionValueNode() : 
        base()
    {
    }
  }
  
  #endregion
  
  #region MODELValidator
  
  [Serializable]
  public class ClassificationOptionsModelValidator : ClassificationOptionsModelValidatorGenerated
  {
    public ClassificationOptionsModelValidator() : 
        base()
    {
    }
  }
  #endregion
}
