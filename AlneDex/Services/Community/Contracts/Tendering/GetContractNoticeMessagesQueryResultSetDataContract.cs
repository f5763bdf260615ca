// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeMessagesQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get contract notice messages query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractNoticeMessagesQueryResultSetDataContract
    {
    }
}
