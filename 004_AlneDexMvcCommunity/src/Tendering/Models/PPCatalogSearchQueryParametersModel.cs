using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents the base query parameters for PPCatalog querying
    /// </summary>
    [Serializable()]
    public partial class PPCatalogSearchQueryParametersModel : Generated.PPCatalogSearchQueryParametersModelGenerated
    {
    }
}
