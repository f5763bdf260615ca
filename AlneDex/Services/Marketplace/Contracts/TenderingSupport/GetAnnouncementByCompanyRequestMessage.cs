// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetAnnouncementByCompanyRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the operation that lists a company's announcements.</summary>
    [MessageContract]
    public class GetAnnouncementByCompanyRequestMessage : RequestMessageDataContract
    {
        protected GetAnnouncementByCompanyRequestMessage()
        {
        }

        public GetAnnouncementByCompanyRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetAnnouncementByCompanyQueryParametersDataContract QueryParameters { get; set; }
    }
}
