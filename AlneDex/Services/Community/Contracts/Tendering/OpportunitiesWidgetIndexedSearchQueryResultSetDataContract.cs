// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An opportunities widget the search found.</summary>
    [Serializable]
    [DataContract]
    public class OpportunitiesWidgetIndexedSearchQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public Guid? WidgetCode { get; set; }
    }
}
