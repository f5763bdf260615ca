// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The administrative document template by administrative dossier template country code query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract : EntityDataContract
    {
        /// <summary>
        /// Members carry no Order, so DataContractSerializer writes them in alphabetical order of
        /// their names after the members of EntityDataContract, not in the order listed here;
        /// renaming a property changes both its element name and its place on the wire.
        /// </summary>
        [DataMember]
        public long? DocumentTemplateId { get; set; }

        [DataMember]
        public string DocumentTemplateCode { get; set; }

        /// <summary>
        /// The flag is nullable, so a member missing on receipt reads as null rather than false.
        /// Readers get three states: SubstituteLast == true is false both when the flag was sent as
        /// false and when it was not sent.
        /// </summary>
        [DataMember]
        public bool? SubstituteLast { get; set; }

        [DataMember]
        public string DocumentTemplateName { get; set; }

        [DataMember]
        public string DossierTemplateName { get; set; }

        [DataMember]
        public bool? ValidationTime { get; set; }

        [DataMember]
        public bool? Periodicity { get; set; }

        [DataMember]
        public bool? SpecificLanguage { get; set; }

        /// <summary>
        /// Because the type is DateTime?, a date that was not sent stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? CreateDate { get; set; }

        [DataMember]
        public bool? Status { get; set; }

        /// <summary>
        /// Because the type is nullable, an unset TimeMeasurement stays null instead of taking the
        /// default (zero) value of its type.
        /// </summary>
        [DataMember]
        public TimeMeasurementDataContract? TimeMeasurement { get; set; }

        [DataMember]
        public bool? DocumentTemplateSelected { get; set; }

        [DataMember]
        public bool? AddedOnAmendment { get; set; }

        [DataMember]
        public bool? RemovedOnAmendment { get; set; }

        [DataMember]
        public bool? ChangedOnAmendment { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        /// <summary>
        /// Month and Year are separate nullable ints with no range check here, so 0, negative and
        /// out-of-calendar values pass through the contract unchanged.
        /// </summary>
        [DataMember]
        public int? Month { get; set; }

        [DataMember]
        public int? Year { get; set; }

        [DataMember]
        public long? DocumentTemplateFamily { get; set; }

        [DataMember]
        public string PeriodLabel { get; set; }

        [DataMember]
        public long? RequestAttestationId { get; set; }

        [DataMember]
        public bool? AddedOnContract { get; set; }

        [DataMember]
        public bool? AddedOnContractModification { get; set; }

        [DataMember]
        public bool? DeliveredOnAward { get; set; }

        [DataMember]
        public bool? DeliveredOnReply { get; set; }

        [DataMember]
        public bool? IsSelectable { get; set; }

        [DataMember]
        public bool? SubmissionAlsoInPaper { get; set; }

        [DataMember]
        public string AdditionalInformation { get; set; }

        [DataMember]
        public string RelatedDocuments { get; set; }

        [DataMember]
        public bool? AlreadyDefinedPeriodicity { get; set; }

        /// <summary>
        /// Both type members are NationalityDataContract? here. The same-named members of the
        /// family query result set are declared without the nullable mark, as is its
        /// DocumentTemplateId, so copying values from this type into that one needs a rule for
        /// null.
        /// </summary>
        [DataMember]
        public NationalityDataContract? DocumentTemplateDocumentType { get; set; }

        [DataMember]
        public NationalityDataContract? DocumentTemplateCompanyType { get; set; }

        [DataMember]
        public string DocumentTemplateFamilyName { get; set; }

        [DataMember]
        public int? OrderNumber { get; set; }
    }
}
