// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.LocationContractNoticeViewDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The location as a contract notice shows it: its address, coordinates and reference data location.</summary>
    [Serializable]
    [DataContract]
    public class LocationContractNoticeViewDataContract : EntityDataContract
    {
        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public string LatitudeDegrees { get; set; }

        [DataMember]
        public string LatitudeMinutes { get; set; }

        [DataMember]
        public string LatitudeSeconds { get; set; }

        [DataMember]
        public string LongitudeDegrees { get; set; }

        [DataMember]
        public string LongitudeMinutes { get; set; }

        [DataMember]
        public string LongitudeSeconds { get; set; }

        [DataMember]
        public string SelectedLocationCode { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
