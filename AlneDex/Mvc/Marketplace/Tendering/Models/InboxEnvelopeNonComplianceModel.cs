// Stand-in for the product's own code: the marketplace inbox envelope non compliance, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

    [Serializable]
    public class InboxEnvelopeNonComplianceModel : InboxEnvelopeNonComplianceModelGenerated
    {
    }
}
