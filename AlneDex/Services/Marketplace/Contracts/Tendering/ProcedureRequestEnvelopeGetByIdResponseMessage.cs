// Stand-in for the product's own contracts (no part ships them): the response of the operation that answers a procedure request's envelope by its id.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ProcedureRequestEnvelopeGetByIdResponseMessage : ResponseMessageDataContract
    {
        // The envelope (none when no envelope has that id).
        [MessageBodyMember]
        public ProcedureRequestEnvelopeDataContract QueryResult { get; set; }
    }
}
