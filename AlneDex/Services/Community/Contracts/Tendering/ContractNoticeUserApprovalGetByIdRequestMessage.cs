// Stand-in for the product's own code: the request message ContractNoticeUserApprovalGetByIdRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one user's approval of a contract by its id.</summary>
    [MessageContract]
    public class ContractNoticeUserApprovalGetByIdRequestMessage : RequestMessageDataContract
    {
        public ContractNoticeUserApprovalGetByIdRequestMessage()
        {
        }

        public ContractNoticeUserApprovalGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
