// Stand-in for the product's own code: the request message of the Community Tsaproxy service's CUDMessageTimestampBalanceObject, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDMessageTimestampBalanceObjectRequestMessage : RequestMessageDataContract
    {
        public CUDMessageTimestampBalanceObjectRequestMessage()
        {
        }

        public CUDMessageTimestampBalanceObjectRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<MessageTimestampBalanceObjectCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MessageTimestampBalanceObjectUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
