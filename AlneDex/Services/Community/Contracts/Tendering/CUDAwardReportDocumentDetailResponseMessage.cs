// Stand-in for the product's own code: the response message CUDAwardReportDocumentDetailResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The AwardReportDocumentDetail entities created and updated.</summary>
    [MessageContract]
    public class CUDAwardReportDocumentDetailResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AwardReportDocumentDetailDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AwardReportDocumentDetailDataContract> UpdatedEntities { get; set; }
    }
}
