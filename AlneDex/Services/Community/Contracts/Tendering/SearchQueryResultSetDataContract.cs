// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.SearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A page redirection the search found.</summary>
    [Serializable]
    [DataContract]
    public class SearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public DateTime? ActiveFrom { get; set; }

        [DataMember]
        public DateTime? ActiveUntil { get; set; }

        [DataMember]
        public RedirectionStatusDataContract? Status { get; set; }
    }
}
