// Stand-in for the product's own contracts (no part ships them): a notice and the due date of its replies (part 024's opportunity dossier management).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    [Serializable]
    [DataContract]
    public class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetDataContract
    {
        [DataMember]
        public string ContractNoticeUniqueIdentifier { get; set; }

        [DataMember]
        public DateTime? DueDateForReceiveingReplies { get; set; }
    }
}
