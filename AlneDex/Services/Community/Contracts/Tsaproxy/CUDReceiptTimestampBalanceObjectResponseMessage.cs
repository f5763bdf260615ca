// Stand-in for the product's own code: the response message of the Community Tsaproxy service's CUDReceiptTimestampBalanceObject, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDReceiptTimestampBalanceObjectResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ReceiptTimestampBalanceObjectCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ReceiptTimestampBalanceObjectUpdateDataContract> UpdatedEntities { get; set; }
    }
}
