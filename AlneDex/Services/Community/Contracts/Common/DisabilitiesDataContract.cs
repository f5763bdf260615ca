// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.DisabilitiesDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The disabilities of a company or a user on the wire: the kinds marked and the company or user they belong to.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(DisabilitiesCreateDataContract))]
    [KnownType(typeof(DisabilitiesUpdateDataContract))]
    public class DisabilitiesDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public bool? Auditory { get; set; }

        [DataMember]
        public bool? Physical { get; set; }

        [DataMember]
        public bool? Intellectual { get; set; }

        [DataMember]
        public bool? Multiple { get; set; }

        [DataMember]
        public bool? Psychosocial { get; set; }

        [DataMember]
        public bool? Deafblindness { get; set; }

        [DataMember]
        public bool? Visual { get; set; }

        [DataMember]
        public long? CompanyDisabilitiesId { get; set; }

        [DataMember]
        public long? UserDisabilitiesId { get; set; }
    }
}
