// Stand-in for the product's own code: an envelope of a request that an opening phase may open, as part 024's envelope choice dialog
// lists it (its members on its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class GetAvailableEnvelopeConfigListForPhaseQueryResultSetModel : GetAvailableEnvelopeConfigListForPhaseQueryResultSetModelGenerated
    {
    }
}
