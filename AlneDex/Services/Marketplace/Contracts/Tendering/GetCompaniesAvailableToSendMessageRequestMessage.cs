// Stand-in for the product's own code: the request message GetCompaniesAvailableToSendMessageRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompaniesAvailableToSendMessageRequestMessage : RequestMessageDataContract
    {
        public GetCompaniesAvailableToSendMessageRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public GetCompaniesAvailableToSendMessageRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetCompaniesAvailableToSendMessageQueryParametersDataContract QueryParameters { get; set; }
    }
}
