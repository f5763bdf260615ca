// Stand-in for the product's own code: the request message of the Community users service's GetAdminIpsByIds, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The admin IPs of the ids given.</summary>
    [MessageContract]
    public class GetAdminIpsByIdsRequestMessage : RequestMessageDataContract
    {
        public GetAdminIpsByIdsRequestMessage()
        {
        }

        public GetAdminIpsByIdsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord AdminIPIds { get; set; }
    }
}
