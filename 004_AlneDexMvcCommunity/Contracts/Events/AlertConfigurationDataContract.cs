// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Events.AlertConfigurationDataContract; its members are those its callers read.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class AlertConfigurationDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public DateTime? DailyNotificationTime { get; set; }

        [DataMember]
        public WeekDaysDataContract? WeeklyNotificationDay { get; set; }

        [DataMember]
        public DateTime? WeeklyNotificationTime { get; set; }

        [DataMember]
        public MonthDaysDataContract? MonthlyNotificationDay { get; set; }

        [DataMember]
        public DateTime? MonthlyNotificationTime { get; set; }

        [DataMember]
        public CustomListDataContract<long> AlertGroupAssociationIds { get; set; }
    }
}
