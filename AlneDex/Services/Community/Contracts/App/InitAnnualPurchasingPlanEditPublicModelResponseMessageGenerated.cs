// Stand-in for the product's own code: the response message InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated, which no part ships.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;
    using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>The plan edit screen's model on the wire: the plan, its acquisitions and needs (pages, searches, category and procedure type filters), its previous versions.</summary>
    [MessageContract]
    public class InitAnnualPurchasingPlanEditPublicModelResponseMessageGenerated : ResponseMessageDataContract
    {
        /// <summary>
        /// Every member of this response is either nullable or a reference, so a response can leave
        /// any of them out. A receiver must therefore treat null as "not supplied" rather than as
        /// zero, false or empty.
        /// </summary>
        [MessageBodyMember]
        public int? ActionTypeActive { get; set; }

        [MessageBodyMember]
        public AnnualPurchasingPlanSupplierDataContract CurrentAnnualPurchasingPlan { get; set; }

        [MessageBodyMember]
        public int? SelAcquisitionExcelOption { get; set; }

        [MessageBodyMember]
        public int? SelNeedExcelOption { get; set; }

        /// <summary>
        /// AcquisitionsPageNumber, AcquisitionsStartIndex and AcquisitionsEndIndex are three
        /// independent members, so this class does not keep them consistent with one another;
        /// whoever sets one must set the others to match.
        /// </summary>
        [MessageBodyMember]
        public int? AcquisitionsPageNumber { get; set; }

        [MessageBodyMember]
        public int? AcquisitionsStartIndex { get; set; }

        [MessageBodyMember]
        public int? AcquisitionsEndIndex { get; set; }

        /// <summary>
        /// These needs indices are int?, while StartIdx and EndIdx in
        /// NeedsSupplierSearchQueryParametersDataContract are long?. An index taken from here
        /// therefore widens implicitly into the query, but a value going the other way needs an
        /// explicit cast.
        /// </summary>
        [MessageBodyMember]
        public int? NeedsPageNumber { get; set; }

        [MessageBodyMember]
        public int? NeedsStartIndex { get; set; }

        [MessageBodyMember]
        public int? NeedsEndIndex { get; set; }

        [MessageBodyMember]
        public string AcquisitionsQuickSearchText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AcquisitionsSupplierSearchQueryResultSetDataContract> AcquisitionsSearchResult { get; set; }

        [MessageBodyMember]
        public string NeedsQuickSearchText { get; set; }

        /// <summary>
        /// This has the same type as NeedsSupplierSearchResponseMessage.QueryResult, so a needs
        /// search response's list can be assigned here as is.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<NeedsSupplierSearchQueryResultSetDataContract> NeedsSearchResult { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetSupplierAPPPreviousVersionListQueryResultSetDataContract> PreviousVersionsList { get; set; }

        /// <summary>
        /// This is bool?, but the request's HidePreviousVersionsStep is a string, so neither
        /// converts into the other without parsing.
        /// </summary>
        [MessageBodyMember]
        public bool? HidePreviousVersions { get; set; }

        /// <summary>
        /// This has the same element type as CategoriesAcquisitionFilterList, and
        /// SelectedCategoriesNeedDelete pairs with CategoriesNeedFilterList in the same way, so
        /// each single selection can be compared against its own list.
        /// </summary>
        [MessageBodyMember]
        public CategoryRefDataDataContract SelectedCategoriesAcquisitionDelete { get; set; }

        [MessageBodyMember]
        public bool? LatestAPP { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataDataContract> CategoriesAcquisitionFilterList { get; set; }

        [MessageBodyMember]
        public int? PlanedAcquisitionCurrentCount { get; set; }

        [MessageBodyMember]
        public CategoryRefDataDataContract SelectedCategoriesNeedDelete { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataDataContract> CategoriesNeedFilterList { get; set; }

        [MessageBodyMember]
        public int? AdditionalNeedsCurrentCount { get; set; }

        [MessageBodyMember]
        public bool? IsPostBack { get; set; }

        /// <summary>
        /// This has the same type as the elements of ProcedureSelectionEntities and
        /// ProcedureProfileCatalogList.
        /// </summary>
        [MessageBodyMember]
        public PPCatalogDataContract SelectedPPCToDelete { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PPCatalogDataContract> ProcedureSelectionEntities { get; set; }

        [MessageBodyMember]
        public string ProcedureSelectionText { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PPCatalogDataContract> ProcedureProfileCatalogSearchResultList { get; set; }

        /// <summary>
        /// Only ids are kept here, while ProcedureSelectionEntities holds whole
        /// PPCatalogDataContract items. The two are separate members, and nothing in this class
        /// keeps them in step.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> ProcedureSelection { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PPCatalogDataContract> ProcedureProfileCatalogList { get; set; }

        [MessageBodyMember]
        public string APPCreateAuthorName { get; set; }

        /// <summary>
        /// This has the same list type as CurrentAquisitionRelatedNotices in
        /// InitAcquisitionRelatedNoticesPublicModelResponseMessage, so that list can be copied
        /// across directly.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<AcquisitionRelatedNoticesDataContract> ListRelatedNotices { get; set; }

        [MessageBodyMember]
        public int? LoadedAcquisitionPage { get; set; }

        [MessageBodyMember]
        public int? LoadedNeedPage { get; set; }
    }
}
