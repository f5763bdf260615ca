/*
 * Generated base for a single-parameter query model holding one string node for a contract notice
 * identifier. The constructor creates that node, registers it as the model's only child and
 * attaches the concrete validator. IsDirty is true if either the base model or that node is dirty.
 * The remaining generated bases (validator, value node wrapping a model, collection and value-node
 * collection) only forward to their library base constructors.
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
  public abstract class GetContractNoticeCancelDataSupplierSideQueryParametersModelGenerated : MVCModelBase
  {
    /// <inheritdoc />
    public override bool IsDirty => base.IsDirty || this.ContractNoticeUniqueIdentifier.IsDirty;

    #region Fields

    /// <summary>
    /// The only child node. Because IsDirty dereferences it through the property, it must hold a
    /// node whenever IsDirty is evaluated.
    /// </summary>
    private StringValueNode _ContractNoticeUniqueIdentifier;

    #endregion // Fields

    #region Constructors

    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryParametersModelGenerated()
    {
      // The property is virtual, so AddChildNode registers whatever the getter returns right after
      // this assignment.
      this.ContractNoticeUniqueIdentifier = new StringValueNode();
      this.AddChildNode( this.ContractNoticeUniqueIdentifier );

      // The validator is attached after the single child is registered.
      this.Validator = new GetContractNoticeCancelDataSupplierSideQueryParametersModelValidator();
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
      // This setter stores the new node without registering it through AddChildNode.
      protected set
      {
        this._ContractNoticeUniqueIdentifier = value;
      }
    }

    #endregion // Properties
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeCancelDataSupplierSideQueryParametersModel>
  {
    /// <inheritdoc />
    protected override bool OnValidate( GetContractNoticeCancelDataSupplierSideQueryParametersModel node )
    {
      // Accepts every model: true is returned without inspecting ContractNoticeUniqueIdentifier.
      var isValid = true;
      return isValid;
    }
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase< GetContractNoticeCancelDataSupplierSideQueryParametersModel >
  {
    #region Constructors

    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNodeGenerated() 
      : base()
    {
    }

    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNodeGenerated( GetContractNoticeCancelDataSupplierSideQueryParametersModel value ) 
      : base( value )
    {
    }

    #endregion // Constructors
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideQueryParametersModelCollectionGenerated : NodeBase< GetContractNoticeCancelDataSupplierSideQueryParametersModel >
  {
    #region Constructors

    /// <inheritdoc />
    protected GetContractNoticeCancelDataSupplierSideQueryParametersModelCollectionGenerated() 
      : base()
    {
    }
    
    #endregion // Constructors
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase< GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNode, GetContractNoticeCancelDataSupplierSideQueryParametersModel > 
  {
    #region Constructors

    /// <inheritdoc />
    protected GetContractNoticeCancelDataSupplierSideQueryParametersModelValueNodeCollectionValueNodeGenerated() 
      : base()
    { 
    }

    #endregion // Constructors
  }
}
