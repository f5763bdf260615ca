// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the contract notice access list by company code and contract notice operation.</summary>
    [MessageContract]
    public class ContractNoticeAccessListByCompanyCodeAndContractNoticeResponseMessage : ResponseMessageDataContract
    {
        /// <summary>The company's access to each notice asked for.</summary>
        [MessageBodyMember]
        public CustomListDataContract<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract> QueryResult { get; set; }
    }
}
