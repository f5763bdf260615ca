// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The country whose dossier template code is asked for.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDossierTemplateCodeByCountryCodeQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string CountryCode { get; set; }
    }
}
