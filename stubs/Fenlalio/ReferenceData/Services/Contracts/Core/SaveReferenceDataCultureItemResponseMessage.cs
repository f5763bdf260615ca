// Stand-in for the maker's framework: the answer to the save of a culture of the reference data.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveReferenceDataCultureItemResponseMessage : ResponseMessageDataContract
    {
        // The culture as stored.
        [MessageBodyMember]
        public CultureRefDataDataContract SavedItem { get; set; }
    }
}
