/*
 * Builds the generated base of a result row with three string nodes: a document identifier, an
 * external identifier and an integration type. It also provides the row's validator, value-node
 * and collection bases. The constructor creates and registers the three nodes in that order and
 * attaches the concrete validator. IsDirty reports a change when the base or any of the three
 * nodes does. The concrete model in the companion file derives from this class and adds only an
 * empty constructor.
 */
namespace AlneDex.Mvc.Community.Common.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Common.Models;
    
    
    [System.SerializableAttribute()]
    public abstract class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// IsDirty reads all three backing fields directly, so each must hold a node before that
        /// getter runs.
        /// </summary>
        private StringValueNode _documentUniqueIdentifier;
        
        private StringValueNode _externalUniqueIdentifier;
        
        private StringValueNode _integrationType;
        
        public virtual StringValueNode DocumentUniqueIdentifier
        {
            get
            {
                return this._documentUniqueIdentifier;
            }
            protected set
            {
                this._documentUniqueIdentifier = value;
            }
        }
        
        public virtual StringValueNode ExternalUniqueIdentifier
        {
            get
            {
                return this._externalUniqueIdentifier;
            }
            protected set
            {
                this._externalUniqueIdentifier = value;
            }
        }
        
        public virtual StringValueNode IntegrationType
        {
            get
            {
                return this._integrationType;
            }
            protected set
            {
                this._integrationType = value;
            }
        }
        
        public override bool IsDirty
        {
            get
            {
                // Evaluated left to right with short-circuiting. For example, base false and
                // document identifier true returns true at once, leaving the external identifier
                // and integration type nodes unread.
                return ((((base.IsDirty || this._documentUniqueIdentifier.IsDirty) 
                            || this._externalUniqueIdentifier.IsDirty) 
                            || this._integrationType.IsDirty));
            }
        }
        
        public GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelGenerated()
        {
            // Each node is stored in its property before AddChildNode reads it back, so the
            // registered children and the exposed nodes are the same instances.
            DocumentUniqueIdentifier = new StringValueNode();
            this.AddChildNode(DocumentUniqueIdentifier);
            ExternalUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ExternalUniqueIdentifier);
            IntegrationType = new StringValueNode();
            this.AddChildNode(IntegrationType);
            // Runs after the children are registered, so the validator is attached to a model
            // whose three nodes already exist.
            base.Validator = new GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValidator();
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValidatorGenerated : NodeValidator<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel>
    {
        
        /// <summary>
        /// Returns true for any node, so none of the three strings is checked here.
        /// </summary>
        protected override bool OnValidate(GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel>
    {
        
        public GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Passes the model to the base as is.
        /// </summary>
        public GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNodeGenerated(GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelCollectionGenerated : NodeBase<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// Closes the collection base over this query's value node and model types.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModelValueNode, GetProcurementContractFenlalioConnectExternalIdSimpleQueryResultSetModel>
    {
    }
}
