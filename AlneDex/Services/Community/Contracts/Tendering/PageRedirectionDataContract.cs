// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.PageRedirectionDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A page redirection on the wire: its title, the period it is active in, its recurrence and scope, whether it is canceled.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(PageRedirectionCreateDataContract))]
    [KnownType(typeof(PageRedirectionUpdateDataContract))]
    public class PageRedirectionDataContract : EntityDataContract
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

        [DataMember]
        public bool? Canceled { get; set; }
    }
}
