// Stand-in for the product's own code: the request message CompanyFeedbackSearchRequestMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the company feedback records.</summary>
    [MessageContract]
    public class CompanyFeedbackSearchRequestMessage : RequestMessageDataContract
    {
        public CompanyFeedbackSearchRequestMessage()
        {
        }

        public CompanyFeedbackSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyFeedbackSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
