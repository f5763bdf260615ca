// Stand-in for the product's own code: the request message CUDNoticeRelatedToAcquisitionRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDNoticeRelatedToAcquisitionRequestMessage : RequestMessageDataContract
    {
        public CUDNoticeRelatedToAcquisitionRequestMessage()
        {
        }

        /// <summary>The notice related to acquisition entities to create, update and delete for the caller.</summary>
        public CUDNoticeRelatedToAcquisitionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<NoticeRelatedToAcquisitionCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<NoticeRelatedToAcquisitionUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
