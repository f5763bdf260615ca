// Stand-in for the maker's framework: the base of the search parameters of management screens.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class MVCManSearchQueryParametersDataContractBase : EntityDataContract
    {
        /// <summary>The free-text filter: words that each result contains.</summary>
        [DataMember]
        public string AllWords2Search { get; set; }
    }
}
