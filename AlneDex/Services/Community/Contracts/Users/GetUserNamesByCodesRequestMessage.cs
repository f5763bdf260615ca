// Stand-in for the product's own code: the request message GetUserNamesByCodesRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetUserNamesByCodesRequestMessage : RequestMessageDataContract
    {
        public GetUserNamesByCodesRequestMessage()
        {
        }

        /// <summary>A lookup with the caller's context.</summary>
        public GetUserNamesByCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetUserNamesByCodesQueryParametersDataContract QueryParameters { get; set; }
    }
}
