/*
 * Declares the concrete classes for the GetExternalIntegrationIdentifiers query result: model,
 * value node, collection, value-node collection and validator. Each derives from its generated
 * base and adds only constructors. The generated model constructor runs before the empty body
 * here, so even the parameterless model ends up with its ExternalUniqueIdentifier node built and
 * the validator defined at the end of this file attached.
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
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Common.Models;
    
    /// <summary>
    /// Projeção para o modelo de resultado de execução da consulta de listar ids únicos de integração externa.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetExternalIntegrationIdentifiersQueryResultSetModel : AlneDex.Mvc.Community.Common.Models.Generated.GetExternalIntegrationIdentifiersQueryResultSetModelGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetExternalIntegrationIdentifiersQueryResultSetModel()
        {
        }
    }
    
    /// <summary>
    /// Carries SerializableAttribute itself because the attribute does not pass down from the
    /// generated base.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetExternalIntegrationIdentifiersQueryResultSetModelValueNode : AlneDex.Mvc.Community.Common.Models.Generated.GetExternalIntegrationIdentifiersQueryResultSetModelValueNodeGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetExternalIntegrationIdentifiersQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Constructors are not inherited in C#, so this overload re-exposes the generated base's
        /// model-taking constructor.
        /// </summary>
        public GetExternalIntegrationIdentifiersQueryResultSetModelValueNode(GetExternalIntegrationIdentifiersQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Has no members of its own, and the generated base below it is empty too.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetExternalIntegrationIdentifiersQueryResultSetModelCollection : AlneDex.Mvc.Community.Common.Models.Generated.GetExternalIntegrationIdentifiersQueryResultSetModelCollectionGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetExternalIntegrationIdentifiersQueryResultSetModelCollection()
        {
        }
    }
    
    /// <summary>
    /// Element and model types come from the generic arguments of the generated base; nothing is
    /// added here.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetExternalIntegrationIdentifiersQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Common.Models.Generated.GetExternalIntegrationIdentifiersQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetExternalIntegrationIdentifiersQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
    
    /// <summary>
    /// Instantiated by the generated model constructor; being empty, it inherits an OnValidate that
    /// always returns true.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetExternalIntegrationIdentifiersQueryResultSetModelValidator : AlneDex.Mvc.Community.Common.Models.Generated.GetExternalIntegrationIdentifiersQueryResultSetModelValidatorGenerated
    {
    }
}
