/*
 * Defines the result model of a query that reports whether a contract notice reference exists,
 * using one BooleanValueNode for the answer. Abstract generated classes carry the behaviour, and
 * empty concrete subclasses in the Models namespace are the types other code names. The
 * constructor creates the flag, adds it as a child node and attaches a new validator, and IsDirty
 * is true when the base or the flag is dirty. The validator accepts every node; the value node and
 * collection types only bind the concrete model to the generic tree bases.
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
  public abstract class CheckIfContractNoticeExistsForPPIQueryResultSetModelGenerated : MVCModelBase
  {
    /// <summary>
    /// Created in the constructor and dereferenced by IsDirty without a check, so it must not
    /// become null.
    /// </summary>
    private BooleanValueNode _contractNoticeRefExists;
    
    /// <summary>
    /// Only subclasses can replace the node; everyone else works with its value.
    /// </summary>
    public virtual BooleanValueNode ContractNoticeRefExists
    {
      get
      {
        return this._contractNoticeRefExists;
      }
      protected set
      {
        this._contractNoticeRefExists = value;
      }
    }
    
    /// <summary>
    /// Dirty if the base state is dirty or the single flag is.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return 
          base.IsDirty || 
          this._contractNoticeRefExists.IsDirty;
      }
    }
    
    public CheckIfContractNoticeExistsForPPIQueryResultSetModelGenerated()
        : base()
    {
      // The node must exist before AddChildNode runs, as that call takes the property's current
      // value.
      this.ContractNoticeRefExists = new BooleanValueNode();
      this.AddChildNode(this.ContractNoticeRefExists);
      // A new instance of the concrete validator defined below is attached to each model.
      this.Validator = new CheckIfContractNoticeExistsForPPIQueryResultSetModelValidator();
    }
  }
  
  [Serializable]
  public abstract class CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CheckIfContractNoticeExistsForPPIQueryResultSetModel>
  {
    public CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNodeGenerated() : 
        base()
    {
    }
    
    /// <summary>
    /// The model argument is passed to the base as the wrapped value.
    /// </summary>
    public CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNodeGenerated(CheckIfContractNoticeExistsForPPIQueryResultSetModel value) : 
        base(value)
    {
    }
  }
  
  [Serializable]
  public abstract class CheckIfContractNoticeExistsForPPIQueryResultSetModelCollectionGenerated : NodeBase<CheckIfContractNoticeExistsForPPIQueryResultSetModel>
  {
  }
  
  [Serializable]
  public abstract class CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNode, CheckIfContractNoticeExistsForPPIQueryResultSetModel>
  {
  }
  
  [Serializable]
  public abstract class CheckIfContractNoticeExistsForPPIQueryResultSetModelValidatorGenerated : NodeValidator<CheckIfContractNoticeExistsForPPIQueryResultSetModel>
  {
    /// <summary>
    /// Performs no checks and always succeeds, so this model adds no validation of its own.
    /// </summary>
    protected override bool OnValidate(CheckIfContractNoticeExistsForPPIQueryResultSetModel node)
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
  /// Empty concrete subclass that gives the generic node types and the validator a non-abstract
  /// model to work with.
  /// </summary>
  [Serializable]
  public class CheckIfContractNoticeExistsForPPIQueryResultSetModel : CheckIfContractNoticeExistsForPPIQueryResultSetModelGenerated
  {
    public CheckIfContractNoticeExistsForPPIQueryResultSetModel() : 
        base()
    {
    }
  }
  #endregion
  
  #region MODELVALUENODE<MODEL>
  
  [Serializable]
  public class CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNode : CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNodeGenerated
  {
    public CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNode() : 
        base()
    {
    }
    
    public CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNode(CheckIfContractNoticeExistsForPPIQueryResultSetModel value) : 
        base(value)
    {
    }
  }
  
  #endregion
  
  #region MODELCollection
  
  [Serializable]
  public class CheckIfContractNoticeExistsForPPIQueryResultSetModelCollection : CheckIfContractNoticeExistsForPPIQueryResultSetModelCollectionGenerated
  {
    public CheckIfContractNoticeExistsForPPIQueryResultSetModelCollection() : 
        base()
    {
    }
  }
  #endregion
  
  #region MODELValueNodeCollection<ValueNode,MODELVALUENODE<MODEL>>
  
  [Serializable]
  public class CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNodeCollectionValueNode : CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
    public CheckIfContractNoticeExistsForPPIQueryResultSetModelValueNodeCollectionValueNode() : 
        base()
    {
    }
  }
  
  #endregion
  
  #region MODELValidator
  
  [Serializable]
  public class CheckIfContractNoticeExistsForPPIQueryResultSetModelValidator : CheckIfContractNoticeExistsForPPIQueryResultSetModelValidatorGenerated
  {
    public CheckIfContractNoticeExistsForPPIQueryResultSetModelValidator() : 
        base()
    {
    }
  }
  #endregion
}
