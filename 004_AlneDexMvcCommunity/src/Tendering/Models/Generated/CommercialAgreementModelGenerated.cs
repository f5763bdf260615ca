/*
 * Describes an entity model for an agreement with a description, a unique identifier string and an
 * Int64 link value, each held in a value node that the constructor creates and adds as a child.
 * Abstract generated bases carry the behaviour, and empty concrete subclasses in the Models
 * namespace are the types in use. The model is dirty when the base or any of the three nodes is
 * dirty. Clone creates a new concrete model, copies the values into its own nodes and can
 * optionally mark it new with a fresh Id. The validator accepts every node, and the other types
 * adapt the model to the generic entity tree bases.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Resources;
using System.Resources;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  using AlneDex.Mvc.Community.Tendering.Models;
  
  [Serializable]
  public abstract class CommercialAgreementModelGenerated : MVCEntityModelBase
  {
    /// <summary>
    /// All three fields are set in the constructor and read by IsDirty and Clone without checking
    /// for null.
    /// </summary>
    private StringValueNode _description;

    private StringValueNode _uniqueIdentifier;

    private Int64ValueNode _contractNoticeCommercialAgreementsId;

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

    public virtual StringValueNode UniqueIdentifier
    {
      get
      {
        return this._uniqueIdentifier;
      }
      protected set
      {
        this._uniqueIdentifier = value;
      }
    }

    /// <summary>
    /// The protected setter means callers edit the link through the node's Value and cannot replace
    /// the node.
    /// </summary>
    public virtual Int64ValueNode ContractNoticeCommercialAgreementsId
    {
      get
      {
        return this._contractNoticeCommercialAgreementsId;
      }
      protected set
      {
        this._contractNoticeCommercialAgreementsId = value;
      }
    }

    /// <summary>
    /// Reports dirty as soon as the base state or any one field node is dirty.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return 
          base.IsDirty || 
          this._description.IsDirty || 
          this._uniqueIdentifier.IsDirty || 
          this._contractNoticeCommercialAgreementsId.IsDirty;
      }
    }

    /// <summary>
    /// The order create-then-add matters for each node, because AddChildNode receives the property
    /// as it stands; any new field also needs a line in IsDirty and in Clone.
    /// </summary>
    public CommercialAgreementModelGenerated()
        : base()
    {
      this.Description = new StringValueNode();
      this.AddChildNode(this.Description);
      this.UniqueIdentifier = new StringValueNode();
      this.AddChildNode(this.UniqueIdentifier);
      this.ContractNoticeCommercialAgreementsId = new Int64ValueNode();
      this.AddChildNode(this.ContractNoticeCommercialAgreementsId);
      this.Validator = new CommercialAgreementModelValidator();
    }

    /// <summary>
    /// Method that creates an independent deep copy of this instance. The Id of the cloned object is the
    /// same as the Id of the object from which clone is created.
    /// </summary>
    /// <returns>The newly created clone</returns>
    public override object Clone()
    {
      // Passes false, so the returned copy carries the same Id value as this instance.
      return this.Clone(false);
    }

    /// <summary>
    /// Method that creates an independent deep copy of this instance.
    /// </summary>
    /// <param name="markAsNew">If true, the clone will be marked as new, and will have a new unique Id.</param>
    /// <returns>The newly created clone</returns>
    public virtual CommercialAgreementModel Clone(bool markAsNew)
    {
      // The type is fixed to CommercialAgreementModel, so a subclass with extra state must
      // override this method to keep that state in the copy.
      CommercialAgreementModel clone = new CommercialAgreementModel();
      // Only values move across: the clone keeps the nodes its own constructor registered, so
      // edits to one model never touch the other.
      clone.Description.Value = this.Description.Value;
      clone.UniqueIdentifier.Value = this.UniqueIdentifier.Value;
      clone.Id.Value = this.Id.Value;
      clone.ContractNoticeCommercialAgreementsId.Value = this.ContractNoticeCommercialAgreementsId.Value;
      // When markAsNew is true, MarkNew is called and the Id copied a few lines above is then
      // replaced by the result of GenerateRandomId, so the copy gets a new Id instead of the
      // original one.
      if (markAsNew)
      {
        clone.MarkNew();
        clone.Id = MVCEntityModelBase.GenerateRandomId();
      }
      return clone;
    }
  }

  [Serializable]
  public abstract class CommercialAgreementModelValueNodeGenerated : MVCEntityModelValueNodeBase<CommercialAgreementModel>
  {
    public CommercialAgreementModelValueNodeGenerated() : 
        base()
    {
    }

    /// <summary>
    /// Stores the given entity as the value wrapped by the base class.
    /// </summary>
    public CommercialAgreementModelValueNodeGenerated(CommercialAgreementModel value) : 
        base(value)
    {
    }
  }

  [Serializable]
  public abstract class CommercialAgreementModelCollectionGenerated : NodeBase<CommercialAgreementModel>
  {
  }

  [Serializable]
  public abstract class CommercialAgreementModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CommercialAgreementModelValueNode, CommercialAgreementModel>
  {
  }

  [Serializable]
  public abstract class CommercialAgreementModelValidatorGenerated : NodeValidator<CommercialAgreementModel>
  {
    /// <summary>
    /// Checks nothing and returns true, so validating this entity never fails on its own fields.
    /// </summary>
    protected override bool OnValidate(CommercialAgreementModel node)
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
  /// Empty concrete subclass; Clone builds this type, and the value node, collections and validator
  /// refer to it.
  /// </summary>
  [Serializable]
  public class CommercialAgreementModel : CommercialAgreementModelGenerated
  {
    public CommercialAgreementModel() : 
        base()
    {
    }
  }
  #endregion
  
  #region MODELVALUENODE<MODEL>
  
  [Serializable]
  public class CommercialAgreementModelValueNode : CommercialAgreementModelValueNodeGenerated
  {
    public CommercialAgreementModelValueNode() : 
        base()
    {
    }
    
    public CommercialAgreementModelValueNode(CommercialAgreementModel value) : 
        base(value)
    {
    }
  }
  
  #endregion
  
  #region MODELCollection
  
  [Serializable]
  public class CommercialAgreementModelCollection : CommercialAgreementModelCollectionGenerated
  {
    public CommercialAgreementModelCollection() : 
        base()
    {
    }
  }
  #endregion
  
  #region MODELValueNodeCollection<ValueNode,MODELVALUENODE<MODEL>>
  
  [Serializable]
  public class CommercialAgreementModelValueNodeCollectionValueNode : CommercialAgreementModelValueNodeCollectionValueNodeGenerated
  {
    public CommercialAgreementModelValueNodeCollectionValueNode() : 
        base()
    {
    }
  }
  
  #endregion
  
  #region MODELValidator
  
  [Serializable]
  public class CommercialAgreementModelValidator : CommercialAgreementModelValidatorGenerated
  {
    public CommercialAgreementModelValidator() : 
        base()
    {
    }
  }
  #endregion
}
