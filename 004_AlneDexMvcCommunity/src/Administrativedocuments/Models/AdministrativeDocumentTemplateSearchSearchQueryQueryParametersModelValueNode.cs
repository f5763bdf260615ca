/*
 * Wraps a query-parameters model as a tree value node; both constructors only forward to the
 * generated base, one leaving the node empty and one handing it a model.
 */
using System;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// ValueNode of an <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel"/> element.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode : AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode"/> class.
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode() 
            : base()
        {
        }

        /// <summary>
        /// Hands the model straight to the base unchecked, so a null argument reaches the base as
        /// is.
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode(AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel value) 
            : base(value)
        {
        }
    }
}
