// Stand-in for the product's own code: the response message GetAcquisitionRelatedNoticesResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The notices related to the acquisition.</summary>
    [MessageContract]
    public class GetAcquisitionRelatedNoticesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AcquisitionRelatedNoticesDataContract RelatedNotices { get; set; }
    }
}
