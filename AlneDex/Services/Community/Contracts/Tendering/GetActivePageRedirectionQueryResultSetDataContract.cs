// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetActivePageRedirectionQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The page redirection active on the day asked.</summary>
    [Serializable]
    [DataContract]
    public class GetActivePageRedirectionQueryResultSetDataContract : EntityDataContract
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
        public RecurrenceTypeDataContract? Recurrence { get; set; }

        [DataMember]
        public RedirectionScopeTypeDataContract? RedirectionScope { get; set; }
    }
}
