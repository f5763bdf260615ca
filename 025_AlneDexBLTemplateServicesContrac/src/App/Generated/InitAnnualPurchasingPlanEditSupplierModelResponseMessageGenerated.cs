/*
 * Defines the body of a WCF response message made of thirty-eight optional values: nullable ints
 * and bools, strings, single data contract objects and CustomListDataContract lists. Each value is
 * a private field behind a plain get/set property marked as a message body member, so the
 * serializer moves each one as its own body part named after the property. No property validates,
 * derives or links values, and no setter has side effects. Any consistency between related
 * members, such as paging numbers, selections or search text and results, is up to the code that
 * fills the message before it is sent.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.App;
using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.BLTemplate.Services.Contracts.App.Generated {

    [System.ServiceModel.MessageContractAttribute()]
    public class InitAnnualPurchasingPlanEditSupplierModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {

        /// <summary>
        /// Like every numeric member in this class, it is nullable, so a value that was never set
        /// arrives as null and stays distinct from 0.
        /// </summary>
        private System.Nullable<int> _actionTypeActive;
        /// <summary>
        /// Stored and returned exactly as assigned; the setter makes no copy and runs no check.
        /// </summary>
        private AnnualPurchasingPlanSupplierDataContract _currentAnnualPurchasingPlan;
        /// <summary>
        /// SelAcquisitionExcelOption and SelNeedExcelOption are separate plain ints; this class
        /// gives their values no meaning or range, so any int, or null, is accepted.
        /// </summary>
        private System.Nullable<int> _selAcquisitionExcelOption;
        private System.Nullable<int> _selNeedExcelOption;
        /// <summary>
        /// Shares its element type with ProcedureProfileCatalogSearchResultList, but the two are
        /// separate members; assigning one leaves the other as it was.
        /// </summary>
        private CustomListDataContract<ProcedureProfileCatalogDataContract> _procedureProfileCatalogList;
        /// <summary>
        /// The acquisitions page number, start index and end index are stored as given: none is
        /// computed from another, and nothing here compares start with end, so the sender must keep
        /// the three consistent.
        /// </summary>
        private System.Nullable<int> _acquisitionsPageNumber;
        private System.Nullable<int> _acquisitionsStartIndex;
        private System.Nullable<int> _acquisitionsEndIndex;
        /// <summary>
        /// The needs page number, start index and end index work the same way as the acquisitions
        /// ones and are independent of them; changing one set never changes the other.
        /// </summary>
        private System.Nullable<int> _needsPageNumber;
        private System.Nullable<int> _needsStartIndex;
        private System.Nullable<int> _needsEndIndex;
        /// <summary>
        /// A nullable bool has three states: null, false and true. Readers must handle null on
        /// their own and not treat it as false; the same holds for every bool member here.
        /// </summary>
        private System.Nullable<bool> _latestAPP;
        /// <summary>
        /// Search text and search result are separate members; setting new text does not clear or
        /// refresh AcquisitionsSearchResult.
        /// </summary>
        private string _acquisitionsQuickSearchText;
        private CustomListDataContract<AcquisitionsSupplierSearchQueryResultSetDataContract> _acquisitionsSearchResult;
        /// <summary>
        /// Like the acquisitions pair, NeedsQuickSearchText and NeedsSearchResult are set
        /// independently, so the result list can belong to text other than the text stored here.
        /// </summary>
        private string _needsQuickSearchText;
        private CustomListDataContract<NeedsSupplierSearchQueryResultSetDataContract> _needsSearchResult;
        private CustomListDataContract<ProcedureProfileCatalogDataContract> _procedureProfileCatalogSearchResultList;
        /// <summary>
        /// ProcedureSelection holds long values, ProcedureSelectionText a string and
        /// ProcedureSelectionEntities catalog objects; the class keeps no link between the three,
        /// so updating one never updates the others.
        /// </summary>
        private CustomListDataContract<long> _procedureSelection;
        private string _procedureSelectionText;
        /// <summary>
        /// SubProcedureTypeListFiltered is not derived from this list here; both are assigned
        /// independently and may hold any items the sender chooses.
        /// </summary>
        private CustomListDataContract<SubProcedureTypeItemDataContract> _subProcedureTypeList;
        private CustomListDataContract<SubProcedureTypeItemDataContract> _subProcedureTypeListFiltered;
        /// <summary>
        /// Kept as an opaque string; the class neither parses nor checks the XML it may carry, so
        /// malformed content passes through as is.
        /// </summary>
        private string _procedureWithSubTypeListXML;
        private System.Nullable<bool> _showSubProcedureType;
        /// <summary>
        /// PreviousVersionsList and HidePreviousVersions are independent; setting the flag does not
        /// empty or replace the list.
        /// </summary>
        private CustomListDataContract<GetSupplierAPPPreviousVersionListQueryResultSetDataContract> _previousVersionsList;
        private System.Nullable<bool> _hidePreviousVersions;
        /// <summary>
        /// A single catalog object kept apart from every catalog list in this message; assigning it
        /// removes nothing from those lists.
        /// </summary>
        private ProcedureProfileCatalogDataContract _selectedPPCToDelete;
        private CustomListDataContract<ProcedureProfileCatalogDataContract> _procedureSelectionEntities;
        /// <summary>
        /// SelectedCategoriesAcquisitionDelete is a single item held apart from
        /// CategoriesAcquisitionFilterList; nothing here removes it from that list or checks that
        /// it appears there.
        /// </summary>
        private CategoryRefDataDataContract _selectedCategoriesAcquisitionDelete;
        private CustomListDataContract<CategoryRefDataDataContract> _categoriesAcquisitionFilterList;
        /// <summary>
        /// A stored count, not computed from the length of any list in this message, so it can
        /// differ from the number of items actually sent.
        /// </summary>
        private System.Nullable<int> _planedAcquisitionCurrentCount;
        /// <summary>
        /// Works like the acquisition pair: the selected need category and CategoriesNeedFilterList
        /// are unlinked, and AdditionalNeedsCurrentCount is stored, not counted.
        /// </summary>
        private CategoryRefDataDataContract _selectedCategoriesNeedDelete;
        private CustomListDataContract<CategoryRefDataDataContract> _categoriesNeedFilterList;
        private System.Nullable<int> _additionalNeedsCurrentCount;
        private System.Nullable<bool> _isPostBack;
        private string _aPPCreateAuthorName;
        private CustomListDataContract<AcquisitionRelatedNoticesDataContract> _listRelatedNotices;
        /// <summary>
        /// LoadedAcquisitionPage and LoadedNeedPage are stored apart from AcquisitionsPageNumber
        /// and NeedsPageNumber, so the two kinds of page value may differ.
        /// </summary>
        private System.Nullable<int> _loadedAcquisitionPage;
        private System.Nullable<int> _loadedNeedPage;

        /// <summary>
        /// NonSerialized keeps this field out of formatter-based serialization, and ExtensionData
        /// carries no MessageBodyMember attribute, so it is not written as a body part.
        /// </summary>
        [System.NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// With no Name given, each body part takes its property name, so renaming any property in
        /// this class changes the wire contract for both sender and receiver.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> ActionTypeActive {
            get {
                return _actionTypeActive;
            }
            set {
                _actionTypeActive = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AnnualPurchasingPlanSupplierDataContract CurrentAnnualPurchasingPlan {
            get {
                return _currentAnnualPurchasingPlan;
            }
            set {
                _currentAnnualPurchasingPlan = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelAcquisitionExcelOption {
            get {
                return _selAcquisitionExcelOption;
            }
            set {
                _selAcquisitionExcelOption = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> SelNeedExcelOption {
            get {
                return _selNeedExcelOption;
            }
            set {
                _selNeedExcelOption = value;
            }
        }

        /// <summary>
        /// The getter returns the stored field itself; no copy is made here, so changes made
        /// through the returned value reach this message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<ProcedureProfileCatalogDataContract> ProcedureProfileCatalogList {
            get {
                return _procedureProfileCatalogList;
            }
            set {
                _procedureProfileCatalogList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AcquisitionsPageNumber {
            get {
                return _acquisitionsPageNumber;
            }
            set {
                _acquisitionsPageNumber = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AcquisitionsStartIndex {
            get {
                return _acquisitionsStartIndex;
            }
            set {
                _acquisitionsStartIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AcquisitionsEndIndex {
            get {
                return _acquisitionsEndIndex;
            }
            set {
                _acquisitionsEndIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NeedsPageNumber {
            get {
                return _needsPageNumber;
            }
            set {
                _needsPageNumber = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NeedsStartIndex {
            get {
                return _needsStartIndex;
            }
            set {
                _needsStartIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> NeedsEndIndex {
            get {
                return _needsEndIndex;
            }
            set {
                _needsEndIndex = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> LatestAPP {
            get {
                return _latestAPP;
            }
            set {
                _latestAPP = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string AcquisitionsQuickSearchText {
            get {
                return _acquisitionsQuickSearchText;
            }
            set {
                _acquisitionsQuickSearchText = value;
            }
        }

        /// <summary>
        /// The list is passed through untouched; how many rows it holds is not tied to the stored
        /// start and end indexes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AcquisitionsSupplierSearchQueryResultSetDataContract> AcquisitionsSearchResult {
            get {
                return _acquisitionsSearchResult;
            }
            set {
                _acquisitionsSearchResult = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string NeedsQuickSearchText {
            get {
                return _needsQuickSearchText;
            }
            set {
                _needsQuickSearchText = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<NeedsSupplierSearchQueryResultSetDataContract> NeedsSearchResult {
            get {
                return _needsSearchResult;
            }
            set {
                _needsSearchResult = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<ProcedureProfileCatalogDataContract> ProcedureProfileCatalogSearchResultList {
            get {
                return _procedureProfileCatalogSearchResultList;
            }
            set {
                _procedureProfileCatalogSearchResultList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<long> ProcedureSelection {
            get {
                return _procedureSelection;
            }
            set {
                _procedureSelection = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureSelectionText {
            get {
                return _procedureSelectionText;
            }
            set {
                _procedureSelectionText = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<SubProcedureTypeItemDataContract> SubProcedureTypeList {
            get {
                return _subProcedureTypeList;
            }
            set {
                _subProcedureTypeList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<SubProcedureTypeItemDataContract> SubProcedureTypeListFiltered {
            get {
                return _subProcedureTypeListFiltered;
            }
            set {
                _subProcedureTypeListFiltered = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureWithSubTypeListXML {
            get {
                return _procedureWithSubTypeListXML;
            }
            set {
                _procedureWithSubTypeListXML = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> ShowSubProcedureType {
            get {
                return _showSubProcedureType;
            }
            set {
                _showSubProcedureType = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<GetSupplierAPPPreviousVersionListQueryResultSetDataContract> PreviousVersionsList {
            get {
                return _previousVersionsList;
            }
            set {
                _previousVersionsList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> HidePreviousVersions {
            get {
                return _hidePreviousVersions;
            }
            set {
                _hidePreviousVersions = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public ProcedureProfileCatalogDataContract SelectedPPCToDelete {
            get {
                return _selectedPPCToDelete;
            }
            set {
                _selectedPPCToDelete = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<ProcedureProfileCatalogDataContract> ProcedureSelectionEntities {
            get {
                return _procedureSelectionEntities;
            }
            set {
                _procedureSelectionEntities = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CategoryRefDataDataContract SelectedCategoriesAcquisitionDelete {
            get {
                return _selectedCategoriesAcquisitionDelete;
            }
            set {
                _selectedCategoriesAcquisitionDelete = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<CategoryRefDataDataContract> CategoriesAcquisitionFilterList {
            get {
                return _categoriesAcquisitionFilterList;
            }
            set {
                _categoriesAcquisitionFilterList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PlanedAcquisitionCurrentCount {
            get {
                return _planedAcquisitionCurrentCount;
            }
            set {
                _planedAcquisitionCurrentCount = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CategoryRefDataDataContract SelectedCategoriesNeedDelete {
            get {
                return _selectedCategoriesNeedDelete;
            }
            set {
                _selectedCategoriesNeedDelete = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<CategoryRefDataDataContract> CategoriesNeedFilterList {
            get {
                return _categoriesNeedFilterList;
            }
            set {
                _categoriesNeedFilterList = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> AdditionalNeedsCurrentCount {
            get {
                return _additionalNeedsCurrentCount;
            }
            set {
                _additionalNeedsCurrentCount = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsPostBack {
            get {
                return _isPostBack;
            }
            set {
                _isPostBack = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string APPCreateAuthorName {
            get {
                return _aPPCreateAuthorName;
            }
            set {
                _aPPCreateAuthorName = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<AcquisitionRelatedNoticesDataContract> ListRelatedNotices {
            get {
                return _listRelatedNotices;
            }
            set {
                _listRelatedNotices = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> LoadedAcquisitionPage {
            get {
                return _loadedAcquisitionPage;
            }
            set {
                _loadedAcquisitionPage = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> LoadedNeedPage {
            get {
                return _loadedNeedPage;
            }
            set {
                _loadedNeedPage = value;
            }
        }

        /// <summary>
        /// Satisfies IExtensibleDataObject by simply holding whatever ExtensionDataObject the
        /// serializer or the caller assigns.
        /// </summary>
        public ExtensionDataObject ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
