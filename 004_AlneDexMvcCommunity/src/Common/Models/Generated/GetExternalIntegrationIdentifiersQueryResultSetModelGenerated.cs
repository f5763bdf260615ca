/*
 * Holds the generated layer of a one-column query result: a model with a single string node, its
 * validator, a value-node wrapper and two collection bases. The model constructor builds the node,
 * registers it as a child and attaches the concrete validator, whose inherited OnValidate accepts
 * everything. IsDirty then folds that node's state into the base's.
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
    public abstract class GetExternalIntegrationIdentifiersQueryResultSetModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// Backing node for ExternalUniqueIdentifier; assigned once in the constructor and read
        /// directly by IsDirty.
        /// </summary>
        private StringValueNode _externalUniqueIdentifier;
        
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
        
        /// <summary>
        /// True if the base reports a change or the identifier node does; the || stops at the first
        /// true, and reading the field relies on the constructor having set it.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return ((base.IsDirty || this._externalUniqueIdentifier.IsDirty));
            }
        }
        
        public GetExternalIntegrationIdentifiersQueryResultSetModelGenerated()
        {
            // Stored before AddChildNode so the child that is registered and the node the property
            // returns are the same instance.
            ExternalUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ExternalUniqueIdentifier);
            // Attached after the child exists; the concrete validator adds nothing to the base
            // below, so validation passes for every instance.
            base.Validator = new GetExternalIntegrationIdentifiersQueryResultSetModelValidator();
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetExternalIntegrationIdentifiersQueryResultSetModelValidatorGenerated : NodeValidator<GetExternalIntegrationIdentifiersQueryResultSetModel>
    {
        
        protected override bool OnValidate(GetExternalIntegrationIdentifiersQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetExternalIntegrationIdentifiersQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetExternalIntegrationIdentifiersQueryResultSetModel>
    {
        
        public GetExternalIntegrationIdentifiersQueryResultSetModelValueNodeGenerated()
        {
        }

        public GetExternalIntegrationIdentifiersQueryResultSetModelValueNodeGenerated(GetExternalIntegrationIdentifiersQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetExternalIntegrationIdentifiersQueryResultSetModelCollectionGenerated : NodeBase<GetExternalIntegrationIdentifiersQueryResultSetModel>
    {
    }
    
    [System.SerializableAttribute()]
    public abstract class GetExternalIntegrationIdentifiersQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetExternalIntegrationIdentifiersQueryResultSetModelValueNode, GetExternalIntegrationIdentifiersQueryResultSetModel>
    {
    }
}
