// Stand-in for the maker's framework: the request that stores a currency of the reference data (a new one, or the one of its code).
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SaveReferenceDataCurrencyItemRequestMessage : RequestMessageDataContract
    {
        public SaveReferenceDataCurrencyItemRequestMessage()
        {
        }

        public SaveReferenceDataCurrencyItemRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CurrencyRefDataDataContract ItemToSave { get; set; }
    }
}
