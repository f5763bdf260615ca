/*
 * Finishes each abstract base for the ExistingVATCount result with an empty concrete class: the
 * model, the single-model value node, the node collection, the value-node collection and the
 * validator. All behaviour comes from the bases, and the model base constructor creates the
 * validator defined in this file.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel : ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelGenerated
    {
        /// <summary>
        /// The base constructor has already created and registered the ExistingVATCount node and
        /// set the validator by the time this runs.
        /// </summary>
        public ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel()
        { }
    }
    
    [Serializable]
    public class ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNode : ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        #region Constructor
        public ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNode() { }
        public ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNode(ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModel value) :
            base(value) { }

        #endregion 
    }

    [Serializable]
    public class ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelCollection : ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelCollectionGenerated 
    { }
    
    [Serializable]
    public class ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {}

    /// <summary>
    /// Adds no checks, and the inherited OnValidate returns true for every node.
    /// </summary>
    [Serializable]
    public class ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValidator : ValidateCompanyVATExistenceByCompanyCodeQueryResultSetModelValidatorGenerated
    { }
}
