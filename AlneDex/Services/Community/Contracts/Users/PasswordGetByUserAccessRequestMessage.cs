// Stand-in for the product's own code: the request message of the Community users service's PasswordGetByUserAccess, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The passwords a user access has had.</summary>
    [MessageContract]
    public class PasswordGetByUserAccessRequestMessage : RequestMessageDataContract
    {
        public PasswordGetByUserAccessRequestMessage()
        {
        }

        public PasswordGetByUserAccessRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long UserAccessId { get; set; }
    }
}
