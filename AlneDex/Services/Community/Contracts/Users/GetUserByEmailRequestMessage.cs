// Stand-in for the product's own code: the request message of the Community users service's GetUserByEmail, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The user of an email address.</summary>
    [MessageContract]
    public class GetUserByEmailRequestMessage : RequestMessageDataContract
    {
        public GetUserByEmailRequestMessage()
        {
        }

        public GetUserByEmailRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string EmailAddress { get; set; }
    }
}
