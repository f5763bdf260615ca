// Stand-in for the maker's framework: the contract of the reference data core service.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// The reference data core service: the operations that every service answers (<see cref="IService"/>, the screens'
    /// integration checks call them), and the entries of a reference data list and their activation (part 004's reference
    /// data edit screen), the save of a currency, a time zone and a culture (their edit dialogs).
    /// </summary>
    [ServiceContract(Namespace = "http://www.alnedex.example/referencedata/Core")]
    public interface ICoreService : IService
    {
        [OperationContract]
        GetReferenceDataItemsResponseMessage GetReferenceDataItems(GetReferenceDataItemsRequestMessage request);

        [OperationContract]
        ActiveReferenceDataTimesZoneByIdListResponseMessage ActiveReferenceDataTimesZoneByIdList(ActiveReferenceDataTimesZoneByIdListRequestMessage request);

        [OperationContract]
        ActiveReferenceDataCurrencyByIdListResponseMessage ActiveReferenceDataCurrencyByIdList(ActiveReferenceDataCurrencyByIdListRequestMessage request);

        [OperationContract]
        ActiveReferenceDataCommercialTermByIdListResponseMessage ActiveReferenceDataCommercialTermByIdList(ActiveReferenceDataCommercialTermByIdListRequestMessage request);

        [OperationContract]
        ActiveReferenceDataCultureByIdListResponseMessage ActiveReferenceDataCultureByIdList(ActiveReferenceDataCultureByIdListRequestMessage request);

        [OperationContract]
        SaveReferenceDataCurrencyItemResponseMessage SaveReferenceDataCurrencyItem(SaveReferenceDataCurrencyItemRequestMessage request);

        [OperationContract]
        SaveReferenceDataCommercialTermItemResponseMessage SaveReferenceDataCommercialTermItem(SaveReferenceDataCommercialTermItemRequestMessage request);

        [OperationContract]
        SaveReferenceDataTimeZoneItemResponseMessage SaveReferenceDataTimeZoneItem(SaveReferenceDataTimeZoneItemRequestMessage request);

        [OperationContract]
        SaveReferenceDataCultureItemResponseMessage SaveReferenceDataCultureItem(SaveReferenceDataCultureItemRequestMessage request);
    }
}
