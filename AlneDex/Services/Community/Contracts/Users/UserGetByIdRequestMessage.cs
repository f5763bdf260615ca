// Stand-in for the product's own code: the request message of the Community users service's UserGetById, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A user, by its id.</summary>
    [MessageContract]
    public class UserGetByIdRequestMessage : RequestMessageDataContract
    {
        public UserGetByIdRequestMessage()
        {
        }

        public UserGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
