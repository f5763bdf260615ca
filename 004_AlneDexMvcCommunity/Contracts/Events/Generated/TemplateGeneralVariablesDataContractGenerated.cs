// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Events.Generated.TemplateGeneralVariablesDataContractGenerated; the members of TemplateGeneralVariablesDataContract that its callers read.
namespace AlneDex.Services.Community.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class TemplateGeneralVariablesDataContractGenerated : EntityDataContract
    {
        [DataMember]
        public string Tag { get; set; }

        [DataMember]
        public long Id { get; set; }
    }
}
