// Stand-in for the product's own code: the request message of the Community Tsaproxy service's GetTimestampBalance (the timestamps a
// company's submission needs, asked by part 024's delivery panel), which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetTimestampBalanceRequestMessage : RequestMessageDataContract
    {
        public GetTimestampBalanceRequestMessage()
        {
        }

        public GetTimestampBalanceRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public ProcedureReplyTimestampBalanceObjectDataContract TimestampBalanceObject { get; set; }
    }
}
