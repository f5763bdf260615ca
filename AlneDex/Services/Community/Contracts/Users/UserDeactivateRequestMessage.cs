// Stand-in for the product's own code: the request message UserDeactivateRequestMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the users of the ids.</summary>
    [MessageContract]
    public class UserDeactivateRequestMessage : RequestMessageDataContract
    {
        public UserDeactivateRequestMessage()
        {
        }

        public UserDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord UsersToDeactivate { get; set; }
    }
}
