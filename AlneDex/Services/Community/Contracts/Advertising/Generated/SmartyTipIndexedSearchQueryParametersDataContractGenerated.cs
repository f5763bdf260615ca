// Stand-in for the product's own code: the generated base of the data contract SmartyTipIndexedSearchQueryParametersDataContract of the
// Community Advertising service, which no part ships (the members the screens' models adapter names; the smarty tip bulk action sets
// the state through this base).
namespace AlneDex.Services.Community.Contracts.Advertising.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public class SmartyTipIndexedSearchQueryParametersDataContractGenerated : EntityDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public string LanguageCode { get; set; }

        [DataMember]
        public SmartyTipIndexedSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public BaseStateDataContract? State { get; set; }

        [DataMember]
        public string TipDescription { get; set; }

        [DataMember]
        public string Title { get; set; }
    }
}
