// Stand-in for the product's own code: the data contract SignatureConfigurationSearchQueryParametersDataContract of the Community administration service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The signature configuration search's parameters: the legal framework, the application context and whether the audit fields come back.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class SignatureConfigurationSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string LegalFrameworkUID { get; set; }

        [DataMember]
        public string ApplicationContext { get; set; }

        [DataMember]
        public bool? GetAuditFields { get; set; }
    }
}
