// Stand-in for the product's own code: the request message of the Community Tsaproxy service's TSAProviderSetDefault, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class TSAProviderSetDefaultRequestMessage : RequestMessageDataContract
    {
        public TSAProviderSetDefaultRequestMessage()
        {
        }

        public TSAProviderSetDefaultRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string TSAProviderName { get; set; }
    }
}
