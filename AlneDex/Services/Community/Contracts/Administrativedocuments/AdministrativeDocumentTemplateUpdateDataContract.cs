// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateUpdateDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>An administrative document template to change.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateUpdateDataContract : EntityDataContract
    {
        /// <summary>
        /// Name and Code are reference strings and may arrive as null.
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The flags are bool?, so a change message can leave any one null, as distinct from false;
        /// the contract itself gives null no meaning.
        /// </summary>
        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public bool? ValidationTime { get; set; }

        [DataMember]
        public bool? Periodicity { get; set; }

        [DataMember]
        public bool? SubstituteLast { get; set; }

        [DataMember]
        public bool? SpecificLanguage { get; set; }

        [DataMember]
        public TimeMeasurementDataContract? TimeMeasurement { get; set; }

        /// <summary>
        /// AllMarketsAndPortals travels beside the MarketsIds and PortalsIds lists, and nothing in
        /// the contract keeps the flag and the lists consistent with each other.
        /// </summary>
        [DataMember]
        public bool? AllMarketsAndPortals { get; set; }

        [DataMember]
        public CustomListDataContract<long> MarketsIds { get; set; }

        [DataMember]
        public CustomListDataContract<long> PortalsIds { get; set; }

        /// <summary>
        /// DocumentType and CompanyType are both typed NationalityDataContract? and are set
        /// independently.
        /// </summary>
        [DataMember]
        public NationalityDataContract? DocumentType { get; set; }

        [DataMember]
        public NationalityDataContract? CompanyType { get; set; }

        /// <summary>
        /// AllCountries travels beside ForeignCountries, which is a CUD list carrying created,
        /// changed and deleted country entries rather than a plain set of ids.
        /// </summary>
        [DataMember]
        public bool? AllCountries { get; set; }

        [DataMember]
        public AdministrativeDocumentTemplateCountryCUDListDataContract ForeignCountries { get; set; }

        /// <summary>
        /// DocumentRelationIds is a plain list of ids, whereas ParameterTemplates, like
        /// ForeignCountries, is a CUD list.
        /// </summary>
        [DataMember]
        public CustomListDataContract<long> DocumentRelationIds { get; set; }

        [DataMember]
        public ParameterTemplateCUDListDataContract ParameterTemplates { get; set; }

        [DataMember]
        public long? AdministrativeDossierTemplateId { get; set; }

        [DataMember]
        public long? FamilyId { get; set; }

        /// <summary>
        /// Id is long? here, unlike the long Id of the dossier template update contract, so a
        /// message can carry no id at all.
        /// </summary>
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public string Code { get; set; }
    }
}
