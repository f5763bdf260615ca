// Stand-in for the product's own code: the request message UserActivateRequestMessage of the Community users service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the users of the ids.</summary>
    [MessageContract]
    public class UserActivateRequestMessage : RequestMessageDataContract
    {
        public UserActivateRequestMessage()
        {
        }

        public UserActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord UsersToActivate { get; set; }
    }
}
