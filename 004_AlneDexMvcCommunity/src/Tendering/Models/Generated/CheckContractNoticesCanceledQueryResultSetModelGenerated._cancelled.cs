/*
 * Defines the result model of a query whose answer is a single cancelled flag, split into abstract
 * bases in the Generated namespace and empty concrete subclasses in Models that inherit all their
 * behaviour. The model owns one BooleanValueNode, which its constructor creates and registers as a
 * child node, and it reports itself dirty when either the base state or that flag is dirty. Each
 * model instance also gets its own validator, whose check accepts every node. The value node,
 * collection and value-node collection types only bind the concrete model into the generic tree
 * base classes.
 */
using System;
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
  public abstract class CheckContractNoticesCanceledQueryResultSetModelGenerated : MVCModelBase
  {
    /// <summary>
    /// Set once by the constructor; IsDirty reads it without a null check, so it must never be
    /// replaced with null.
    /// </summary>
    private BooleanValueNode _cancelled;
    
    /// <summary>
    /// The setter is protected, so outside code changes the flag through the node's own value and
    /// cannot swap the node out.
    /// </summary>
    public virtual BooleanValueNode Cancelled
    {
      get
      {
        return this._cancelled;
      }
      protected set
      {
        this._cancelled = value;
      }
    }
    
    /// <summary>
    /// A change to the flag alone is enough to mark the whole model dirty.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return 
          base.IsDirty || 
          this._cancelled.IsDirty;
      }
    }
    
    public CheckContractNoticesCanceledQueryResultSetModelGenerated()
        : base()
    {
      // The node is created before AddChildNode because that call receives the property's current
      // value.
      this.Cancelled = new BooleanValueNode();
      this.AddChildNode(this.Cancelled);
      // Each instance gets a new validator of the concrete type declared further down.
      this.Validator = new CheckContractNoticesCanceledQueryResultSetModelValidator();
    }
  }
  
  [Serializable]
  public abstract class CheckContractNoticesCanceledQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CheckContractNoticesCanceledQueryResultSetModel>
  {
    public CheckContractNoticesCanceledQueryResultSetModelValueNodeGenerated() : 
        base()
    {
    }
    
    /// <summary>
    /// The model passed in becomes the wrapped value held by the base class.
    /// </summary>
    public CheckContractNoticesCanceledQueryResultSetModelValueNodeGenerated(CheckContractNoticesCanceledQueryResultSetModel value) : 
        base(value)
    {
    }
  }
  
  [Serializable]
  public abstract class CheckContractNoticesCanceledQueryResultSetModelCollectionGenerated : NodeBase<CheckContractNoticesCanceledQueryResultSetModel>
  {
  }
  
  [Serializable]
  public abstract class CheckContractNoticesCanceledQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CheckContractNoticesCanceledQueryResultSetModelValueNode, CheckContractNoticesCanceledQueryResultSetModel>
  {
  }
  
  [Serializable]
  public abstract class CheckContractNoticesCanceledQueryResultSetModelValidatorGenerated : NodeValidator<CheckContractNoticesCanceledQueryResultSetModel>
  {
    /// <summary>
    /// Starts at true and checks nothing, so validating this model never fails on its own field.
    /// </summary>
    protected override bool OnValidate(CheckContractNoticesCanceledQueryResultSetModel node)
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
  /// Adds nothing to the generated base; it exists so the generic node types and the validator have
  /// a concrete type to name.
  /// </summary>
  [Serializable]
  public class CheckContractNoticesCanceledQueryResultSetModel : CheckContractNoticesCanceledQueryResultSetModelGenerated
  {
    public CheckContractNoticesCanceledQueryResultSetModel() : 
        base()
    {
    }
  }
  #endregion
  
  #region MODELVALUENODE<MODEL>
  
  [Serializable]
  public class CheckContractNoticesCanceledQueryResultSetModelValueNode : CheckContractNoticesCanceledQueryResultSetModelValueNodeGenerated
  {
    public CheckContractNoticesCanceledQueryResultSetModelValueNode() : 
        base()
    {
    }
    
    public CheckContractNoticesCanceledQueryResultSetModelValueNode(CheckContractNoticesCanceledQueryResultSetModel value) : 
        base(value)
    {
    }
  }
  
  #endregion
  
  #region MODELCollection
  
  [Serializable]
  public class CheckContractNoticesCanceledQueryResultSetModelCollection : CheckContractNoticesCanceledQueryResultSetModelCollectionGenerated
  {
    public CheckContractNoticesCanceledQueryResultSetModelCollection() : 
        base()
    {
    }
  }
  #endregion
  
  #region MODELValueNodeCollection<ValueNode,MODELVALUENODE<MODEL>>
  
  [Serializable]
  public class CheckContractNoticesCanceledQueryResultSetModelValueNodeCollectionValueNode : CheckContractNoticesCanceledQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
    public CheckContractNoticesCanceledQueryResultSetModelValueNodeCollectionValueNode() : 
        base()
    {
    }
  }
  
  #endregion
  
  #region MODELValidator
  
  [Serializable]
  public class CheckContractNoticesCanceledQueryResultSetModelValidator : CheckContractNoticesCanceledQueryResultSetModelValidatorGenerated
  {
    public CheckContractNoticesCanceledQueryResultSetModelValidator() : 
        base()
    {
    }
  }
  #endregion
}
