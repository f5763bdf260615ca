/*
 * Declares the concrete classes for the
 * GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifier query result: a model, a
 * value-node wrapper, a collection, a value-node collection and a validator. Each derives from the
 * matching generated base and adds at most constructors, so behaviour lives in those bases. The
 * generated validator, value-node and collection bases name these classes as their generic
 * arguments.
 */
namespace AlneDex.Mvc.Community.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.SpecialEvents;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Common.Models;
    
    /// <summary>
    /// Projeção para o modelo de resultado de execução da consulta de listar ids de integração externa a partir do id único interno.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel : AlneDex.Mvc.Community.Common.Models.Generated.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel()
        {
        }
    }
    
    /// <summary>
    /// SerializableAttribute is not inherited, so every concrete class repeats it even though its
    /// generated base carries it.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNode : AlneDex.Mvc.Community.Common.Models.Generated.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNodeGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Needed because constructors are not inherited; it lets callers wrap a model and forwards
        /// that model to the generated base.
        /// </summary>
        public GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNode(GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Its generated base declares no members, so this collection has only what NodeBase provides
    /// for the model type.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelCollection : AlneDex.Mvc.Community.Common.Models.Generated.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelCollectionGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelCollection()
        {
        }
    }
    
    /// <summary>
    /// Empty apart from its constructor; the element and model types are fixed by the generated
    /// base's generic arguments.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Common.Models.Generated.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
    
    /// <summary>
    /// Defines no members, so OnValidate comes from the generated base and returns true for every
    /// model.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValidator : AlneDex.Mvc.Community.Common.Models.Generated.GetExternalIntegrationIdentifierModelListByInternalUniqueIdentifierQueryResultSetModelValidatorGenerated
    {
    }
}
