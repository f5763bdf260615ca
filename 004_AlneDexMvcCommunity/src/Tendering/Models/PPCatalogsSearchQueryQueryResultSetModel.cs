using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a result row of the PPCatalogs search query
    /// </summary>
    [Serializable()]
    public partial class PPCatalogsSearchQueryQueryResultSetModel : Generated.PPCatalogsSearchQueryQueryResultSetModelGenerated
    {
    }
}
