// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A document template found, with the dossier template it belongs to.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract : EntityDataContract
    {
        /// <summary>
        /// Id and DocumentTemplateId are two separate longs; the contract does not tie one to the
        /// other, so read the one the caller actually needs.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long DocumentTemplateId { get; set; }

        [DataMember]
        public string DocumentTemplateCode { get; set; }

        [DataMember]
        public string DocumentTemplateName { get; set; }

        [DataMember]
        public long AdministrativeDossierId { get; set; }

        [DataMember]
        public string DossierTemplateCode { get; set; }

        [DataMember]
        public string DossierTemplateName { get; set; }

        /// <summary>
        /// These flags are non-nullable. If the sender omits one, DataContractSerializer leaves the
        /// default, false, which cannot be told apart from a real false.
        /// </summary>
        [DataMember]
        public bool ValidationTime { get; set; }

        [DataMember]
        public bool Periodicity { get; set; }

        [DataMember]
        public bool SpecificLanguage { get; set; }

        /// <summary>
        /// CreateDate is non-nullable as well, so an omitted date deserializes as default(DateTime)
        /// rather than null.
        /// </summary>
        [DataMember]
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// Status, a bool, and State, a BaseStateDataContract, are both carried on each row as
        /// independent members.
        /// </summary>
        [DataMember]
        public bool Status { get; set; }

        [DataMember]
        public TimeMeasurementDataContract TimeMeasurement { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public bool Added { get; set; }

        /// <summary>
        /// DocumentsAddedCount is a plain long here, while the query side holds the same name as
        /// long? next to the LessThanXDocuments and MoreThanXDocuments bounds.
        /// </summary>
        [DataMember]
        public long DocumentsAddedCount { get; set; }

        [DataMember]
        public BaseStateDataContract State { get; set; }
    }
}
