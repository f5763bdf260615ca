// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the contract notice access list by company code and contract notice operation.</summary>
    [MessageContract]
    public class ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage : RequestMessageDataContract
    {
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage()
        {
        }

        public ContractNoticeAccessListByCompanyCodeAndContractNoticeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersDataContract QueryParameters { get; set; }
    }
}
