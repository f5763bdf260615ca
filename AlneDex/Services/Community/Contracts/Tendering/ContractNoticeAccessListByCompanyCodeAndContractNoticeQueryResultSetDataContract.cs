// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract notice access list by company code and contract notice query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryResultSetDataContract
    {
    }
}
