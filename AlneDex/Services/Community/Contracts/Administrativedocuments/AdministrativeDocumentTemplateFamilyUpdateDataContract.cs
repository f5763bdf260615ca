// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyUpdateDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A document template family to change.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateFamilyUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public string UniqueName { get; set; }

        [DataMember]
        public MultiLanguageDataContractValueCollection<string> Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public long? Id { get; set; }
    }
}
