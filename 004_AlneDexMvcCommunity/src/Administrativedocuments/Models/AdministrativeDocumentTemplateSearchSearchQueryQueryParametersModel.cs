using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Query Parameters
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel : AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelGenerated
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel"/> class.
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel()
            : base()
        {
        }
        #endregion
    }
}
