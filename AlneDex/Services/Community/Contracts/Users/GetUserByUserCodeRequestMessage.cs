// Stand-in for the product's own code: the request message GetUserByUserCodeRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetUserByUserCodeRequestMessage : RequestMessageDataContract
    {
        public GetUserByUserCodeRequestMessage()
        {
        }

        /// <summary>A lookup with the caller's context.</summary>
        public GetUserByUserCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserCode { get; set; }
    }
}
