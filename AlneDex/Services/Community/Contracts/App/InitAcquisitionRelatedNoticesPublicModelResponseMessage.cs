// Stand-in for the product's own code: the response message InitAcquisitionRelatedNoticesPublicModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAcquisitionRelatedNoticesPublicModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The notices related to the acquisition shown.</summary>
        [MessageBodyMember]
        public CustomListDataContract<NoticeRelatedToAcquisitionDataContract> RelatedNotices { get; set; }

        [MessageBodyMember]
        public string AquisitionUniqueIdentifier { get; set; }

        /// <summary>The plan's acquisitions with their related notices, of which the screen shows the one named above.</summary>
        [MessageBodyMember]
        public CustomListDataContract<AcquisitionRelatedNoticesDataContract> CurrentAquisitionRelatedNotices { get; set; }

        [MessageBodyMember]
        public long CurrentAnnualPurchasingPlanId { get; set; }
    }
}
