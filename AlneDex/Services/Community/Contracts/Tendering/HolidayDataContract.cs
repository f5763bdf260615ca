// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.HolidayDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A public holiday on the wire.</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(HolidayCreateDataContract))]
    [KnownType(typeof(HolidayUpdateDataContract))]
    public class HolidayDataContract : EntityDataContract
    {
        /// <summary>
        /// Id is a non-nullable long, so a holiday sent without it arrives as 0. PublicHolidayId is
        /// a separate string field beside it.
        /// </summary>
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string PublicHolidayId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Date and Year are separate optional fields. Nothing in this type keeps Year equal to the
        /// year of Date, so each travels exactly as the sender set it.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public int? Year { get; set; }

        /// <summary>
        /// The three country fields are plain strings with no check here. No DataMember sets a
        /// Name, so each wire name is the property name, and renaming a property changes the
        /// contract.
        /// </summary>
        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string CountryVersion { get; set; }

        [DataMember]
        public string CountryNorm { get; set; }
    }
}
