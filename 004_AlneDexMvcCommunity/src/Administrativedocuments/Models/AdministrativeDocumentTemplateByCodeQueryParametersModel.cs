/*
 * Concrete, serializable types for the by-code query parameters: the model, a value node that
 * wraps one model, a plain collection, a collection of such value nodes, and a validator. Each one
 * only extends its generated counterpart. The value node's two constructors forward straight to
 * the matching base constructors.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [Serializable]
    public class AdministrativeDocumentTemplateByCodeQueryParametersModel : AdministrativeDocumentTemplateByCodeQueryParametersModelGenerated
    {
    }

    [Serializable]
    public class AdministrativeDocumentTemplateByCodeQueryParametersModelValueNode : AdministrativeDocumentTemplateByCodeQueryParametersModelValueNodeGenerated
    {
        public AdministrativeDocumentTemplateByCodeQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Passes the given model to the base constructor unchanged.
        /// </summary>
        public AdministrativeDocumentTemplateByCodeQueryParametersModelValueNode(AdministrativeDocumentTemplateByCodeQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class AdministrativeDocumentTemplateByCodeQueryParametersModelCollection : AdministrativeDocumentTemplateByCodeQueryParametersModelCollectionGenerated
    {
    }

    [Serializable]
    public class AdministrativeDocumentTemplateByCodeQueryParametersModelValueNodeCollectionValueNode : AdministrativeDocumentTemplateByCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// The generated model constructor creates this type with new for its Validator, so it must
    /// stay non-abstract and keep an accessible parameterless constructor.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByCodeQueryParametersModelValidator : AdministrativeDocumentTemplateByCodeQueryParametersModelValidatorGenerated
    {
    }
}
