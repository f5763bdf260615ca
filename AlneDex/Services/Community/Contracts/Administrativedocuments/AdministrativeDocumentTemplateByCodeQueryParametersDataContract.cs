// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateByCodeQueryParametersDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>The code looked for and the template (its id) left out of the search.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDocumentTemplateByCodeQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public long? TemplateID { get; set; }
    }
}
