// Stand-in for the product's own code: the data contract AdministrativeDossierTemplateCreateDataContract of the Community Administrativedocuments service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A new administrative dossier template.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administrativedocuments")]
    public class AdministrativeDossierTemplateCreateDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string ImageHash { get; set; }

        [DataMember]
        public BaseStateDataContract ActivationState { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string CountryVersion { get; set; }

        [DataMember]
        public string CountryNorm { get; set; }
    }
}
