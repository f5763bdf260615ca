// Stand-in for the maker's framework: the answer to the save of a commercial term of the reference data.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveReferenceDataCommercialTermItemResponseMessage : ResponseMessageDataContract
    {
        // The commercial term as stored.
        [MessageBodyMember]
        public CommercialTermRefDataDataContract SavedItem { get; set; }
    }
}
