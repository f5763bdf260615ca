/*
 * Declares the concrete types for the
 * GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiers query result, each a thin
 * subclass of its generated base. Creating the model runs the generated constructor first, so even
 * the parameterless one ends with its ExternalUniqueIdentifier node registered and this file's
 * validator attached. Validation through that validator returns true, because neither it nor its
 * base adds checks.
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
    /// Projeção para o modelo de resultado de execução da consulta de consulta de ID externo de candidatura por ID de contrato interno
    /// </summary>
    [System.SerializableAttribute()]
    public class GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel : AlneDex.Mvc.Community.Common.Models.Generated.GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel()
        {
        }
    }
    
    /// <summary>
    /// Serializable is repeated on each class because the attribute applies only to the type it is
    /// placed on.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNode : AlneDex.Mvc.Community.Common.Models.Generated.GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNodeGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Wraps an existing model; the argument reaches the generated base constructor unchanged.
        /// </summary>
        public GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNode(GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// Empty: its only behaviour is what NodeBase supplies for this model type.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelCollection : AlneDex.Mvc.Community.Common.Models.Generated.GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelCollectionGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelCollection()
        {
        }
    }
    
    /// <summary>
    /// Also empty beyond its constructor; the generated base fixes the element type to the value
    /// node above and the payload to the model.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Common.Models.Generated.GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
    
    /// <summary>
    /// The generated model constructor creates this with new, so it must stay non-abstract and keep
    /// an accessible parameterless constructor.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValidator : AlneDex.Mvc.Community.Common.Models.Generated.GetFichasHabilitacaoExternalIdentifiersByContractUniqueIdentifiersQueryResultSetModelValidatorGenerated
    {
    }
}
