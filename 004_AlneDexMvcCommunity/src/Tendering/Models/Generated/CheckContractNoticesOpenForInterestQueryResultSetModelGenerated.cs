/*
 * Defines the result model of a query that answers with a single open-for-interest flag, as
 * abstract generated bases paired with empty concrete subclasses in the Models namespace.
 * Construction creates one BooleanValueNode, registers it as a child of the model and attaches a
 * fresh validator. The model counts as dirty whenever the base state or that flag is dirty. The
 * generated validator accepts every node, and the value node, collection and value-node collection
 * types do nothing but plug the concrete model into the generic tree bases.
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
  public abstract class CheckContractNoticesOpenForInterestQueryResultSetModelGenerated : MVCModelBase
  {
    /// <summary>
    /// Filled by the constructor and read by IsDirty with no null check, so it has to stay
    /// non-null.
    /// </summary>
    private BooleanValueNode _openForInterest;
    
    /// <summary>
    /// The protected setter keeps the node itself fixed for callers; only its value is meant to
    /// change.
    /// </summary>
    public virtual BooleanValueNode OpenForInterest
    {
      get
      {
        return this._openForInterest;
      }
      protected set
      {
        this._openForInterest = value;
      }
    }
    
    /// <summary>
    /// ORs the base state with the flag's state, so editing only the flag still reports the model
    /// as dirty.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return 
          base.IsDirty || 
          this._openForInterest.IsDirty;
      }
    }
    
    public CheckContractNoticesOpenForInterestQueryResultSetModelGenerated()
        : base()
    {
      // Assigning the node first matters: AddChildNode is handed whatever OpenForInterest holds at
      // that moment.
      this.OpenForInterest = new BooleanValueNode();
      this.AddChildNode(this.OpenForInterest);
      // The validator is the concrete subclass below, created anew for every model instance.
      this.Validator = new CheckContractNoticesOpenForInterestQueryResultSetModelValidator();
    }
  }
  
  [Serializable]
  public abstract class CheckContractNoticesOpenForInterestQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CheckContractNoticesOpenForInterestQueryResultSetModel>
  {
    public CheckContractNoticesOpenForInterestQueryResultSetModelValueNodeGenerated() : 
        base()
    {
    }
    
    /// <summary>
    /// Hands the given model to the base class as the value this node wraps.
    /// </summary>
    public CheckContractNoticesOpenForInterestQueryResultSetModelValueNodeGenerated(CheckContractNoticesOpenForInterestQueryResultSetModel value) : 
        base(value)
    {
    }
  }
  
  [Serializable]
  public abstract class CheckContractNoticesOpenForInterestQueryResultSetModelCollectionGenerated : NodeBase<CheckContractNoticesOpenForInterestQueryResultSetModel>
  {
  }
  
  [Serializable]
  public abstract class CheckContractNoticesOpenForInterestQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CheckContractNoticesOpenForInterestQueryResultSetModelValueNode, CheckContractNoticesOpenForInterestQueryResultSetModel>
  {
  }
  
  [Serializable]
  public abstract class CheckContractNoticesOpenForInterestQueryResultSetModelValidatorGenerated : NodeValidator<CheckContractNoticesOpenForInterestQueryResultSetModel>
  {
    /// <summary>
    /// Returns true without looking at node, so this model brings no validation rules of its own.
    /// </summary>
    protected override bool OnValidate(CheckContractNoticesOpenForInterestQueryResultSetModel node)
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
  /// Empty subclass that supplies the concrete type used by the value node, collections and
  /// validator.
  /// </summary>
  [Serializable]
  public class CheckContractNoticesOpenForInterestQueryResultSetModel : CheckContractNoticesOpenForInterestQueryResultSetModelGenerated
  {
    public CheckContractNoticesOpenForInterestQueryResultSetModel() : 
        base()
    {
    }
  }
  #endregion
  
  #region MODELVALUENODE<MODEL>
  
  [Serializable]
  public class CheckContractNoticesOpenForInterestQueryResultSetModelValueNode : CheckContractNoticesOpenForInterestQueryResultSetModelValueNodeGenerated
  {
    public CheckContractNoticesOpenForInterestQueryResultSetModelValueNode() : 
        base()
    {
    }
    
    public CheckContractNoticesOpenForInterestQueryResultSetModelValueNode(CheckContractNoticesOpenForInterestQueryResultSetModel value) : 
        base(value)
    {
    }
  }
  
  #endregion
  
  #region MODELCollection
  
  [Serializable]
  public class CheckContractNoticesOpenForInterestQueryResultSetModelCollection : CheckContractNoticesOpenForInterestQueryResultSetModelCollectionGenerated
  {
    public CheckContractNoticesOpenForInterestQueryResultSetModelCollection() : 
        base()
    {
    }
  }
  #endregion
  
  #region MODELValueNodeCollection<ValueNode,MODELVALUENODE<MODEL>>
  
  [Serializable]
  public class CheckContractNoticesOpenForInterestQueryResultSetModelValueNodeCollectionValueNode : CheckContractNoticesOpenForInterestQueryResultSetModelValueNodeCollectionValueNodeGenerated
  {
    public CheckContractNoticesOpenForInterestQueryResultSetModelValueNodeCollectionValueNode() : 
        base()
    {
    }
  }
  
  #endregion
  
  #region MODELValidator
  
  [Serializable]
  public class CheckContractNoticesOpenForInterestQueryResultSetModelValidator : CheckContractNoticesOpenForInterestQueryResultSetModelValidatorGenerated
  {
    public CheckContractNoticesOpenForInterestQueryResultSetModelValidator() : 
        base()
    {
    }
  }
  #endregion
}
