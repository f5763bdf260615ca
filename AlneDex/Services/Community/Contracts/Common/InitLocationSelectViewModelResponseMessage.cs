// Stand-in for the product's own code: the response message InitLocationSelectViewModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitLocationSelectViewModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>
        /// Results are typed as the base location contract, so its create and update subtypes,
        /// declared as known types, can also travel here.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LocationDataContract> LocationsSearchResults { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedLocation { get; set; }

        /// <summary>
        /// The three paging values are nullable, so a response can leave paging unset rather than
        /// sending 0.
        /// </summary>
        [MessageBodyMember]
        public int? LocationsStartIdx { get; set; }

        [MessageBodyMember]
        public int? LocationsEndIdx { get; set; }

        [MessageBodyMember]
        public int? LocationsPageNumber { get; set; }
    }
}
