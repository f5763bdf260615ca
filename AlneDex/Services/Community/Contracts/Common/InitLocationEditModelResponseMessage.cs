// Stand-in for the product's own code: the response message InitLocationEditModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Each property is its own SOAP body part named after it, so renaming one changes the wire
    /// contract for clients.
    /// </summary>
    [MessageContract]
    public class InitLocationEditModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Declared as the base LocationDataContract, whose KnownType attributes let a create or
        /// update subtype be sent here.
        /// </summary>
        [MessageBodyMember]
        public LocationDataContract CurrentLocation { get; set; }

        [MessageBodyMember]
        public string SelectedLocationName { get; set; }

        [MessageBodyMember]
        public string SelectedCountryName { get; set; }

        [MessageBodyMember]
        public string SelectedProvinceName { get; set; }

        [MessageBodyMember]
        public string SelectedCityName { get; set; }

        [MessageBodyMember]
        public string LocationRefDataRootCode { get; set; }

        /// <summary>
        /// Uses the reference data service's location contract, not this namespace's
        /// LocationDataContract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> FoundLocations { get; set; }
    }
}
