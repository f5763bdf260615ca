// Stand-in for the product's own code: the response message CUDNoticeRelatedToAcquisitionResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDNoticeRelatedToAcquisitionResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<NoticeRelatedToAcquisitionCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<NoticeRelatedToAcquisitionUpdateDataContract> UpdatedEntities { get; set; }
    }
}
