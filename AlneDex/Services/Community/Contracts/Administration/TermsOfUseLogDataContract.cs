// Stand-in for the product's own code: the data contract TermsOfUseLogDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A user's acceptance of a version of terms of use.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class TermsOfUseLogDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public long VersionId { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }
    }
}
