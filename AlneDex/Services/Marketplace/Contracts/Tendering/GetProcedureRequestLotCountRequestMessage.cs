// Stand-in for the product's own code: the request message GetProcedureRequestLotCountRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetProcedureRequestLotCountRequestMessage : RequestMessageDataContract
    {
        public GetProcedureRequestLotCountRequestMessage()
        {
        }

        /// <summary>A count of the lots with the caller's context.</summary>
        public GetProcedureRequestLotCountRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long ProcedureRequestId { get; set; }
    }
}
