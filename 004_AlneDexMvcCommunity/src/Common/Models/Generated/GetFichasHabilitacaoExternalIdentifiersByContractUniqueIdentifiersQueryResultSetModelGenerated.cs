/*
 * Generates the base layer for a result row carrying one external identifier string, together with
 * validator, value-node and collection bases keyed to the concrete model of the same name without
 * the Generated suffix. Building a model creates and registers the string node and then installs
 * the concrete validator. After that, IsDirty reports true whenever the base or that node does.
 * The concrete types named in the generic arguments and in the constructor live in the companion
 * Models file.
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
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.SpecialEvents;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Common.Models;
    
    
    [System.SerializableAttribute()]
    public abstract class GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// IsDirty reads this field directly, so it must hold a node before IsDirty is first
        /// queried; the constructor sees to that.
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
        
        public override bool IsDirty
        {
            get
            {
                // Short-circuits: once base.IsDirty is true the identifier node is not asked. For
                // example, base false and node true gives true, and both false gives false.
                return ((base.IsDirty || this._externalUniqueIdentifier.IsDirty));
            }
        }
        
        public GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelGenerated()
        {
            ExternalUniqueIdentifier = new StringValueNode();
            // Registers the same instance the property returns, because the property is assigned
            // on the line before.
            this.AddChildNode(ExternalUniqueIdentifier);
            // Uses the concrete validator from the companion file, which needs an accessible
            // parameterless constructor for this new expression to work.
            base.Validator = new GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValidator();
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValidatorGenerated : NodeValidator<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel>
    {
        
        /// <summary>
        /// Constant true, regardless of node.
        /// </summary>
        protected override bool OnValidate(GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel>
    {
        
        public GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Wraps an existing model by handing it to the base constructor unchanged.
        /// </summary>
        public GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNodeGenerated(GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelCollectionGenerated : NodeBase<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// The element type is the value node and the payload type is the model; the pairing matches
    /// the wrapper defined above to the model it wraps.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNode, GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel>
    {
    }
}
