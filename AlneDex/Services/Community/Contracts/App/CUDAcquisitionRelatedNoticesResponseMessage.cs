// Stand-in for the product's own code: the response message CUDAcquisitionRelatedNoticesResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CUDAcquisitionRelatedNoticesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AcquisitionRelatedNoticesCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AcquisitionRelatedNoticesUpdateDataContract> UpdatedEntities { get; set; }
    }
}
