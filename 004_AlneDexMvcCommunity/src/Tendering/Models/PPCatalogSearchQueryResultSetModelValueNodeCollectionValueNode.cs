using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents a result row of PPCatalog querying
    /// </summary>
    [Serializable()]
    public partial class PPCatalogSearchQueryResultSetModelValueNodeCollectionValueNode : Generated.PPCatalogSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
