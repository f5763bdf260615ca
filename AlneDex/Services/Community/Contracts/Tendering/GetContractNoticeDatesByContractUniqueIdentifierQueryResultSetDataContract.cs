// Stand-in for the product's own contracts (no part ships them): the dates of a contract notice, of the Community Tendering service
// (the members its callers read).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract
    {
        // The date until which objections to the preliminary report of an award may be made.
        [DataMember]
        public DateTime? PreliminarReportObjectionsDueDate { get; set; }

        // The date until which replies are received (part 024's procedure reply management shows it in its rows).
        [DataMember]
        public DateTime? DueDateForReceivingReplies { get; set; }
    }
}
