// Stand-in for the product's own contracts (no part ships them): a request amendment's stored schedule, as part 024's schedule change
// dialog of an amendment (ChangeRequestScheduleForAmendmentSupport) reloads it: its time zone, its dates and its bid maintenance term.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract]
    public class RequestAmendmentGetRequestScheduleQueryResultSetDataContract
    {
        [DataMember]
        public string TimeZoneCode { get; set; }

        [DataMember]
        public DateTime? StartDateTime { get; set; }

        [DataMember]
        public DateTime? OpeningRepliesDate { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingReplies { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingClarifications { get; set; }

        [DataMember]
        public DateTime? DueDateForReceivingObjections { get; set; }

        [DataMember]
        public DateTime? NationalOfficialPublishingDate { get; set; }

        [DataMember]
        public DateTime? DeliveryExecutionStartDate { get; set; }

        [DataMember]
        public DateTime? DeliveryExecutionEndDate { get; set; }

        [DataMember]
        public int? BidMaintenanceTerm { get; set; }

        [DataMember]
        public DurationTypeLovDataContract? BidMaintenanceTermType { get; set; }
    }
}
