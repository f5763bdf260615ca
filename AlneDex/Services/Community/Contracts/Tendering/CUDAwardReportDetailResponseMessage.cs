// Stand-in for the product's own code: the response message CUDAwardReportDetailResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The AwardReportDetail entities created and updated.</summary>
    [MessageContract]
    public class CUDAwardReportDetailResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AwardReportDetailDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AwardReportDetailDataContract> UpdatedEntities { get; set; }
    }
}
