// Stand-in for the product's own code: the response message InitAnnualPurchasingPlanManagementPublicModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    /// <summary>
    /// This carries the plan management screen's model. It holds the search filters together with
    /// their choice lists, and two result grids (plans and acquisitions/needs), each with its own
    /// page number, start and end indices, and order.
    /// </summary>
    [MessageContract]
    public class InitAnnualPurchasingPlanManagementPublicModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<int> YearsList { get; set; }

        /// <summary>
        /// SelectedYear is int?, but
        /// SupplierAnnualPurchasingPlanNASearchQueryParametersDataContract.Year is int. Filling
        /// that Year needs .Value or a fallback, and .Value throws InvalidOperationException when
        /// no year is selected.
        /// </summary>
        [MessageBodyMember]
        public int? SelectedYear { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SupplierSearchForDataContract> SearchForList { get; set; }

        /// <summary>
        /// This has the same type as the Type member of
        /// SupplierAnnualPurchasingPlanExportAcquisitionsNeedsSearchToExcelRequestMessage.
        /// </summary>
        [MessageBodyMember]
        public SupplierSearchForDataContract? SelectedSearchFor { get; set; }

        [MessageBodyMember]
        public CategoryRefDataDataContract SelectedCategoryDelete { get; set; }

        /// <summary>
        /// The category list and the single SelectedCategoryDelete share one element type, as
        /// SelectedLocationList and SelectedLocationDelete do below.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataDataContract> SelectedCategoryList { get; set; }

        [MessageBodyMember]
        public string SelectedEntity { get; set; }

        [MessageBodyMember]
        public string CountryRootCode { get; set; }

        [MessageBodyMember]
        public LocationRefDataDataContract SelectedLocationDelete { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> SelectedLocationList { get; set; }

        /// <summary>
        /// These bounds are decimal?, like TotalValueFrom and TotalValueTo in the NA query
        /// parameters, so they assign across unchanged. Nothing here checks that From is no greater
        /// than To.
        /// </summary>
        [MessageBodyMember]
        public decimal? SelectedTotalValueFrom { get; set; }

        [MessageBodyMember]
        public decimal? SelectedTotalValueTo { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MonthLOVDataContract> MonthsList { get; set; }

        /// <summary>
        /// This has the same type as BeginDateFrom and BeginDateTo in the NA query parameters.
        /// </summary>
        [MessageBodyMember]
        public MonthLOVDataContract? SelectedBeginDateFrom { get; set; }

        [MessageBodyMember]
        public MonthLOVDataContract? SelectedBeginDateTo { get; set; }

        [MessageBodyMember]
        public decimal? SelectedGlobalValueFrom { get; set; }

        [MessageBodyMember]
        public decimal? SelectedGlobalValueTo { get; set; }

        /// <summary>
        /// Each element of ResultsAcquisitionsNeeds below is a
        /// SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract, one row per acquisition
        /// or need.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract> ResultsAPP { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract> ResultsAcquisitionsNeeds { get; set; }

        /// <summary>
        /// The plan grid and the acquisitions/needs grid each page independently, so changing one
        /// grid's indices leaves the other's untouched.
        /// </summary>
        [MessageBodyMember]
        public int? AppPageNumber { get; set; }

        [MessageBodyMember]
        public int? AppStartIndex { get; set; }

        [MessageBodyMember]
        public int? AppEndIndex { get; set; }

        [MessageBodyMember]
        public int? AcqNeedsPageNumber { get; set; }

        [MessageBodyMember]
        public int? AcqNeedsStartIndex { get; set; }

        [MessageBodyMember]
        public int? AcqNeedsEndIndex { get; set; }

        [MessageBodyMember]
        public string DefaultCategorizationSystem { get; set; }

        [MessageBodyMember]
        public SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract? GridAppOrderParam { get; set; }

        /// <summary>
        /// This has the same nullable enum type as OrderParam in the NA query parameters, so the
        /// grid's chosen order can be passed into the query without conversion.
        /// </summary>
        [MessageBodyMember]
        public SupplierAnnualPurchasingPlanNASearchOrderParamDataContract? GridAcqNeedOrderParam { get; set; }

        [MessageBodyMember]
        public int? LoadedAcquisitionPage { get; set; }
    }
}
