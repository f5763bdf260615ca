// Stand-in for the product's own code: the procedure's envelope that a reply envelope answers (part 024's procedure reply edit matches
// the notes questions it loads to the reply's envelopes by its identifier).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;

    [Serializable]
    public class TenderingEnvelopeModel
    {
        public long TenderingEnvelopeID { get; set; }
    }
}
