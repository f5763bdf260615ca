// Stand-in for the framework's reference data core service (Fenlalio.ReferenceData.Services.Contracts.Core.ICoreService), whose
// backend no part ships: the currencies, time zones, cultures and commercial terms that part 004's edit dialogs save, kept in memory. A save stores
// the entry under its code in its kind's list (replacing the one of that code; a new entry gets the next id) and answers it as
// stored; the activation of codes sets the entries of those codes active or not; the entries of a kind of list are those stored
// for it, by code. The service's other operations answer empty.
namespace ServiceHost.ReferenceData
{
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public class CoreService
    {
        private static readonly Dictionary<ReferenceDataTypeDataContract, SortedDictionary<string, ReferenceDataItemDataContract>> lists =
            new Dictionary<ReferenceDataTypeDataContract, SortedDictionary<string, ReferenceDataItemDataContract>>();

        public SaveReferenceDataCurrencyItemResponseMessage SaveReferenceDataCurrencyItem(SaveReferenceDataCurrencyItemRequestMessage request)
        {
            return new SaveReferenceDataCurrencyItemResponseMessage { SavedItem = Save(ReferenceDataTypeDataContract.Currency, request.ItemToSave) };
        }

        public SaveReferenceDataCommercialTermItemResponseMessage SaveReferenceDataCommercialTermItem(SaveReferenceDataCommercialTermItemRequestMessage request)
        {
            return new SaveReferenceDataCommercialTermItemResponseMessage { SavedItem = Save(ReferenceDataTypeDataContract.CommercialTerm, request.ItemToSave) };
        }

        public SaveReferenceDataTimeZoneItemResponseMessage SaveReferenceDataTimeZoneItem(SaveReferenceDataTimeZoneItemRequestMessage request)
        {
            return new SaveReferenceDataTimeZoneItemResponseMessage { SavedItem = Save(ReferenceDataTypeDataContract.TimeZone, request.ItemToSave) };
        }

        public SaveReferenceDataCultureItemResponseMessage SaveReferenceDataCultureItem(SaveReferenceDataCultureItemRequestMessage request)
        {
            return new SaveReferenceDataCultureItemResponseMessage { SavedItem = Save(ReferenceDataTypeDataContract.Culture, request.ItemToSave) };
        }

        public ActiveReferenceDataCurrencyByIdListResponseMessage ActiveReferenceDataCurrencyByIdList(ActiveReferenceDataCurrencyByIdListRequestMessage request)
        {
            return new ActiveReferenceDataCurrencyByIdListResponseMessage { Success = Activate(ReferenceDataTypeDataContract.Currency, request.CodeList, request.IsActive) };
        }

        public ActiveReferenceDataTimesZoneByIdListResponseMessage ActiveReferenceDataTimesZoneByIdList(ActiveReferenceDataTimesZoneByIdListRequestMessage request)
        {
            return new ActiveReferenceDataTimesZoneByIdListResponseMessage { Success = Activate(ReferenceDataTypeDataContract.TimeZone, request.CodeList, request.IsActive) };
        }

        public ActiveReferenceDataCultureByIdListResponseMessage ActiveReferenceDataCultureByIdList(ActiveReferenceDataCultureByIdListRequestMessage request)
        {
            return new ActiveReferenceDataCultureByIdListResponseMessage { Success = Activate(ReferenceDataTypeDataContract.Culture, request.CodeList, request.IsActive) };
        }

        public ActiveReferenceDataCommercialTermByIdListResponseMessage ActiveReferenceDataCommercialTermByIdList(ActiveReferenceDataCommercialTermByIdListRequestMessage request)
        {
            return new ActiveReferenceDataCommercialTermByIdListResponseMessage { Success = Activate(ReferenceDataTypeDataContract.CommercialTerm, request.CodeList?.Select(c => c.Code), request.IsActive) };
        }

        public GetReferenceDataItemsResponseMessage GetReferenceDataItems(GetReferenceDataItemsRequestMessage request)
        {
            lock (lists)
            {
                SortedDictionary<string, ReferenceDataItemDataContract> list;
                IEnumerable<ReferenceDataItemDataContract> items = lists.TryGetValue(request.Type, out list) ? list.Values.ToList() : new List<ReferenceDataItemDataContract>();
                return new GetReferenceDataItemsResponseMessage { Result = new CustomListDataContract<ReferenceDataItemDataContract>(items) };
            }
        }

        // Activates or deactivates the entries of the codes given; false when the list holds none of them.
        private static bool Activate(ReferenceDataTypeDataContract type, IEnumerable<string> codes, bool isActive)
        {
            lock (lists)
            {
                SortedDictionary<string, ReferenceDataItemDataContract> list;
                if (codes == null || !lists.TryGetValue(type, out list))
                    return false;
                List<ReferenceDataItemDataContract> entries = codes.Where(list.ContainsKey).Select(c => list[c]).ToList();
                foreach (ReferenceDataItemDataContract entry in entries)
                    entry.IsActive = isActive;
                return entries.Count > 0;
            }
        }

        private static T Save<T>(ReferenceDataTypeDataContract type, T item)
            where T : ReferenceDataItemDataContract
        {
            lock (lists)
            {
                if (!lists.ContainsKey(type))
                    lists[type] = new SortedDictionary<string, ReferenceDataItemDataContract>();
                if (!item.Id.HasValue || item.Id <= 0)
                    item.Id = lists.Values.SelectMany(l => l.Values).Select(i => i.Id ?? 0).DefaultIfEmpty(0).Max() + 1;
                lists[type][item.Code] = item;
            }
            return item;
        }
    }
}
