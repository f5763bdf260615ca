using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    /// <summary>
    /// Response contract for <see cref="SupplierAnnualPurchasingPlanManagementController.InitSupplierAnnualPurchasingPlanManagementModel"/> operation.
    /// </summary>
    [MessageContract]
    public partial class InitSupplierAnnualPurchasingPlanManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stores value of <see cref="YearsList"/> property.
        /// </summary>
        private CustomListDataContract<int> _yearsList;

        /// <summary>
        /// Stores value of <see cref="SelectedYear"/> property.
        /// </summary>
        private Nullable<int> _selectedYear;

        /// <summary>
        /// Stores value of <see cref="SearchForList"/> property.
        /// </summary>
        private CustomListDataContract<SupplierSearchForDataContract> _searchForList;

        /// <summary>
        /// Stores value of <see cref="SelectedSearchFor"/> property.
        /// </summary>
        private Nullable<SupplierSearchForDataContract> _selectedSearchFor;

        /// <summary>
        /// Stores value of <see cref="SelectedCategoryDelete"/> property.
        /// </summary>
        private CategoryRefDataDataContract _selectedCategoryDelete;

        /// <summary>
        /// Stores value of <see cref="SelectedCategoryList"/> property.
        /// </summary>
        private CustomListDataContract<CategoryRefDataDataContract> _selectedCategoryList;

        /// <summary>
        /// Stores value of <see cref="SelectedEntity"/> property.
        /// </summary>
        private string _selectedEntity;

        /// <summary>
        /// Stores value of <see cref="CountryRootCode"/> property.
        /// </summary>
        private string _countryRootCode;

        /// <summary>
        /// Stores value of <see cref="SelectedLocationDelete"/> property.
        /// </summary>
        private LocationRefDataDataContract _selectedLocationDelete;

        /// <summary>
        /// Stores value of <see cref="SelectedLocationList"/> property.
        /// </summary>
        private CustomListDataContract<LocationRefDataDataContract> _selectedLocationList;

        /// <summary>
        /// Stores value of <see cref="SelectedTotalValueFrom"/> property.
        /// </summary>
        private Nullable<decimal> _selectedTotalValueFrom;

        /// <summary>
        /// Stores value of <see cref="SelectedTotalValueTo"/> property.
        /// </summary>
        private Nullable<decimal> _selectedTotalValueTo;

        /// <summary>
        /// Stores value of <see cref="MonthsList"/> property.
        /// </summary>
        private CustomListDataContract<MonthLOVDataContract> _monthsList;

        /// <summary>
        /// Stores value of <see cref="SelectedBeginDateFrom"/> property.
        /// </summary>
        private Nullable<MonthLOVDataContract> _selectedBeginDateFrom;

        /// <summary>
        /// Stores value of <see cref="SelectedBeginDateTo"/> property.
        /// </summary>
        private Nullable<MonthLOVDataContract> _selectedBeginDateTo;

        /// <summary>
        /// Stores value of <see cref="SelectedGlobalValueFrom"/> property.
        /// </summary>
        private Nullable<decimal> _selectedGlobalValueFrom;

        /// <summary>
        /// Stores value of <see cref="SelectedGlobalValueTo"/> property.
        /// </summary>
        private Nullable<decimal> _selectedGlobalValueTo;

        /// <summary>
        /// Stores value of <see cref="ResultsAPP"/> property.
        /// </summary>
        private CustomListDataContract<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract> _resultsAPP;

        /// <summary>
        /// Stores value of <see cref="ResultsAcquisitionsNeeds"/> property.
        /// </summary>
        private CustomListDataContract<SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract> _resultsAcquisitionsNeeds;

        /// <summary>
        /// Stores value of <see cref="AppPageNumber"/> property.
        /// </summary>
        private Nullable<int> _appPageNumber;

        /// <summary>
        /// Stores value of <see cref="AppStartIndex"/> property.
        /// </summary>
        private Nullable<int> _appStartIndex;

        /// <summary>
        /// Stores value of <see cref="AppEndIndex"/> property.
        /// </summary>
        private Nullable<int> _appEndIndex;

        /// <summary>
        /// Stores value of <see cref="AcqNeedsPageNumber"/> property.
        /// </summary>
        private Nullable<int> _acqNeedsPageNumber;

        /// <summary>
        /// Stores value of <see cref="AcqNeedsStartIndex"/> property.
        /// </summary>
        private Nullable<int> _acqNeedsStartIndex;

        /// <summary>
        /// Stores value of <see cref="AcqNeedsEndIndex"/> property.
        /// </summary>
        private Nullable<int> _acqNeedsEndIndex;

        /// <summary>
        /// Stores value of <see cref="DefaultCategorizationSystem"/> property.
        /// </summary>
        private string _defaultCategorizationSystem;

        /// <summary>
        /// Stores value of <see cref="GridAppOrderParam"/> property.
        /// </summary>
        private Nullable<SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract> _gridAppOrderParam;

        /// <summary>
        /// Stores value of <see cref="GridAcqNeedOrderParam"/> property.
        /// </summary>
        private Nullable<SupplierAnnualPurchasingPlanNASearchOrderParamDataContract> _gridAcqNeedOrderParam;

        /// <summary>
        /// Stores value of <see cref="LoadedAcquisitionPage"/> property.
        /// </summary>
        private Nullable<int> _loadedAcquisitionPage;

        /// <summary>
        /// Holds the data needed for the serialization/deserialization of this type when it has been marked as version tolerant.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets value of YearsList.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<int> YearsList
        {
            // YearsList is returned by reference, so a caller that adds to or removes from the
            // list changes this message's contents too.
            get
            {
                return this._yearsList;
            }

            set
            {
                this._yearsList = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedYear.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> SelectedYear
        {
            // SelectedYear is nullable, so a response with no year chosen goes out with the member
            // absent rather than carrying zero.
            get
            {
                return this._selectedYear;
            }

            set
            {
                this._selectedYear = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SearchForList.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SupplierSearchForDataContract> SearchForList
        {
            // SearchForList holds the choices that SelectedSearchFor is picked from, and the two
            // are sent as separate body members.
            get
            {
                return this._searchForList;
            }

            set
            {
                this._searchForList = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedSearchFor.
        /// </summary>
        [MessageBodyMember]
        public Nullable<SupplierSearchForDataContract> SelectedSearchFor
        {
            // SelectedSearchFor can be null, which is distinct from any member of SearchForList,
            // so readers must handle the no-selection case.
            get
            {
                return this._selectedSearchFor;
            }

            set
            {
                this._selectedSearchFor = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedCategoryDelete.
        /// </summary>
        [MessageBodyMember]
        public CategoryRefDataDataContract SelectedCategoryDelete
        {
            // SelectedCategoryDelete goes out in the body next to SelectedCategoryList, and a null
            // value is passed through as it stands.
            get
            {
                return this._selectedCategoryDelete;
            }

            set
            {
                this._selectedCategoryDelete = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedCategoryList.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataDataContract> SelectedCategoryList
        {
            // SelectedCategoryList may be null as well as empty, because no constructor of this
            // class creates it.
            get
            {
                return this._selectedCategoryList;
            }

            set
            {
                this._selectedCategoryList = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedEntity.
        /// </summary>
        [MessageBodyMember]
        public string SelectedEntity
        {
            get
            {
                return this._selectedEntity;
            }

            set
            {
                this._selectedEntity = value;
            }
        }

        /// <summary>
        /// Gets or sets value of CountryRootCode.
        /// </summary>
        [MessageBodyMember]
        public string CountryRootCode
        {
            // CountryRootCode is a plain string with no check on its format, so whatever the
            // controller sets is sent unchanged.
            get
            {
                return this._countryRootCode;
            }

            set
            {
                this._countryRootCode = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedLocationDelete.
        /// </summary>
        [MessageBodyMember]
        public LocationRefDataDataContract SelectedLocationDelete
        {
            get
            {
                return this._selectedLocationDelete;
            }

            set
            {
                this._selectedLocationDelete = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedLocationList.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> SelectedLocationList
        {
            // SelectedLocationList has no initial value, so callers must allow for a null list as
            // well as an empty one.
            get
            {
                return this._selectedLocationList;
            }

            set
            {
                this._selectedLocationList = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedTotalValueFrom.
        /// </summary>
        [MessageBodyMember]
        public Nullable<decimal> SelectedTotalValueFrom
        {
            // SelectedTotalValueFrom and SelectedTotalValueTo are set independently, so nothing
            // here keeps From at or below To; either bound may also be null.
            get
            {
                return this._selectedTotalValueFrom;
            }

            set
            {
                this._selectedTotalValueFrom = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedTotalValueTo.
        /// </summary>
        [MessageBodyMember]
        public Nullable<decimal> SelectedTotalValueTo
        {
            get
            {
                return this._selectedTotalValueTo;
            }

            set
            {
                this._selectedTotalValueTo = value;
            }
        }

        /// <summary>
        /// Gets or sets value of MonthsList.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<MonthLOVDataContract> MonthsList
        {
            // MonthsList supplies the values that SelectedBeginDateFrom and SelectedBeginDateTo
            // are chosen from.
            get
            {
                return this._monthsList;
            }

            set
            {
                this._monthsList = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedBeginDateFrom.
        /// </summary>
        [MessageBodyMember]
        public Nullable<MonthLOVDataContract> SelectedBeginDateFrom
        {
            // SelectedBeginDateFrom and SelectedBeginDateTo are nullable month values, and no
            // ordering between the two is enforced here.
            get
            {
                return this._selectedBeginDateFrom;
            }

            set
            {
                this._selectedBeginDateFrom = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedBeginDateTo.
        /// </summary>
        [MessageBodyMember]
        public Nullable<MonthLOVDataContract> SelectedBeginDateTo
        {
            get
            {
                return this._selectedBeginDateTo;
            }

            set
            {
                this._selectedBeginDateTo = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedGlobalValueFrom.
        /// </summary>
        [MessageBodyMember]
        public Nullable<decimal> SelectedGlobalValueFrom
        {
            // The global value bounds follow the same pattern as the total value bounds: both are
            // nullable and neither is compared with the other.
            get
            {
                return this._selectedGlobalValueFrom;
            }

            set
            {
                this._selectedGlobalValueFrom = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedGlobalValueTo.
        /// </summary>
        [MessageBodyMember]
        public Nullable<decimal> SelectedGlobalValueTo
        {
            get
            {
                return this._selectedGlobalValueTo;
            }

            set
            {
                this._selectedGlobalValueTo = value;
            }
        }

        /// <summary>
        /// Gets or sets value of ResultsAPP.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SupplierAnnualPurchasingPlanSearchByAPPQueryResultSetDataContract> ResultsAPP
        {
            // ResultsAPP and ResultsAcquisitionsNeeds are separate result lists, each with its own
            // paging fields and its own sort parameter.
            get
            {
                return this._resultsAPP;
            }

            set
            {
                this._resultsAPP = value;
            }
        }

        /// <summary>
        /// Gets or sets value of ResultsAcquisitionsNeeds.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<SupplierAnnualPurchasingPlanNASearchQueryResultSetDataContract> ResultsAcquisitionsNeeds
        {
            get
            {
                return this._resultsAcquisitionsNeeds;
            }

            set
            {
                this._resultsAcquisitionsNeeds = value;
            }
        }

        /// <summary>
        /// Gets or sets value of AppPageNumber.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> AppPageNumber
        {
            // AppPageNumber, AppStartIndex and AppEndIndex are stored as given, so no relation
            // between the page number and the index range is checked here.
            get
            {
                return this._appPageNumber;
            }

            set
            {
                this._appPageNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets value of AppStartIndex.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> AppStartIndex
        {
            get
            {
                return this._appStartIndex;
            }

            set
            {
                this._appStartIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets value of AppEndIndex.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> AppEndIndex
        {
            get
            {
                return this._appEndIndex;
            }

            set
            {
                this._appEndIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets value of AcqNeedsPageNumber.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> AcqNeedsPageNumber
        {
            // The acquisition-needs paging fields are separate from the APP paging fields, so each
            // grid keeps its own position across requests.
            get
            {
                return this._acqNeedsPageNumber;
            }

            set
            {
                this._acqNeedsPageNumber = value;
            }
        }

        /// <summary>
        /// Gets or sets value of AcqNeedsStartIndex.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> AcqNeedsStartIndex
        {
            get
            {
                return this._acqNeedsStartIndex;
            }

            set
            {
                this._acqNeedsStartIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets value of AcqNeedsEndIndex.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> AcqNeedsEndIndex
        {
            get
            {
                return this._acqNeedsEndIndex;
            }

            set
            {
                this._acqNeedsEndIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets value of DefaultCategorizationSystem.
        /// </summary>
        [MessageBodyMember]
        public string DefaultCategorizationSystem
        {
            get
            {
                return this._defaultCategorizationSystem;
            }

            set
            {
                this._defaultCategorizationSystem = value;
            }
        }

        /// <summary>
        /// Gets or sets value of GridAppOrderParam.
        /// </summary>
        [MessageBodyMember]
        public Nullable<SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract> GridAppOrderParam
        {
            // GridAppOrderParam is nullable, so a response can carry no sort order for the APP
            // grid.
            get
            {
                return this._gridAppOrderParam;
            }

            set
            {
                this._gridAppOrderParam = value;
            }
        }

        /// <summary>
        /// Gets or sets value of GridAcqNeedOrderParam.
        /// </summary>
        [MessageBodyMember]
        public Nullable<SupplierAnnualPurchasingPlanNASearchOrderParamDataContract> GridAcqNeedOrderParam
        {
            get
            {
                return this._gridAcqNeedOrderParam;
            }

            set
            {
                this._gridAcqNeedOrderParam = value;
            }
        }

        /// <summary>
        /// Gets or sets value of LoadedAcquisitionPage.
        /// </summary>
        [MessageBodyMember]
        public Nullable<int> LoadedAcquisitionPage
        {
            // LoadedAcquisitionPage is kept apart from AcqNeedsPageNumber, and nothing here keeps
            // the two in step.
            get
            {
                return this._loadedAcquisitionPage;
            }

            set
            {
                this._loadedAcquisitionPage = value;
            }
        }

        /// <summary>
        /// Gets or sets the structure used by the data contract serializer during the serialization/deserialization
        /// of data contract types to support forward and backward compatibility.
        /// </summary>
        /// Structure contained by the ExtensionDataObject property allows data
        /// from additions to or a new version of the data contract type during deserialization without
        /// losing the added members. These added data members will be serialized
        /// with the object if it is re-serialized.
        public ExtensionDataObject ExtensionData
        {
            // Members this contract version does not know are held here, so they survive a
            // deserialize and re-serialize round trip.
            get
            {
                return this._extensionDataField;
            }

            set
            {
                this._extensionDataField = value;
            }
        }

#region Constructor(s)
        /// <summary>
        /// Parameterless constructor is necessary for serialization.
        /// </summary>
        public InitSupplierAnnualPurchasingPlanManagementModelResponseMessageGenerated()
        {
        }
#endregion constructors
    }
}
