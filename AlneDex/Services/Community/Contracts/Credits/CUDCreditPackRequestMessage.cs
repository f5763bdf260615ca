// Stand-in for the product's own code: the request message CUDCreditPackRequestMessage of the Community Credits service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDCreditPackRequestMessage : RequestMessageDataContract
    {
        public CUDCreditPackRequestMessage()
        {
        }

        public CUDCreditPackRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CreditPackCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CreditPackUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
