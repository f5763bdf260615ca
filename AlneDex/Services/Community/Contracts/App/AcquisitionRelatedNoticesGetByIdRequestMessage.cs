// Stand-in for the product's own code: the request message AcquisitionRelatedNoticesGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AcquisitionRelatedNoticesGetByIdRequestMessage : RequestMessageDataContract
    {
        public AcquisitionRelatedNoticesGetByIdRequestMessage()
        {
        }

        /// <summary>The acquisition related notices of the given id, read for the caller.</summary>
        public AcquisitionRelatedNoticesGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
