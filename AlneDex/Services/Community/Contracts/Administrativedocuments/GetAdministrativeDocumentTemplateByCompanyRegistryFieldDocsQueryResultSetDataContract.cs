// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A document template of a company registry field's documents: its code and name.</summary>
    [Serializable]
    [DataContract]
    public class GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
