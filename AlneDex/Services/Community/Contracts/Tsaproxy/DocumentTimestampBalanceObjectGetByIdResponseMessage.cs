// Stand-in for the product's own code: the response message of the Community Tsaproxy service's DocumentTimestampBalanceObjectGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DocumentTimestampBalanceObjectGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public DocumentTimestampBalanceObjectDataContract QueryResult { get; set; }
    }
}
