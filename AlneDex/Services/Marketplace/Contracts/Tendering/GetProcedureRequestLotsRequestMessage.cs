// Stand-in for the product's own code: the request message GetProcedureRequestLotsRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetProcedureRequestLotsRequestMessage : RequestMessageDataContract
    {
        public GetProcedureRequestLotsRequestMessage()
        {
        }

        /// <summary>A search of the lots with the caller's context.</summary>
        public GetProcedureRequestLotsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetProcedureRequestLotsQueryParametersDataContract QueryParameters { get; set; }
    }
}
