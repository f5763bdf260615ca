/*
 * Declares the concrete types for the GetLocationModelByUniqueIdentifier query result. The model
 * adds only a constructor. Its Id, UniqueIdentifier, StreetAddress, ZipCode and
 * SelectedLocationCode nodes and its validator all come from the generated base constructor, which
 * runs before this class's empty body.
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
    /// Projeção para o modelo de resultado de execução da consulta de obtenção de localidade por código único.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetLocationModelByUniqueIdentifierQueryResultSetModel : AlneDex.Mvc.Community.Common.Models.Generated.GetLocationModelByUniqueIdentifierQueryResultSetModelGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetLocationModelByUniqueIdentifierQueryResultSetModel()
        {
        }
    }
    
    /// <summary>
    /// Needs its own SerializableAttribute; the one on the generated base does not apply to derived
    /// types.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetLocationModelByUniqueIdentifierQueryResultSetModelValueNode : AlneDex.Mvc.Community.Common.Models.Generated.GetLocationModelByUniqueIdentifierQueryResultSetModelValueNodeGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetLocationModelByUniqueIdentifierQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Re-declares the model-taking constructor, which C# does not inherit, and forwards the
        /// location model unchanged.
        /// </summary>
        public GetLocationModelByUniqueIdentifierQueryResultSetModelValueNode(GetLocationModelByUniqueIdentifierQueryResultSetModel value) : 
                base(value)
        {
        }
    }
    
    /// <summary>
    /// No members of its own, and none in its generated base either.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetLocationModelByUniqueIdentifierQueryResultSetModelCollection : AlneDex.Mvc.Community.Common.Models.Generated.GetLocationModelByUniqueIdentifierQueryResultSetModelCollectionGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetLocationModelByUniqueIdentifierQueryResultSetModelCollection()
        {
        }
    }
    
    /// <summary>
    /// The generated base fixes the element and model types; this class only gives them a concrete,
    /// non-abstract form.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetLocationModelByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Common.Models.Generated.GetLocationModelByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        
        // Default constructor. Use only for serialization.
        public GetLocationModelByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
    
    /// <summary>
    /// Empty, so validating any location row returns true through the generated OnValidate.
    /// </summary>
    [System.SerializableAttribute()]
    public class GetLocationModelByUniqueIdentifierQueryResultSetModelValidator : AlneDex.Mvc.Community.Common.Models.Generated.GetLocationModelByUniqueIdentifierQueryResultSetModelValidatorGenerated
    {
    }
}
