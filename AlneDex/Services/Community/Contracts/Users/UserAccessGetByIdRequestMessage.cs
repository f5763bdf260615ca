// Stand-in for the product's own code: the request message of the Community users service's UserAccessGetById (a user access by its id), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class UserAccessGetByIdRequestMessage : RequestMessageDataContract
    {
        public UserAccessGetByIdRequestMessage()
        {
        }

        public UserAccessGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
