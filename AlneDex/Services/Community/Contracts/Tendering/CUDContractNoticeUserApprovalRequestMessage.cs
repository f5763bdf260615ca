// Stand-in for the product's own code: the request message CUDContractNoticeUserApprovalRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The user's approval of a contract records to create, update and delete.</summary>
    [MessageContract]
    public class CUDContractNoticeUserApprovalRequestMessage : RequestMessageDataContract
    {
        public CUDContractNoticeUserApprovalRequestMessage()
        {
        }

        public CUDContractNoticeUserApprovalRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeUserApprovalCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeUserApprovalUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
