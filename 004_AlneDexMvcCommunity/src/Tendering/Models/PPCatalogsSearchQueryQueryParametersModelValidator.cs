using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Parsers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents the parameters used in the PPCatalogs QueryPPCatalogs call
    /// </summary>
    [Serializable()]
    public partial class PPCatalogsSearchQueryQueryParametersModelValidator : Generated.PPCatalogsSearchQueryQueryParametersModelValidatorGenerated
    {
    }
}
