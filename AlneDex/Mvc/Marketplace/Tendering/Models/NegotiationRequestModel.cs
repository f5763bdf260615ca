// Stand-in for the product's own code: the marketplace NegotiationRequestModel that part 024's negotiation request edit names (a negotiation request of a procedure: the model the edit holds, a procedure document).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NegotiationRequestModel : Generated.NegotiationRequestModelGenerated, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel
    {
    }
}
