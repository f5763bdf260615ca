// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateFamilyDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The administrative document template family on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateFamilyDataContract : EntityDataContract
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
