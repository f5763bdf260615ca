// Stand-in for the product's own code: the data contract TermsOfUseSearchQueryParametersDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The terms of use management's search criteria.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class TermsOfUseSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public TargetTypesDataContract? Target { get; set; }

        [DataMember]
        public int? PublishedVersion { get; set; }

        [DataMember]
        public DateTime? PublicationDateFrom { get; set; }

        [DataMember]
        public DateTime? PublicationDateTo { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public TermsOfUseSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }
    }
}
