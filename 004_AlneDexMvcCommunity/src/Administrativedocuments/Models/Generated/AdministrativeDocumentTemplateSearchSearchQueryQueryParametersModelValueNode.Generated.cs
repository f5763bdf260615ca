using System;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Data-centric implementation of a ValueNode of an <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel"/> element.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNode"/> class.
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Wraps an existing criteria model so it can be held as a value inside another node tree.
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValueNodeGenerated(AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel value)
            : base(value)
        {
        }
    }
}
