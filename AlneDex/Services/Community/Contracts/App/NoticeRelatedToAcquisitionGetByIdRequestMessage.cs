// Stand-in for the product's own code: the request message NoticeRelatedToAcquisitionGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class NoticeRelatedToAcquisitionGetByIdRequestMessage : RequestMessageDataContract
    {
        public NoticeRelatedToAcquisitionGetByIdRequestMessage()
        {
        }

        /// <summary>The notice related to acquisition of the given id, read for the caller.</summary>
        public NoticeRelatedToAcquisitionGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
