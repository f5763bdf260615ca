/*
 * Generated base for the model that queries a contract notice by a request identifier. Its two
 * value nodes, a string identifier and a boolean audit-field switch, are created and registered as
 * children in the constructor, and the concrete validator is installed afterwards. IsDirty
 * combines the base model's flag with both nodes' flags. The companion bases for the validator,
 * the single value node, the collection and the value-node collection add no logic beyond passing
 * constructor arguments to their library bases.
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
  public abstract class GetContractNoticeByRequestUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
  {
    /// <inheritdoc />
    public override bool IsDirty => base.IsDirty || this.RequestUniqueIdentifier.IsDirty || this.GetAuditFields.IsDirty;

    #region Fields

    /// <summary>
    /// Exposed through a virtual property with a protected setter. IsDirty and AddChildNode both
    /// read it through that property rather than through the field.
    /// </summary>
    private StringValueNode _RequestUniqueIdentifier;

    private BooleanValueNode _GetAuditFields;

    #endregion // Fields

    #region Constructors

    /// <inheritdoc />
    public GetContractNoticeByRequestUniqueIdentifierQueryParametersModelGenerated()
    {
      // Each node is assigned before registration because AddChildNode takes the property's
      // current value; reversing the two lines would register null.
      this.RequestUniqueIdentifier = new StringValueNode();
      this.AddChildNode( this.RequestUniqueIdentifier );

      this.GetAuditFields = new BooleanValueNode();
      this.AddChildNode( this.GetAuditFields );

      // Installing the validator last means it is attached to a model whose two children already
      // exist.
      this.Validator = new GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValidator();
    }

    #endregion // Constructors

    #region Properties

    /// <inheritdoc />
    public virtual StringValueNode RequestUniqueIdentifier
    {
      get
      {
        return this._RequestUniqueIdentifier;
      }
      // Assigning here bypasses AddChildNode, so a node replaced after construction is checked by
      // IsDirty but is not registered as a child by this code.
      protected set
      {
        this._RequestUniqueIdentifier = value;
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
  public abstract class GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeByRequestUniqueIdentifierQueryParametersModel>
  {
    /// <inheritdoc />
    protected override bool OnValidate( GetContractNoticeByRequestUniqueIdentifierQueryParametersModel node )
    {
      // No rule is applied: the result starts as true and is returned unchanged for any model,
      // including one whose identifier is empty.
      var isValid = true;
      return isValid;
    }
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase< GetContractNoticeByRequestUniqueIdentifierQueryParametersModel >
  {
    #region Constructors

    /// <inheritdoc />
    public GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNodeGenerated() 
      : base()
    {
    }

    /// <inheritdoc />
    public GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNodeGenerated( GetContractNoticeByRequestUniqueIdentifierQueryParametersModel value ) 
      : base( value )
    {
    }

    #endregion // Constructors
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeByRequestUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase< GetContractNoticeByRequestUniqueIdentifierQueryParametersModel >
  {
    #region Constructors

    /// <inheritdoc />
    protected GetContractNoticeByRequestUniqueIdentifierQueryParametersModelCollectionGenerated() 
      : base()
    {
    }
    
    #endregion // Constructors
  }

  /// <inheritdoc />
  [Serializable]
  public abstract class GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase< GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNode, GetContractNoticeByRequestUniqueIdentifierQueryParametersModel > 
  {
    #region Constructors

    /// <inheritdoc />
    protected GetContractNoticeByRequestUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated() 
      : base()
    { 
    }

    #endregion // Constructors
  }
}
