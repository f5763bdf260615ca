// Stand-in for the product's own code: the request message of the Community Tsaproxy service's ProcedureReplyTimestampBalanceObjectGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ProcedureReplyTimestampBalanceObjectGetByIdRequestMessage : RequestMessageDataContract
    {
        public ProcedureReplyTimestampBalanceObjectGetByIdRequestMessage()
        {
        }

        public ProcedureReplyTimestampBalanceObjectGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
