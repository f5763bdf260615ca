/*
 * Generated base for the simple variant of the single-identifier query model, holding one string
 * node for the contract notice identifier. Construction creates the node, registers it as the only
 * child and then assigns the simple variant's own concrete validator. Dirty tracking combines the
 * base model's flag with that node's flag. The validator, value-node, collection and
 * value-node-collection bases in this file contain constructors or a pass-through OnValidate only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelGenerated : MVCModelBase
  {
    /// <inheritdoc />
    public override bool IsDirty => base.IsDirty || this.ContractNoticeUniqueIdentifier.IsDirty;

    #region Fields

    /// <summary>
    /// The model's only child. IsDirty reads it through the property, so the property must not
    /// return null when IsDirty is evaluated.
    /// </summary>
    private StringValueNode _ContractNoticeUniqueIdentifier;

    #endregion // Fields

    #region Constructors

    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelGenerated()
    {
      // Assigned before AddChildNode so that the call receives the new node through the virtual
      // getter rather than an unset field.
      this.ContractNoticeUniqueIdentifier = new StringValueNode();
      this.AddChildNode( this.ContractNoticeUniqueIdentifier );

      // The validator is created after registration and is the concrete simple-variant validator,
      // separate from the one used by the non-simple model.
      this.Validator = new GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValidator();
    }

    #endregion // Constructors

    #region Properties

    /// <inheritdoc />
    public virtual StringValueNode ContractNoticeUniqueIdentifier
    {
      get
      {
        return this._ContractNoticeUniqueIdentifier;
      }
      // Protected and reference-only: a node stored here later is seen by IsDirty but is not added
      // as a child by this setter.
      protected set
      {
        this._ContractNoticeUniqueIdentifier = value;
      }
    }

    #endregion // Properties
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel>
  {
    /// <inheritdoc />
    protected override bool OnValidate( GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel node )
    {
      // Returns true for every model without checking the identifier, so an empty or unset value
      // still validates.
      var isValid = true;
      return isValid;
    }
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase< GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel >
  {
    #region Constructors

    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNodeGenerated() 
      : base()
    {
    }

    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNodeGenerated( GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel value ) 
      : base( value )
    {
    }

    #endregion // Constructors
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelCollectionGenerated : NodeBase< GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel >
  {
    #region Constructors

    /// <inheritdoc />
    protected GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelCollectionGenerated() 
      : base()
    {
    }
    
    #endregion // Constructors
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase< GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNode, GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModel > 
  {
    #region Constructors

    /// <inheritdoc />
    protected GetContractNoticeCancelDataSupplierSideSimpleQueryParametersModelValueNodeCollectionValueNodeGenerated() 
      : base()
    { 
    }

    #endregion // Constructors
  }
}
