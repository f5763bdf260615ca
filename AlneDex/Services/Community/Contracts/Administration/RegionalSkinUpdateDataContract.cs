// Stand-in for the product's own code: the data contract RegionalSkinUpdateDataContract of the Community administration service, which no part ships (the members the screens' models adapter names).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public class RegionalSkinUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public long SkinId { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string CountryVersion { get; set; }

        [DataMember]
        public string CountryNorm { get; set; }

        [DataMember]
        public long? MarketId { get; set; }

        [DataMember]
        public int VersionNumber { get; set; }
    }
}
