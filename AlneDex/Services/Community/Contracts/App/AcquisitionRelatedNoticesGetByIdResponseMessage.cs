// Stand-in for the product's own code: the response message AcquisitionRelatedNoticesGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class AcquisitionRelatedNoticesGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public AcquisitionRelatedNoticesDataContract QueryResult { get; set; }
    }
}
