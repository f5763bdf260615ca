/*
 * Supplies abstract bases for validating, wrapping and collecting
 * GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel
 * instances. Each base is closed over a concrete type from the Models namespace, and the concrete
 * classes there derive back from these bases, so the generic arguments and the subclasses have to
 * be kept in step.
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
    public abstract class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel>
    {
        
        /// <summary>
        /// Returns true without reading node, so this layer accepts every instance; any real rule
        /// has to come from an override further down the hierarchy.
        /// </summary>
        protected override bool OnValidate(GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }
    
    [System.SerializableAttribute()]
    public abstract class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel>
    {
        
        public GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Forwards the model unchanged to the base constructor; no copy or check happens at this
        /// level.
        /// </summary>
        public GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Adds nothing of its own: every collection member comes from NodeBase closed over the model
    /// type.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel>
    {
    }
    
    /// <summary>
    /// The first type argument is the element node and the second is the model it wraps; both name
    /// this query's types, which keeps the collection tied to a single model kind.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNode, GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel>
    {
    }
}
