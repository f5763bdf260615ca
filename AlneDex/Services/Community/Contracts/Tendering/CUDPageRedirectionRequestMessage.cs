// Stand-in for the product's own code: the request message CUDPageRedirectionRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirections to create, update and delete.</summary>
    [MessageContract]
    public class CUDPageRedirectionRequestMessage : RequestMessageDataContract
    {
        public CUDPageRedirectionRequestMessage()
        {
        }

        public CUDPageRedirectionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<PageRedirectionCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PageRedirectionUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
