using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Parsers;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a result row of PPCatalog querying
    /// </summary>
    [Serializable()]
    public partial class PPCatalogSearchQueryResultSetModelValidator : Generated.PPCatalogSearchQueryResultSetModelValidatorGenerated
    {
    }
}
