// Stand-in for the product's own code: the request message GetAcquisitionRelatedNoticesRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetAcquisitionRelatedNoticesRequestMessage : RequestMessageDataContract
    {
        public GetAcquisitionRelatedNoticesRequestMessage()
        {
        }

        /// <summary>The notices related to an acquisition of a plan.</summary>
        public GetAcquisitionRelatedNoticesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string AcquisitionUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public long APPId { get; set; }
    }
}
