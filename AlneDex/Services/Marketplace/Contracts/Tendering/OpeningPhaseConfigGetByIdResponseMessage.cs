// Stand-in for the product's own contracts (no part ships them): the response of the operation that answers an opening phase of a procedure request by its id.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class OpeningPhaseConfigGetByIdResponseMessage : ResponseMessageDataContract
    {
        // The phase (none when no phase has that id).
        [MessageBodyMember]
        public OpeningPhaseConfigDataContract QueryResult { get; set; }
    }
}
