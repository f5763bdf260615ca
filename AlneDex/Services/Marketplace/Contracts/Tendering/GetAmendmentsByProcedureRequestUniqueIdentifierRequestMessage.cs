// Stand-in for the product's own contracts (no part ships them): the request for the amendments of a procedure request, as the buyer work area's amendments list reloads them for its print (part 024).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetAmendmentsByProcedureRequestUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetAmendmentsByProcedureRequestUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetAmendmentsByProcedureRequestUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The procedure request whose amendments are asked for.
        [MessageBodyMember]
        public string ProcedureRequestUniqueIdentifier { get; set; }
    }
}
