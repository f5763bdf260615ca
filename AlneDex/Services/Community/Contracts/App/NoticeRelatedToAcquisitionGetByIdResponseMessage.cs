// Stand-in for the product's own code: the response message NoticeRelatedToAcquisitionGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class NoticeRelatedToAcquisitionGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public NoticeRelatedToAcquisitionDataContract QueryResult { get; set; }
    }
}
