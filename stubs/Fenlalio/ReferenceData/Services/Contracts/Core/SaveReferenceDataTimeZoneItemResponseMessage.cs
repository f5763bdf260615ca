// Stand-in for the maker's framework: the answer to the save of a time zone of the reference data.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveReferenceDataTimeZoneItemResponseMessage : ResponseMessageDataContract
    {
        // The time zone as stored.
        [MessageBodyMember]
        public TimeZoneRefDataDataContract SavedItem { get; set; }
    }
}
