// Stand-in for the product's own code: the request message InitAcquisitionRelatedNoticesPublicModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitAcquisitionRelatedNoticesPublicModelRequestMessage : RequestMessageDataContract
    {
        public InitAcquisitionRelatedNoticesPublicModelRequestMessage()
        {
        }

        /// <summary>The related notices screen's model for the caller.</summary>
        public InitAcquisitionRelatedNoticesPublicModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
