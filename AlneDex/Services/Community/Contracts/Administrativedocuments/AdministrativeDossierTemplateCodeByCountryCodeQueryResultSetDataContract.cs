// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A country's dossier template code.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDossierTemplateCodeByCountryCodeQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string TemplateCode { get; set; }
    }
}
