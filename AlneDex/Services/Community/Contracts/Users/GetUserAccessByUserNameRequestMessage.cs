// Stand-in for the product's own code: the request message of the Community users service's GetUserAccessByUserName, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks up the accesses of a user name.</summary>
    [MessageContract]
    public class GetUserAccessByUserNameRequestMessage : RequestMessageDataContract
    {
        public GetUserAccessByUserNameRequestMessage()
        {
        }

        public GetUserAccessByUserNameRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserName { get; set; }
    }
}
