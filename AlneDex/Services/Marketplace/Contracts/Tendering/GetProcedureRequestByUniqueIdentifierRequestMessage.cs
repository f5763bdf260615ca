// Stand-in for the product's own contracts (no part ships them): the request for a procedure request by its unique identifier (the procedure message edit reads its state).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetProcedureRequestByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetProcedureRequestByUniqueIdentifierRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetProcedureRequestByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
