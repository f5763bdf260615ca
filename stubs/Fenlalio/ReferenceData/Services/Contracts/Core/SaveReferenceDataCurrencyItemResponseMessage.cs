// Stand-in for the maker's framework: the answer to the save of a currency of the reference data.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveReferenceDataCurrencyItemResponseMessage : ResponseMessageDataContract
    {
        // The currency as stored.
        [MessageBodyMember]
        public CurrencyRefDataDataContract SavedItem { get; set; }
    }
}
