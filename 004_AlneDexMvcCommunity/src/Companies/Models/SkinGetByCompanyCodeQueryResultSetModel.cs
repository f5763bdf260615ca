/*
 * Concrete classes that close each abstract base for the SkinCodeComp result: the model, the value
 * node, the node collection, the value-node collection and the validator, none of them adding
 * members. The base model constructor instantiates
 * SkinGetByCompanyCodeQueryResultSetModelValidator, so that type needs a parameterless
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class SkinGetByCompanyCodeQueryResultSetModel : SkinGetByCompanyCodeQueryResultSetModelGenerated
    {
        public SkinGetByCompanyCodeQueryResultSetModel()
        { }
    }
    
    [Serializable]
    public class SkinGetByCompanyCodeQueryResultSetModelValueNode : SkinGetByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        #region Constructor
        public SkinGetByCompanyCodeQueryResultSetModelValueNode() { }
        /// <summary>
        /// Passes the wrapped model through to the base constructor unchanged.
        /// </summary>
        public SkinGetByCompanyCodeQueryResultSetModelValueNode(SkinGetByCompanyCodeQueryResultSetModel value) :
            base(value) { }

        #endregion 
    }

    [Serializable]
    public class SkinGetByCompanyCodeQueryResultSetModelCollection : SkinGetByCompanyCodeQueryResultSetModelCollectionGenerated 
    { }
    
    [Serializable]
    public class SkinGetByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : SkinGetByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {}

    /// <summary>
    /// Inherits the base OnValidate, which returns true for any node.
    /// </summary>
    [Serializable]
    public class SkinGetByCompanyCodeQueryResultSetModelValidator : SkinGetByCompanyCodeQueryResultSetModelValidatorGenerated
    { }
}
