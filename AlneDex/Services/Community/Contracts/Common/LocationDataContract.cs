// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.LocationDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The location on the wire: a company's address, its coordinates and the reference data location it lies in.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(LocationCreateDataContract))]
    [KnownType(typeof(LocationUpdateDataContract))]
    public class LocationDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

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
        public string SelectedLocationVersion { get; set; }

        [DataMember]
        public string SelectedLocationNorm { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
