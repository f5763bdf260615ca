// Stand-in for the product's own code: the request message GetUserNameByCodeRequestMessage of the Community users service, which no part ships (the company feedback review asks the name of a history entry's author).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The name of the user of a code.</summary>
    [MessageContract]
    public class GetUserNameByCodeRequestMessage : RequestMessageDataContract
    {
        public GetUserNameByCodeRequestMessage()
        {
        }

        public GetUserNameByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserCode { get; set; }
    }
}
