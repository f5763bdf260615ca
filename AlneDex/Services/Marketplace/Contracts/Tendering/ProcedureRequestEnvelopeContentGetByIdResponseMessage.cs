// Stand-in for the product's own contracts (no part ships them): the response of the operation that answers a content of a procedure request's envelope by its id.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ProcedureRequestEnvelopeContentGetByIdResponseMessage : ResponseMessageDataContract
    {
        // The content (none when no content has that id).
        [MessageBodyMember]
        public ProcedureRequestEnvelopeContentDataContract QueryResult { get; set; }
    }
}
