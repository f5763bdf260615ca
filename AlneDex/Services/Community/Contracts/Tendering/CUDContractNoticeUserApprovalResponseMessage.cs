// Stand-in for the product's own code: the response message CUDContractNoticeUserApprovalResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The user's approval of a contract records as created and updated.</summary>
    [MessageContract]
    public class CUDContractNoticeUserApprovalResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeUserApprovalDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeUserApprovalDataContract> UpdatedEntities { get; set; }
    }
}
