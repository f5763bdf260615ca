using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Parsers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents the base query parameters for PPCatalog querying
    /// </summary>
    [Serializable()]
    public partial class PPCatalogSearchQueryParametersModelValidator : Generated.PPCatalogSearchQueryParametersModelValidatorGenerated
    {
    }
}
