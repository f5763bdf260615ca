// Stand-in for the product's own contracts (no part ships them): a contract notice found by its due date for receiving replies, of
// the Community Tendering service (the member its callers read).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetContractNoticeUniqueIdentifiersByDueDateForReceivingRepliesIntervalQueryResultSetDataContract
    {
        [DataMember]
        public string ContractNoticeUniqueIdentifier { get; set; }
    }
}
