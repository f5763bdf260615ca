/*
 * Concrete classes that complete each abstract base for the result holding ExistingCount: the
 * model, a value node wrapping one model, a node collection, a collection of value nodes and a
 * validator. None adds members, so child registration, dirty tracking and validation all come from
 * the bases. The model's base constructor creates the validator defined at the end of this file.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel : ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelGenerated
    {
        public ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel()
        { }
    }
    
    [Serializable]
    public class ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode : ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        #region Constructor
        public ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode() { }
        /// <summary>
        /// Forwards the given model to the base constructor.
        /// </summary>
        public ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNode(ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModel value) :
            base(value) { }

        #endregion 
    }

    [Serializable]
    public class ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelCollection : ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelCollectionGenerated 
    { }
    
    [Serializable]
    public class ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {}

    /// <summary>
    /// Must keep a parameterless constructor, because the model base creates it with new. It adds
    /// no rules, and the inherited OnValidate returns true for every node.
    /// </summary>
    [Serializable]
    public class ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValidator : ValidateCompanyVATAndCommercialNameExistenceByCompanyCodeQueryResultSetModelValidatorGenerated
    { }
}
