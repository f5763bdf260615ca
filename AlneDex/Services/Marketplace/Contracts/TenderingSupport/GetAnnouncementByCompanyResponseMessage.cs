// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetAnnouncementByCompanyResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the operation that lists a company's announcements.</summary>
    [MessageContract]
    public class GetAnnouncementByCompanyResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AnnouncementDataContract> QueryResult { get; set; }
    }
}
