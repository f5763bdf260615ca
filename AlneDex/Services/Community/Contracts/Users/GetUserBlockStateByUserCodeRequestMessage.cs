// Stand-in for the product's own code: the request message of the Community users service's GetUserBlockStateByUserCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks whether the user of a code is blocked.</summary>
    [MessageContract]
    public class GetUserBlockStateByUserCodeRequestMessage : RequestMessageDataContract
    {
        public GetUserBlockStateByUserCodeRequestMessage()
        {
        }

        public GetUserBlockStateByUserCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserCode { get; set; }
    }
}
