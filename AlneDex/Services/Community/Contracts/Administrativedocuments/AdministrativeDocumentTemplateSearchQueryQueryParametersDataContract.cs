// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract (the members the models adapter and the management screen name).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>What a document template search looks for.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract : EntityDataContract
    {
        /// <summary>
        /// A single free-text string kept apart from the per-field name and code members below; the
        /// contract itself says nothing about how it is split or matched.
        /// </summary>
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public string DocumentTemplateName { get; set; }

        [DataMember]
        public string DocumentTemplateCode { get; set; }

        [DataMember]
        public string DossierTemplateName { get; set; }

        /// <summary>
        /// ValidationTime, Periodicity and SpecificLanguage are bool? here but plain bool in the
        /// result set, so a query can leave a flag null, which is distinct from false, while every
        /// result row carries true or false.
        /// </summary>
        [DataMember]
        public bool? ValidationTime { get; set; }

        [DataMember]
        public bool? Periodicity { get; set; }

        [DataMember]
        public bool? SpecificLanguage { get; set; }

        /// <summary>
        /// CreateDateFrom and CreateDateTo are set independently: either, both or neither may be
        /// null, and nothing in the contract checks that From is not later than To.
        /// </summary>
        [DataMember]
        public DateTime? CreateDateFrom { get; set; }

        [DataMember]
        public DateTime? CreateDateTo { get; set; }

        [DataMember]
        public string DossierTemplateCode { get; set; }

        /// <summary>
        /// DossierTemplateId sits beside DossierTemplateCode and DossierTemplateName, giving three
        /// separate, optional ways to name the dossier template.
        /// </summary>
        [DataMember]
        public long? DossierTemplateId { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public bool? Added { get; set; }

        [DataMember]
        public long? DocumentsAddedCount { get; set; }

        /// <summary>
        /// LessThanXDocuments and MoreThanXDocuments are nullable longs with no check between them,
        /// so nothing here stops a lower bound that is larger than the upper one, or a negative
        /// value.
        /// </summary>
        [DataMember]
        public long? LessThanXDocuments { get; set; }

        [DataMember]
        public long? MoreThanXDocuments { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        /// <summary>
        /// StartIdx and EndIdx mark a window over the results; both are optional, and the contract
        /// does not check that EndIdx is at least StartIdx.
        /// </summary>
        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? OrderParam { get; set; }
    }
}
