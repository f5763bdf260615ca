// Stand-in for the product's own code: the request message of the Community common service's CUDContact, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDContactRequestMessage : RequestMessageDataContract
    {
        public CUDContactRequestMessage()
        {
        }

        public CUDContactRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ContactCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContactUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
