// Stand-in for the product's own code: the request message of the Community users service's UsersDelete, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class UsersDeleteRequestMessage : RequestMessageDataContract
    {
        public UsersDeleteRequestMessage()
        {
        }

        public UsersDeleteRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> UserIds { get; set; }
    }
}
