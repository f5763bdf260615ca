using System;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// Implements a validator for <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModel"/>.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValidator : AlneDex.Mvc.Community.Administrativedocuments.Models.Generated.AdministrativeDocumentTemplateSearchSearchQueryQueryParametersModelValidatorGenerated
    {
    }
}
