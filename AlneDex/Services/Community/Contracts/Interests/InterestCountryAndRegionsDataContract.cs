// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Interests.InterestCountryAndRegionsDataContract (the members part 004's Interests models adapter names).
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A country or region of an interest on the wire.</summary>
    [Serializable]
    [DataContract]
    public class InterestCountryAndRegionsDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string SelectedLocationLevel1Code { get; set; }

        [DataMember]
        public string SelectedLocationLevel2Code { get; set; }

        [DataMember]
        public string SelectedLocationLevel3Code { get; set; }

        [DataMember]
        public string SelectedLocationCode { get; set; }

        [DataMember]
        public string SelectedLocationVersion { get; set; }

        [DataMember]
        public string SelectedLocationNorm { get; set; }

        [DataMember]
        public long? InterestId { get; set; }
    }
}
