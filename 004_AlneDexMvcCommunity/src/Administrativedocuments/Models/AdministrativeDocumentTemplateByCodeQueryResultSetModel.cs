/*
 * Concrete, serializable types for the by-code query result set, in the same shape as the
 * parameters types: model, value node, collection, value-node collection and validator. None of
 * them adds members beyond the value node's two constructors, which forward to the base.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [Serializable]
    public class AdministrativeDocumentTemplateByCodeQueryResultSetModel : AdministrativeDocumentTemplateByCodeQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNode : AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNodeGenerated
    {
        public AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Passes the given result-set model to the base constructor unchanged.
        /// </summary>
        public AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNode(AdministrativeDocumentTemplateByCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class AdministrativeDocumentTemplateByCodeQueryResultSetModelCollection : AdministrativeDocumentTemplateByCodeQueryResultSetModelCollectionGenerated
    {
    }

    [Serializable]
    public class AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNodeCollectionValueNode : AdministrativeDocumentTemplateByCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// The generated result-set model constructor creates this type as its Validator, so it needs
    /// to stay concrete with an accessible parameterless constructor.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByCodeQueryResultSetModelValidator : AdministrativeDocumentTemplateByCodeQueryResultSetModelValidatorGenerated
    {
    }
}
