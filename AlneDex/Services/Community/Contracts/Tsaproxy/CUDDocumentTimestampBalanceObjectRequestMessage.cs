// Stand-in for the product's own code: the request message of the Community Tsaproxy service's CUDDocumentTimestampBalanceObject, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDDocumentTimestampBalanceObjectRequestMessage : RequestMessageDataContract
    {
        public CUDDocumentTimestampBalanceObjectRequestMessage()
        {
        }

        public CUDDocumentTimestampBalanceObjectRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<DocumentTimestampBalanceObjectCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<DocumentTimestampBalanceObjectUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
