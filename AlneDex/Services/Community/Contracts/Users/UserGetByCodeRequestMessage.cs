// Stand-in for the product's own code: the request message of the Community users service's UserGetByCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A user by code.</summary>
    [MessageContract]
    public class UserGetByCodeRequestMessage : RequestMessageDataContract
    {
        public UserGetByCodeRequestMessage()
        {
        }

        public UserGetByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserCode { get; set; }
    }
}
