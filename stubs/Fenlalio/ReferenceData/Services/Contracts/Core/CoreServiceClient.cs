// Stand-in for the maker's framework: the client of the reference data core service.
namespace Fenlalio.ReferenceData.Services.Contracts.Core
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="ICoreService"/>; the endpoint comes from the configuration.</summary>
    public class CoreServiceClient : ServiceClientBase<ICoreService>, ICoreService
    {
        public CoreServiceClient()
        {
        }

        public GetReferenceDataItemsResponseMessage GetReferenceDataItems(GetReferenceDataItemsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("ReferenceData.Core.GetReferenceDataItems", request);
                return Channel.Service.GetReferenceDataItems(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("ReferenceData.Core.GetReferenceDataItems", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("ReferenceData.Core.GetReferenceDataItems", request);
            }
        }

        public ActiveReferenceDataTimesZoneByIdListResponseMessage ActiveReferenceDataTimesZoneByIdList(ActiveReferenceDataTimesZoneByIdListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("ReferenceData.Core.ActiveReferenceDataTimesZoneByIdList", request);
                return Channel.Service.ActiveReferenceDataTimesZoneByIdList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("ReferenceData.Core.ActiveReferenceDataTimesZoneByIdList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("ReferenceData.Core.ActiveReferenceDataTimesZoneByIdList", request);
            }
        }

        public ActiveReferenceDataCurrencyByIdListResponseMessage ActiveReferenceDataCurrencyByIdList(ActiveReferenceDataCurrencyByIdListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("ReferenceData.Core.ActiveReferenceDataCurrencyByIdList", request);
                return Channel.Service.ActiveReferenceDataCurrencyByIdList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("ReferenceData.Core.ActiveReferenceDataCurrencyByIdList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("ReferenceData.Core.ActiveReferenceDataCurrencyByIdList", request);
            }
        }

        public ActiveReferenceDataCommercialTermByIdListResponseMessage ActiveReferenceDataCommercialTermByIdList(ActiveReferenceDataCommercialTermByIdListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("ReferenceData.Core.ActiveReferenceDataCommercialTermByIdList", request);
                return Channel.Service.ActiveReferenceDataCommercialTermByIdList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("ReferenceData.Core.ActiveReferenceDataCommercialTermByIdList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("ReferenceData.Core.ActiveReferenceDataCommercialTermByIdList", request);
            }
        }

        public ActiveReferenceDataCultureByIdListResponseMessage ActiveReferenceDataCultureByIdList(ActiveReferenceDataCultureByIdListRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("ReferenceData.Core.ActiveReferenceDataCultureByIdList", request);
                return Channel.Service.ActiveReferenceDataCultureByIdList(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("ReferenceData.Core.ActiveReferenceDataCultureByIdList", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("ReferenceData.Core.ActiveReferenceDataCultureByIdList", request);
            }
        }

        public SaveReferenceDataCurrencyItemResponseMessage SaveReferenceDataCurrencyItem(SaveReferenceDataCurrencyItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("ReferenceData.Core.SaveReferenceDataCurrencyItem", request);
                return Channel.Service.SaveReferenceDataCurrencyItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("ReferenceData.Core.SaveReferenceDataCurrencyItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("ReferenceData.Core.SaveReferenceDataCurrencyItem", request);
            }
        }

        public SaveReferenceDataCommercialTermItemResponseMessage SaveReferenceDataCommercialTermItem(SaveReferenceDataCommercialTermItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("ReferenceData.Core.SaveReferenceDataCommercialTermItem", request);
                return Channel.Service.SaveReferenceDataCommercialTermItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("ReferenceData.Core.SaveReferenceDataCommercialTermItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("ReferenceData.Core.SaveReferenceDataCommercialTermItem", request);
            }
        }

        public SaveReferenceDataTimeZoneItemResponseMessage SaveReferenceDataTimeZoneItem(SaveReferenceDataTimeZoneItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("ReferenceData.Core.SaveReferenceDataTimeZoneItem", request);
                return Channel.Service.SaveReferenceDataTimeZoneItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("ReferenceData.Core.SaveReferenceDataTimeZoneItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("ReferenceData.Core.SaveReferenceDataTimeZoneItem", request);
            }
        }

        public SaveReferenceDataCultureItemResponseMessage SaveReferenceDataCultureItem(SaveReferenceDataCultureItemRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("ReferenceData.Core.SaveReferenceDataCultureItem", request);
                return Channel.Service.SaveReferenceDataCultureItem(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("ReferenceData.Core.SaveReferenceDataCultureItem", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("ReferenceData.Core.SaveReferenceDataCultureItem", request);
            }
        }
    }
}
