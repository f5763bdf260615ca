// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A document template of a dossier template's country, with its family.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long DocumentTemplateId { get; set; }

        [DataMember]
        public string DocumentTemplateCode { get; set; }

        [DataMember]
        public string DocumentTemplateName { get; set; }

        [DataMember]
        public string DocumentTemplateFamilyName { get; set; }

        [DataMember]
        public string RelatedDocuments { get; set; }

        [DataMember]
        public string DossierTemplateName { get; set; }

        [DataMember]
        public NationalityDataContract DocumentTemplateDocumentType { get; set; }

        [DataMember]
        public NationalityDataContract DocumentTemplateCompanyType { get; set; }
    }
}
