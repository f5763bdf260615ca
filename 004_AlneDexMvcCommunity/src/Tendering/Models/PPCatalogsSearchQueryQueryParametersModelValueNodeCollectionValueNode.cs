using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Represents the parameters used in the PPCatalogs QueryPPCatalogs call
    /// </summary>
    [Serializable()]
    public partial class PPCatalogsSearchQueryQueryParametersModelValueNodeCollectionValueNode : Generated.PPCatalogsSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
