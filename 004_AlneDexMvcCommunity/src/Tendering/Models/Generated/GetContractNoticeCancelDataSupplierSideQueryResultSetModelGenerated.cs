/*
 * Generated base for the result-set model that carries the cancellation data of a contract notice.
 * The constructor builds six value nodes (five strings and one date-time), adds each as a child in
 * declaration order and finishes by attaching the concrete validator. IsDirty ORs the base model's
 * flag with all six nodes' flags and stops at the first that is true. The value-node base wraps
 * one such result row, optionally created from an existing model, and the two collection bases
 * hold rows or row value nodes. None of them adds logic beyond its constructors.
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
  public abstract class GetContractNoticeCancelDataSupplierSideQueryResultSetModelGenerated : MVCModelBase
  {
    /// <inheritdoc />
    public override bool IsDirty => base.IsDirty || this.ContractNoticeUniqueIdentifier.IsDirty || this.ContractNoticeMarket.IsDirty || this.CancelDate.IsDirty || this.CancelCompanyName.IsDirty || this.ExternalComments.IsDirty || this.CancelReceiptUniqueIdentifier.IsDirty;

    #region Fields

    /// <summary>
    /// Each backing field is reached only through its virtual property. IsDirty, the constructor
    /// and AddChildNode all go through that accessor.
    /// </summary>
    private StringValueNode _ContractNoticeUniqueIdentifier;

    private StringValueNode _ContractNoticeMarket;

    /// <summary>
    /// CancelDate is the only node here that is not a string: it is a DateTimeValueNode, so its
    /// value is handled by that node type rather than as text.
    /// </summary>
    private DateTimeValueNode _CancelDate;

    private StringValueNode _CancelCompanyName;

    private StringValueNode _ExternalComments;

    /// <summary>
    /// The last of the six fields; IsDirty checks it after all the others, so it is reached only
    /// when none of the earlier ones reports a change.
    /// </summary>
    private StringValueNode _CancelReceiptUniqueIdentifier;

    #endregion // Fields

    #region Constructors

    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryResultSetModelGenerated()
    {
      // Assignment precedes each AddChildNode call because the call reads the node back through
      // the property. For example, swapping the two lines would pass a null reference for
      // ContractNoticeUniqueIdentifier.
      this.ContractNoticeUniqueIdentifier = new StringValueNode();
      this.AddChildNode( this.ContractNoticeUniqueIdentifier );

      this.ContractNoticeMarket = new StringValueNode();
      this.AddChildNode( this.ContractNoticeMarket );

      // The date-time node is registered in the same way as the strings, between
      // ContractNoticeMarket and CancelCompanyName.
      this.CancelDate = new DateTimeValueNode();
      this.AddChildNode( this.CancelDate );

      this.CancelCompanyName = new StringValueNode();
      this.AddChildNode( this.CancelCompanyName );

      this.ExternalComments = new StringValueNode();
      this.AddChildNode( this.ExternalComments );

      this.CancelReceiptUniqueIdentifier = new StringValueNode();
      this.AddChildNode( this.CancelReceiptUniqueIdentifier );

      // The validator is set once all six children exist, so anything it inspects on the model is
      // already populated with nodes.
      this.Validator = new GetContractNoticeCancelDataSupplierSideQueryResultSetModelValidator();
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
      protected set
      {
        this._ContractNoticeUniqueIdentifier = value;
      }
    }

    /// <inheritdoc />
    public virtual StringValueNode ContractNoticeMarket
    {
      get
      {
        return this._ContractNoticeMarket;
      }
      protected set
      {
        this._ContractNoticeMarket = value;
      }
    }

    /// <inheritdoc />
    public virtual DateTimeValueNode CancelDate
    {
      get
      {
        return this._CancelDate;
      }
      // Like every setter here, it is protected and only replaces the stored reference;
      // registration through AddChildNode happens only in the constructor.
      protected set
      {
        this._CancelDate = value;
      }
    }

    /// <inheritdoc />
    public virtual StringValueNode CancelCompanyName
    {
      get
      {
        return this._CancelCompanyName;
      }
      protected set
      {
        this._CancelCompanyName = value;
      }
    }

    /// <inheritdoc />
    public virtual StringValueNode ExternalComments
    {
      get
      {
        return this._ExternalComments;
      }
      protected set
      {
        this._ExternalComments = value;
      }
    }

    /// <inheritdoc />
    public virtual StringValueNode CancelReceiptUniqueIdentifier
    {
      get
      {
        return this._CancelReceiptUniqueIdentifier;
      }
      // Replacing CancelReceiptUniqueIdentifier after construction changes what IsDirty checks but
      // does not register the new node as a child.
      protected set
      {
        this._CancelReceiptUniqueIdentifier = value;
      }
    }

    #endregion // Properties
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideQueryResultSetModelValidatorGenerated : NodeValidator<GetContractNoticeCancelDataSupplierSideQueryResultSetModel>
  {
    /// <inheritdoc />
    protected override bool OnValidate( GetContractNoticeCancelDataSupplierSideQueryResultSetModel node )
    {
      // Every result row passes: the flag is initialised to true and no field, including
      // CancelDate, is examined before it is returned.
      var isValid = true;
      return isValid;
    }
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase< GetContractNoticeCancelDataSupplierSideQueryResultSetModel >
  {
    #region Constructors

    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNodeGenerated() 
      : base()
    {
    }

    /// <inheritdoc />
    public GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNodeGenerated( GetContractNoticeCancelDataSupplierSideQueryResultSetModel value ) 
      : base( value )
    {
    }

    #endregion // Constructors
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideQueryResultSetModelCollectionGenerated : NodeBase< GetContractNoticeCancelDataSupplierSideQueryResultSetModel >
  {
    #region Constructors

    /// <inheritdoc />
    protected GetContractNoticeCancelDataSupplierSideQueryResultSetModelCollectionGenerated() 
      : base()
    {
    }
    
    #endregion // Constructors
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase< GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNode, GetContractNoticeCancelDataSupplierSideQueryResultSetModel > 
  {
    #region Constructors

    /// <inheritdoc />
    protected GetContractNoticeCancelDataSupplierSideQueryResultSetModelValueNodeCollectionValueNodeGenerated() 
      : base()
    { 
    }

    #endregion // Constructors
  }
}
