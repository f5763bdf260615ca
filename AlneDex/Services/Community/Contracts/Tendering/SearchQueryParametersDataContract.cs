// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.SearchQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The parameters of the page redirections search: the words typed, the fields of the advanced search, the folder's
    /// status or canceled flag, the page and the order.</summary>
    [Serializable]
    [DataContract]
    public class SearchQueryParametersDataContract
    {
        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public DateTime? ActiveFrom { get; set; }

        [DataMember]
        public DateTime? ActiveUntil { get; set; }

        [DataMember]
        public RedirectionStatusDataContract? Status { get; set; }

        [DataMember]
        public DateTime? SystemDate { get; set; }

        [DataMember]
        public bool? Canceled { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public SearchOrderParamDataContract? OrderParam { get; set; }
    }
}
