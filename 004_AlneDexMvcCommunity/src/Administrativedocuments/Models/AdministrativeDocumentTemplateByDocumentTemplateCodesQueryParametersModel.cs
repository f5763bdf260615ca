/*
 * Concrete, serializable types for the query parameters that take a list of template codes: model,
 * value node, collection, value-node collection and validator. They add nothing to their generated
 * bases except the value node's constructors, which forward their arguments unchanged.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Inherits the Codes collection node, the IsDirty rule and the validator setup from its
    /// generated base.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel : AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelGenerated
    {
    }

    [Serializable]
    public class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNode : AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNodeGenerated
    {
        public AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Forwards the given model to the base constructor unchanged.
        /// </summary>
        public AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNode(AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelCollection : AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelCollectionGenerated
    {
    }

    [Serializable]
    public class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNodeCollectionValueNode : AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
    
    /// <summary>
    /// Created with new by the generated model constructor, so it must remain concrete and keep an
    /// accessible parameterless constructor.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValidator : AdministrativeDocumentTemplateByDocumentTemplateCodesQueryParametersModelValidatorGenerated
    {
    }
}
