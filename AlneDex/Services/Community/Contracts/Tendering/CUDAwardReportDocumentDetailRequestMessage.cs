// Stand-in for the product's own code: the request message CUDAwardReportDocumentDetailRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes AwardReportDocumentDetail entities.</summary>
    [MessageContract]
    public class CUDAwardReportDocumentDetailRequestMessage : RequestMessageDataContract
    {
        public CUDAwardReportDocumentDetailRequestMessage()
        {
        }

        public CUDAwardReportDocumentDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AwardReportDocumentDetailCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AwardReportDocumentDetailUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
