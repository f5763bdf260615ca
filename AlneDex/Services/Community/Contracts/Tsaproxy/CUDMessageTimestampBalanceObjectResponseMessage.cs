// Stand-in for the product's own code: the response message of the Community Tsaproxy service's CUDMessageTimestampBalanceObject, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDMessageTimestampBalanceObjectResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<MessageTimestampBalanceObjectCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MessageTimestampBalanceObjectUpdateDataContract> UpdatedEntities { get; set; }
    }
}
