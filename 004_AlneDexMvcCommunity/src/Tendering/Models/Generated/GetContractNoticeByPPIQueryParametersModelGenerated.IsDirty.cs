/*
 * Builds the generated base of a query-parameter model as a tree of value nodes. The constructor
 * creates one node per parameter, registers each through AddChildNode and then installs the
 * matching validator. IsDirty is true when the base model or any of the four parameter nodes
 * reports a change. The validator base accepts every model. The value-node, collection and
 * value-node-collection bases only pass their constructors through, so any added behaviour belongs
 * in the concrete classes derived from them.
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
  public abstract class GetContractNoticeByPPIQueryParametersModelGenerated : MVCModelBase
  {
    /// <inheritdoc />
    public override bool IsDirty => base.IsDirty || this.SupplierCountryCode.IsDirty || this.PostProcurementNoticeCount.IsDirty || this.PostProcurementNoticeName.IsDirty || this.GetAuditFields.IsDirty;

    #region Fields

    /// <summary>
    /// IsDirty reads these fields through the properties, and its || chain short-circuits from the
    /// base model onward, so each node must be non-null by the time it is read; the constructor
    /// guarantees this.
    /// </summary>
    private StringValueNode _SupplierCountryCode;

    private IntegerValueNode _PostProcurementNoticeCount;

    private StringValueNode _PostProcurementNoticeName;

    private BooleanValueNode _GetAuditFields;

    #endregion // Fields

    #region Constructors

    /// <inheritdoc />
    public GetContractNoticeByPPIQueryParametersModelGenerated()
    {
      // The node is assigned first and then read back through the virtual property, so a subclass
      // that overrides the getter decides which instance AddChildNode receives.
      this.SupplierCountryCode = new StringValueNode();
      this.AddChildNode( this.SupplierCountryCode );

      this.PostProcurementNoticeCount = new IntegerValueNode();
      this.AddChildNode( this.PostProcurementNoticeCount );

      this.PostProcurementNoticeName = new StringValueNode();
      this.AddChildNode( this.PostProcurementNoticeName );

      this.GetAuditFields = new BooleanValueNode();
      this.AddChildNode( this.GetAuditFields );

      // The validator is set only after all four children are registered. It is the concrete
      // validator subclass, whose OnValidate comes from the generated validator base further down.
      this.Validator = new GetContractNoticeByPPIQueryParametersModelValidator();
    }

    #endregion // Constructors

    #region Properties

    /// <inheritdoc />
    public virtual StringValueNode SupplierCountryCode
    {
      get
      {
        return this._SupplierCountryCode;
      }
      // The protected setter only stores the reference and does not call AddChildNode. A
      // replacement node is what IsDirty sees, but this setter does not register it as a child.
      protected set
      {
        this._SupplierCountryCode = value;
      }
    }

    /// <inheritdoc />
    public virtual IntegerValueNode PostProcurementNoticeCount
    {
      get
      {
        return this._PostProcurementNoticeCount;
      }
      protected set
      {
        this._PostProcurementNoticeCount = value;
      }
    }

    /// <inheritdoc />
    public virtual StringValueNode PostProcurementNoticeName
    {
      get
      {
        return this._PostProcurementNoticeName;
      }
      protected set
      {
        this._PostProcurementNoticeName = value;
      }
    }

    /// <inheritdoc />
    public virtual BooleanValueNode GetAuditFields
    {
      get
      {
        return this._GetAuditFields;
      }
      protected set
      {
        this._GetAuditFields = value;
      }
    }

    #endregion // Properties
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeByPPIQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeByPPIQueryParametersModel>
  {
    /// <inheritdoc />
    protected override bool OnValidate( GetContractNoticeByPPIQueryParametersModel node )
    {
      // Returns true for every node without reading any of its parameters, so validation through
      // this base never rejects a model.
      var isValid = true;
      return isValid;
    }
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeByPPIQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase< GetContractNoticeByPPIQueryParametersModel >
  {
    #region Constructors

    /// <inheritdoc />
    public GetContractNoticeByPPIQueryParametersModelValueNodeGenerated() 
      : base()
    {
    }

    /// <inheritdoc />
    public GetContractNoticeByPPIQueryParametersModelValueNodeGenerated( GetContractNoticeByPPIQueryParametersModel value ) 
      : base( value )
    {
    }

    #endregion // Constructors
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeByPPIQueryParametersModelCollectionGenerated : NodeBase< GetContractNoticeByPPIQueryParametersModel >
  {
    #region Constructors

    /// <inheritdoc />
    protected GetContractNoticeByPPIQueryParametersModelCollectionGenerated() 
      : base()
    {
    }
    
    #endregion // Constructors
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeByPPIQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase< GetContractNoticeByPPIQueryParametersModelValueNode, GetContractNoticeByPPIQueryParametersModel > 
  {
    #region Constructors

    /// <inheritdoc />
    protected GetContractNoticeByPPIQueryParametersModelValueNodeCollectionValueNodeGenerated() 
      : base()
    { 
    }

    #endregion // Constructors
  }  
}
