// Stand-in for the product's own contracts (no part ships them): the answer with the negotiation requests of a procedure profile instance's request, as the buyer work area's negotiations block reloads them (part 024).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetNegotiationRequestsByPPIResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetNegotiationRequestsByPPIQueryResultSetDataContract> QueryResult { get; set; }
    }
}
