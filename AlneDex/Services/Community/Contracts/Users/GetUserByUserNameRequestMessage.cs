// Stand-in for the product's own code: the request message of the Community users service's GetUserByUserName, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The users of a sign-in name.</summary>
    [MessageContract]
    public class GetUserByUserNameRequestMessage : RequestMessageDataContract
    {
        public GetUserByUserNameRequestMessage()
        {
        }

        public GetUserByUserNameRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserName { get; set; }
    }
}
