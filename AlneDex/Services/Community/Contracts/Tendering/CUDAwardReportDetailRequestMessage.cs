// Stand-in for the product's own code: the request message CUDAwardReportDetailRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes AwardReportDetail entities.</summary>
    [MessageContract]
    public class CUDAwardReportDetailRequestMessage : RequestMessageDataContract
    {
        public CUDAwardReportDetailRequestMessage()
        {
        }

        public CUDAwardReportDetailRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AwardReportDetailCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AwardReportDetailUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
