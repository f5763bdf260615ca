/*
 * Generated base types for the external integration message model: nine string value nodes, dirty
 * tracking and cloning, plus the validator, value node and collection bases that the hand-written
 * classes derive from. The model constructor creates every node, registers it as a child and
 * attaches a validator, so the fields are set before IsDirty or Clone read them. IsDirty reads the
 * backing fields rather than the virtual properties. Clone copies each node's value into a new
 * ExternalIntegrationMessageModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
[Serializable]
public abstract class ExternalIntegrationMessageModelGenerated : MVCEntityModelBase
{
  /// <summary>
  /// Backing fields for the nine string nodes; the constructor sets each one, and IsDirty reads
  /// them directly.
  /// </summary>
  private StringValueNode _internalUniqueIdentifier;
  private StringValueNode _internalIdentifierType;
  private StringValueNode _marketplaceName;
  private StringValueNode _externalUniqueIdentifier;
  private StringValueNode _parentExternalUniqueIdentifier;
  private StringValueNode _integrationType;
  private StringValueNode _operationType;
  private StringValueNode _details;
  private StringValueNode _externalTransactionUniqueIdentifier;

  #region Properties
  /// <summary>
  /// Setters are protected and write the backing field, so a node that a subclass swaps in is the
  /// one IsDirty checks.
  /// </summary>
  public virtual StringValueNode InternalUniqueIdentifier
  {
    get { return _internalUniqueIdentifier; }
    protected set { _internalUniqueIdentifier = value; }
  }

  public virtual StringValueNode InternalIdentifierType
  {
    get { return _internalIdentifierType; }
    protected set { _internalIdentifierType = value; }
  }

  public virtual StringValueNode MarketplaceName
  {
    get { return _marketplaceName; }
    protected set { _marketplaceName = value; }
  }

  public virtual StringValueNode ExternalUniqueIdentifier
  {
    get { return _externalUniqueIdentifier; }
    protected set { _externalUniqueIdentifier = value; }
  }

  public virtual StringValueNode ParentExternalUniqueIdentifier
  {
    get { return _parentExternalUniqueIdentifier; }
    protected set { _parentExternalUniqueIdentifier = value; }
  }

  public virtual StringValueNode IntegrationType
  {
    get { return _integrationType; }
    protected set { _integrationType = value; }
  }

  public virtual StringValueNode OperationType
  {
    get { return _operationType; }
    protected set { _operationType = value; }
  }

  public virtual StringValueNode Details
  {
    get { return _details; }
    protected set { _details = value; }
  }

  public virtual StringValueNode ExternalTransactionUniqueIdentifier
  {
    get { return _externalTransactionUniqueIdentifier; }
    protected set { _externalTransactionUniqueIdentifier = value; }
  }

  #endregion // Properties

  /// <summary>
  /// The model is dirty if the base reports it or any of the nine nodes does; a change to one
  /// field, such as Details, is enough. Each field must be non-null, which the constructor ensures.
  /// </summary>
  public override bool IsDirty
  {
    get
    {
      return base.IsDirty
             || _internalUniqueIdentifier.IsDirty
             || _internalIdentifierType.IsDirty
             || _marketplaceName.IsDirty
             || _externalUniqueIdentifier.IsDirty
             || _parentExternalUniqueIdentifier.IsDirty
             || _integrationType.IsDirty
             || _operationType.IsDirty
             || _details.IsDirty
             || _externalTransactionUniqueIdentifier.IsDirty;
    }
  }

  /// <summary>
  /// Each node is created and then passed to AddChildNode. Adding a field means repeating both
  /// steps here and extending IsDirty and Clone to match.
  /// </summary>
  public ExternalIntegrationMessageModelGenerated()
  {
    InternalUniqueIdentifier = new StringValueNode();
    AddChildNode(InternalUniqueIdentifier);
    InternalIdentifierType = new StringValueNode();
    AddChildNode(InternalIdentifierType);
    MarketplaceName = new StringValueNode();
    AddChildNode(MarketplaceName);
    ExternalUniqueIdentifier = new StringValueNode();
    AddChildNode(ExternalUniqueIdentifier);
    ParentExternalUniqueIdentifier = new StringValueNode();
    AddChildNode(ParentExternalUniqueIdentifier);
    IntegrationType = new StringValueNode();
    AddChildNode(IntegrationType);
    OperationType = new StringValueNode();
    AddChildNode(OperationType);
    Details = new StringValueNode();
    AddChildNode(Details);
    ExternalTransactionUniqueIdentifier = new StringValueNode();
    AddChildNode(ExternalTransactionUniqueIdentifier);

    // The validator is the hand-written subclass, whose generated base accepts every model.
    Validator = new ExternalIntegrationMessageModelValidator();
  }

  /// <summary>
  /// The untyped Clone keeps the identity: it returns a copy with the same Id value that is not
  /// marked new.
  /// </summary>
  public override object Clone()
	{
	  return Clone(false);
	}

  public virtual ExternalIntegrationMessageModel Clone(bool markAsNew)
  {
    ExternalIntegrationMessageModel clone = new ExternalIntegrationMessageModel();
    clone.InternalUniqueIdentifier.Value = InternalUniqueIdentifier.Value;
    clone.InternalIdentifierType.Value = InternalIdentifierType.Value;
    clone.MarketplaceName.Value = MarketplaceName.Value;
    clone.ExternalUniqueIdentifier.Value = ExternalUniqueIdentifier.Value;
    clone.ParentExternalUniqueIdentifier.Value = ParentExternalUniqueIdentifier.Value;
    clone.IntegrationType.Value = IntegrationType.Value;
    clone.OperationType.Value = OperationType.Value;
    clone.Details.Value = Details.Value;
    clone.ExternalTransactionUniqueIdentifier.Value = ExternalTransactionUniqueIdentifier.Value;
    // The id value is copied first. With markAsNew, the copy is then marked new and its Id node is
    // replaced by a random one, so the copy no longer carries this model's id.
    clone.Id.Value = Id.Value;
    if (markAsNew)
		{
			clone.MarkNew();
			clone.Id = GenerateRandomId();
		}
    return clone;
  }

}

[Serializable]
public abstract class ExternalIntegrationMessageModelValidatorGenerated : NodeValidator<ExternalIntegrationMessageModel>
{
  /// <summary>
  /// Performs no checks and returns true for any node; rules belong in an override of this method.
  /// </summary>
  protected override bool OnValidate(ExternalIntegrationMessageModel node)
  {
    bool isValid = true;
    return isValid;
  }
}

/// <summary>
/// Binds the entity value node base to this model type and passes the value through unchanged.
/// </summary>
[Serializable]
public abstract class ExternalIntegrationMessageModelValueNodeGenerated : MVCEntityModelValueNodeBase<ExternalIntegrationMessageModel>
{
  public ExternalIntegrationMessageModelValueNodeGenerated()
  { }
  public ExternalIntegrationMessageModelValueNodeGenerated(ExternalIntegrationMessageModel value)
    : base(value)
  { }
}

/// <summary>
/// Node base typed to the model, which the hand-written collection class derives from.
/// </summary>
[Serializable]
public abstract class ExternalIntegrationMessageModelCollectionGenerated : NodeBase<ExternalIntegrationMessageModel>
{
    
}

[Serializable]
public abstract class ExternalIntegrationMessageModelValueNodeCollectionValueNodeGenerated :
  MVCEntityModelValueNodeCollectionBase<ExternalIntegrationMessageModelValueNode, ExternalIntegrationMessageModel>
{

}


}
