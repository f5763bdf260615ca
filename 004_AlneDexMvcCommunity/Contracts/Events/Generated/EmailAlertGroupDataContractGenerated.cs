// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Events.Generated.EmailAlertGroupDataContractGenerated; the members of EmailAlertGroupDataContract that its callers read.
namespace AlneDex.Services.Community.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.Events;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Only members marked DataMember are serialized by DataContractSerializer; with no Order given
    /// they are written after the EntityDataContract base members in alphabetical order, so
    /// renaming a property changes both its element name and its position.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmailAlertGroupDataContractGenerated : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Name { get; set; }

        [DataMember]
        public AlertGroupCodesDataContract Code { get; set; }

        /// <summary>
        /// Nullable, so a group can be sent with no template; null and zero are different values
        /// here.
        /// </summary>
        [DataMember]
        public long? TemplateId { get; set; }

        /// <summary>
        /// Like the other bool? flags below, this has three states, with null apart from true and
        /// false.
        /// </summary>
        [DataMember]
        public bool? HasRelatedInterests { get; set; }

        [DataMember]
        public bool? NotifyProcedureIntervenients { get; set; }

        [DataMember]
        public bool? CanBeDefinedToMonth { get; set; }

        [DataMember]
        public bool? NotifyUser { get; set; }

        [DataMember]
        public bool? FixedNotifyMainNotificationMail { get; set; }

        [DataMember]
        public CompanyResponsibleDataContract? CompanyResponsible { get; set; }

        [DataMember]
        public bool? UsesSenderSkin { get; set; }

        [DataMember]
        public int? FixedPeriodicity { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }
    }
}
