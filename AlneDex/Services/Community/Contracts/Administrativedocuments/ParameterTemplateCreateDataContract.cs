// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.ParameterTemplateCreateDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A document template's parameter to create.</summary>
    [Serializable]
    [DataContract]
    public class ParameterTemplateCreateDataContract : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool? Required { get; set; }

        [DataMember]
        public ParameterTypeDataContract? ParameterType { get; set; }

        [DataMember]
        public long? AdministrativeDocumentTemplateParameterTemplatesId { get; set; }

        [DataMember]
        public long? Id { get; set; }
    }
}
