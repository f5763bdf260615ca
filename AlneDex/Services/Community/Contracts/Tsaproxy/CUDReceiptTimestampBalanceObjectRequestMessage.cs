// Stand-in for the product's own code: the request message of the Community Tsaproxy service's CUDReceiptTimestampBalanceObject, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDReceiptTimestampBalanceObjectRequestMessage : RequestMessageDataContract
    {
        public CUDReceiptTimestampBalanceObjectRequestMessage()
        {
        }

        public CUDReceiptTimestampBalanceObjectRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ReceiptTimestampBalanceObjectCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ReceiptTimestampBalanceObjectUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
