//DO NOT change anything in this file since it is regenerated on each build!
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Common.Models.Generated 
{
   /// <summary>
/// this class hold the generated model for the ExternalIntegrationIdentifierModel entity
/// </summary>        
   [Serializable]
   public abstract class ExternalIntegrationIdentifierModelGenerated : MVCEntityModelBase
   {
      /// <summary>
      /// Backing field: the constructor creates each node once and registers it as a child. The
      /// protected setter means outside code changes the node's Value rather than swapping the
      /// node.
      /// </summary>
      StringValueNode _internalUniqueIdentifier;
      
      /// <summary>
      /// gets or sets the model InternalUniqueIdentifier
      /// </summary>
      public virtual StringValueNode InternalUniqueIdentifier
      {
         get
         {
            return _internalUniqueIdentifier;
         }
         protected set
         {
           _internalUniqueIdentifier = value;
         }
      }
      
      
      
      /// <summary>
      /// Same pattern as the other node fields: created in the constructor and included in IsDirty.
      /// </summary>
      StringValueNode _internalIdentifierType;
      
      /// <summary>
      /// gets or sets the model InternalIdentifierType
      /// </summary>
      public virtual StringValueNode InternalIdentifierType
      {
         get
         {
            return _internalIdentifierType;
         }
         protected set
         {
           _internalIdentifierType = value;
         }
      }
      
      
      
      StringValueNode _marketplaceName;
      
      /// <summary>
      /// gets or sets the model MarketplaceName
      /// </summary>
      public virtual StringValueNode MarketplaceName
      {
         get
         {
            return _marketplaceName;
         }
         protected set
         {
           _marketplaceName = value;
         }
      }
      
      
      
      /// <summary>
      /// Node field created in the constructor and copied by Clone through its Value, like every
      /// other field here.
      /// </summary>
      StringValueNode _externalUniqueIdentifier;
      
      /// <summary>
      /// gets or sets the model ExternalUniqueIdentifier
      /// </summary>
      public virtual StringValueNode ExternalUniqueIdentifier
      {
         get
         {
            return _externalUniqueIdentifier;
         }
         protected set
         {
           _externalUniqueIdentifier = value;
         }
      }
      
      
      
      /// <summary>
      /// Holds a second external identifier string; nothing in this class links it to
      /// ExternalUniqueIdentifier.
      /// </summary>
      StringValueNode _parentExternalUniqueIdentifier;
      
      /// <summary>
      /// gets or sets the model ParentExternalUniqueIdentifier
      /// </summary>
      public virtual StringValueNode ParentExternalUniqueIdentifier
      {
         get
         {
            return _parentExternalUniqueIdentifier;
         }
         protected set
         {
           _parentExternalUniqueIdentifier = value;
         }
      }
      
      
      
      StringValueNode _integrationType;
      
      /// <summary>
      /// gets or sets the model IntegrationType
      /// </summary>
      public virtual StringValueNode IntegrationType
      {
         get
         {
            return _integrationType;
         }
         protected set
         {
           _integrationType = value;
         }
      }
      
      
      
      StringValueNode _operationType;
      
      /// <summary>
      /// gets or sets the model OperationType
      /// </summary>
      public virtual StringValueNode OperationType
      {
         get
         {
            return _operationType;
         }
         protected set
         {
           _operationType = value;
         }
      }
      
      
      
      StringValueNode _details;
      
      /// <summary>
      /// gets or sets the model Details
      /// </summary>
      public virtual StringValueNode Details
      {
         get
         {
            return _details;
         }
         protected set
         {
           _details = value;
         }
      }
      
      
      
      /// <summary>
      /// Boolean node, unlike the string nodes around it; Clone copies its Value as it stands.
      /// </summary>
      BooleanValueNode _integrated;
      
      /// <summary>
      /// gets or sets the model Integrated
      /// </summary>
      public virtual BooleanValueNode Integrated
      {
         get
         {
            return _integrated;
         }
         protected set
         {
           _integrated = value;
         }
      }
      
      
      
      StringValueNode _externalTransactionUniqueIdentifier;
      
      /// <summary>
      /// gets or sets the model ExternalTransactionUniqueIdentifier
      /// </summary>
      public virtual StringValueNode ExternalTransactionUniqueIdentifier
      {
         get
         {
            return _externalTransactionUniqueIdentifier;
         }
         protected set
         {
           _externalTransactionUniqueIdentifier = value;
         }
      }
      
      
      
      /// <summary>
      /// Date node; like the others it is dirty-tracked and cloned only through its Value.
      /// </summary>
      DateTimeValueNode _integrationDate;
      
      /// <summary>
      /// gets or sets the model IntegrationDate
      /// </summary>
      public virtual DateTimeValueNode IntegrationDate
      {
         get
         {
            return _integrationDate;
         }
         protected set
         {
           _integrationDate = value;
         }
      }
      
      
      
      /// <summary>
      /// Enum-typed node; its Value is copied as is by Clone.
      /// </summary>
      IntegrationStateEnumValueNode _integrationState;
      
      /// <summary>
      /// gets or sets the model IntegrationState
      /// </summary>
      public virtual IntegrationStateEnumValueNode IntegrationState
      {
         get
         {
            return _integrationState;
         }
         protected set
         {
           _integrationState = value;
         }
      }
      
      
      /// <summary>
      /// The model is dirty when the base reports dirty or any of the twelve nodes does. The getter
      /// dereferences every field with no null check, so it relies on the constructor having
      /// created them all. A new node field must be added here too, or edits to it will not mark
      /// the model dirty.
      /// </summary>
      public override bool IsDirty
      {
         get
         {
            return base.IsDirty || this._internalUniqueIdentifier.IsDirty || this._internalIdentifierType.IsDirty || this._marketplaceName.IsDirty || this._externalUniqueIdentifier.IsDirty || this._parentExternalUniqueIdentifier.IsDirty || this._integrationType.IsDirty || this._operationType.IsDirty || this._details.IsDirty || this._integrated.IsDirty || this._externalTransactionUniqueIdentifier.IsDirty || this._integrationDate.IsDirty || this._integrationState.IsDirty;
         }
      }
      
      /// <summary>
        /// initializes the ExternalIntegrationIdentifierModel model
        /// </summary>
        public ExternalIntegrationIdentifierModelGenerated()
            : base()
        {
         // Each node is created and then passed to AddChildNode before the next one. Several of
         // these statements share a line. Every field must be set here because IsDirty and Clone
         // read them without null checks.
         InternalUniqueIdentifier = new StringValueNode();
         this.AddChildNode(InternalUniqueIdentifier);						         InternalIdentifierType = new StringValueNode();
         this.AddChildNode(InternalIdentifierType);						         MarketplaceName = new StringValueNode();
         this.AddChildNode(MarketplaceName);						         ExternalUniqueIdentifier = new StringValueNode();
         this.AddChildNode(ExternalUniqueIdentifier);						         ParentExternalUniqueIdentifier = new StringValueNode();
         this.AddChildNode(ParentExternalUniqueIdentifier);						         IntegrationType = new StringValueNode();
         this.AddChildNode(IntegrationType);						         OperationType = new StringValueNode();
         this.AddChildNode(OperationType);						         Details = new StringValueNode();
         this.AddChildNode(Details);						         Integrated = new BooleanValueNode();
         this.AddChildNode(Integrated);						         ExternalTransactionUniqueIdentifier = new StringValueNode();
         this.AddChildNode(ExternalTransactionUniqueIdentifier);						         IntegrationDate = new DateTimeValueNode();
         this.AddChildNode(IntegrationDate);						         IntegrationState = new IntegrationStateEnumValueNode();
         // The validator is set last. It is the concrete subclass whose generated OnValidate
         // accepts every model.
         this.AddChildNode(IntegrationState);						this.Validator = new ExternalIntegrationIdentifierModelValidator();
        }
      
      
      
      /// <summary>
      /// A plain clone keeps the source's Id and does not call MarkNew, so it stands for the same
      /// entity.
      /// </summary>
      public override object Clone()
      {
         return Clone(false);
      }

      /// <summary>
      /// The nested initializers set Value on the nodes that the new model's constructor already
      /// created and registered, rather than replacing those nodes. For example, Details = { Value
      /// = x } writes into result.Details. Id is copied the same way.
      /// </summary>
      public virtual ExternalIntegrationIdentifierModel Clone(bool markAsNew)
      {
       var result = new ExternalIntegrationIdentifierModel
       {		
         InternalUniqueIdentifier = { Value = this.InternalUniqueIdentifier.Value },              
		 InternalIdentifierType = { Value = this.InternalIdentifierType.Value },              
		 MarketplaceName = { Value = this.MarketplaceName.Value },              
		 ExternalUniqueIdentifier = { Value = this.ExternalUniqueIdentifier.Value },              
		 ParentExternalUniqueIdentifier = { Value = this.ParentExternalUniqueIdentifier.Value },              
		 IntegrationType = { Value = this.IntegrationType.Value },              
		 OperationType = { Value = this.OperationType.Value },              
		 Details = { Value = this.Details.Value },              
		 Integrated = { Value = this.Integrated.Value },              
		 ExternalTransactionUniqueIdentifier = { Value = this.ExternalTransactionUniqueIdentifier.Value },              
		 IntegrationDate = { Value = this.IntegrationDate.Value },              
		 IntegrationState = { Value = this.IntegrationState.Value },              
         Id  = {Value = this.Id.Value}
       };
       
       // When markAsNew is true, the copy is marked new and gets a random Id instead of the
       // source's Id.
       if(markAsNew)
       {
       result.MarkNew();
       result.Id = MVCEntityModelBase.GenerateRandomId();
       }
       return result;
      }
   }
   /// <summary>
/// this class holds the generate validator for ExternalIntegrationIdentifierModel entity
/// </summary>
/// <exclude />
   [Serializable]
   public abstract class ExternalIntegrationIdentifierModelValidatorGenerated : NodeValidator<ExternalIntegrationIdentifierModel>
   {
      /// <summary>
      /// No field rules are generated, so validation always passes: result starts as true and is
      /// returned unchanged.
      /// </summary>
      protected override bool OnValidate(ExternalIntegrationIdentifierModel node)
         {
            bool result = true;
            return result;
         }
     
   }
   /// <summary>
   /// Base for a node that holds one model, with constructors for an empty node or a given model.
   /// </summary>
   [Serializable]
   public abstract class ExternalIntegrationIdentifierModelValueNodeGenerated : MVCEntityModelValueNodeBase<ExternalIntegrationIdentifierModel>
   {
      /// <summary>
      /// Initializes the node with empty value
      /// </summary>
      public ExternalIntegrationIdentifierModelValueNodeGenerated()
      {
      }
      /// <summary>
      /// Initializes the node with specified model
      /// </summary>
      public ExternalIntegrationIdentifierModelValueNodeGenerated(ExternalIntegrationIdentifierModel value)
         : base(value)
      {
      }
   }
   /// <summary>
   /// Generated base of the model collection, typed through NodeBase.
   /// </summary>
   [Serializable]
   public abstract class ExternalIntegrationIdentifierModelCollectionGenerated : NodeBase<ExternalIntegrationIdentifierModel>
   {
   }
   /// <summary>
   /// Generated base of the collection of value nodes, typed on both the node and the model.
   /// </summary>
   [Serializable]
   public abstract class ExternalIntegrationIdentifierModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ExternalIntegrationIdentifierModelValueNode, ExternalIntegrationIdentifierModel>
   {
   }		
}
