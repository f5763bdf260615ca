// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Events.EmailAlertGroupAssociationDataContract; its members are those its callers read.
namespace AlneDex.Services.Community.Contracts.Events
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events;

    [Serializable]
    [DataContract]
    public class EmailAlertGroupAssociationDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public long? AlertGroupId { get; set; }

        [DataMember]
        public EmailEventTypeDataContract? EmailEventType { get; set; }
    }
}
