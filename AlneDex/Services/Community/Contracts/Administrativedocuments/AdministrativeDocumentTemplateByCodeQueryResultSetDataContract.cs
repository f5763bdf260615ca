// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryResultSetDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A document template found by its code.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateByCodeQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
