// Stand-in for the product's own code: the data contract HelpManagerSearchQueryParametersDataContract of the Community help service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Help
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The parameters of the help entries search.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Help")]
    public class HelpManagerSearchQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public string PageTitle { get; set; }

        [DataMember]
        public string UrlForWiki { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public HelpManagerSearchOrderParamDataContract? OrderParam { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }
    }
}
