// Stand-in for the product's own code: the request message CUDAcquisitionRelatedNoticesRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAcquisitionRelatedNoticesRequestMessage : RequestMessageDataContract
    {
        public CUDAcquisitionRelatedNoticesRequestMessage()
        {
        }

        /// <summary>The acquisition related notices entities to create, update and delete for the caller.</summary>
        public CUDAcquisitionRelatedNoticesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AcquisitionRelatedNoticesCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AcquisitionRelatedNoticesUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
