// Stand-in for the product's own code: the response message ContractNoticeUserApprovalGetByIdResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The user's approval of a contract read.</summary>
    [MessageContract]
    public class ContractNoticeUserApprovalGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractNoticeUserApprovalDataContract QueryResult { get; set; }
    }
}
