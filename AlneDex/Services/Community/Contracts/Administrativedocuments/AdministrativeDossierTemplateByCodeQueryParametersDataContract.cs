// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateByCodeQueryParametersDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The code a dossier template search by code looks for.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDossierTemplateByCodeQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }
    }
}
