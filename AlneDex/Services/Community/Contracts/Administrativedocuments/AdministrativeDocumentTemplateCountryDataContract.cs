// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateCountryDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A document template's foreign country on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateCountryDataContract : EntityDataContract
    {
        [DataMember]
        public string CountryDescription { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string CountryVersion { get; set; }

        [DataMember]
        public string CountryNorm { get; set; }

        [DataMember]
        public long? AdministrativeDocumentTemplateForeignCountriesId { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
