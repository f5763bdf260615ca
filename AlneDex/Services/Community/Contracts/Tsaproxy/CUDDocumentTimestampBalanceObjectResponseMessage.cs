// Stand-in for the product's own code: the response message of the Community Tsaproxy service's CUDDocumentTimestampBalanceObject, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDDocumentTimestampBalanceObjectResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<DocumentTimestampBalanceObjectCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<DocumentTimestampBalanceObjectUpdateDataContract> UpdatedEntities { get; set; }
    }
}
