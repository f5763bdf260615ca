// Stand-in for the framework's reference data core service (Fenlalio.ReferenceData.Services.Contracts.Core.ICoreService), whose
// backend no part ships: the currencies that part 004's currency edit dialog saves, kept in memory. The save stores a currency
// under its code (replacing the one of that code) and answers it as stored; the entries of a kind of list are the currencies
// stored, by code, for the currencies' list and none for the other kinds. The service's other operations answer empty.
namespace ServiceHost.ReferenceData
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public class CoreService
    {
        private static readonly Dictionary<string, CurrencyRefDataDataContract> currencies = new Dictionary<string, CurrencyRefDataDataContract>();

        public SaveReferenceDataCurrencyItemResponseMessage SaveReferenceDataCurrencyItem(SaveReferenceDataCurrencyItemRequestMessage request)
        {
            lock (currencies)
                currencies[request.ItemToSave.Code] = request.ItemToSave;
            return new SaveReferenceDataCurrencyItemResponseMessage { SavedItem = request.ItemToSave };
        }

        public GetReferenceDataItemsResponseMessage GetReferenceDataItems(GetReferenceDataItemsRequestMessage request)
        {
            lock (currencies)
            {
                IEnumerable<ReferenceDataItemDataContract> items = request.Type == ReferenceDataTypeDataContract.Currency
                    ? currencies.Values.OrderBy(c => c.Code).ToList() : new List<CurrencyRefDataDataContract>();
                return new GetReferenceDataItemsResponseMessage { Result = new CustomListDataContract<ReferenceDataItemDataContract>(items) };
            }
        }
    }
}
