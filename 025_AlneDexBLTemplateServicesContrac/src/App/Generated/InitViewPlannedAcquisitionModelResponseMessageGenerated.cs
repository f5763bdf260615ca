using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.App;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using System.ServiceModel;
using System.Runtime.Serialization;
using System;
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    /// <summary>
    /// Response contract for <see cref="AnnualPurchasingPlanController.InitViewPlannedAcquisitionModel"/> operation.
    /// </summary>
    [MessageContract]
    public partial class InitViewPlannedAcquisitionModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Stores value of <see cref="CurrentAnnualPurchasingPlan"/> property.
        /// </summary>
        private AnnualPurchasingPlanDataContract _currentAnnualPurchasingPlan;

        /// <summary>
        /// Stores value of <see cref="CurrentAnnualPurchasingPlanNA"/> property.
        /// </summary>
        private AnnualPurchasingPlanNADataContract _currentAnnualPurchasingPlanNA;

        /// <summary>
        /// Stores value of <see cref="MonthsList"/> property.
        /// </summary>
        private CustomListDataContract<MonthLOVDataContract> _monthsList;

        /// <summary>
        /// Stores value of <see cref="ExpectedDurationUnit"/> property.
        /// </summary>
        private string _expectedDurationUnit;

        /// <summary>
        /// Stores value of <see cref="BudgetOrigin"/> property.
        /// </summary>
        private string _budgetOrigin;

        /// <summary>
        /// Stores value of <see cref="FutureBudgetState"/> property.
        /// </summary>
        private string _futureBudgetState;

        /// <summary>
        /// Stores value of <see cref="PPCUniqueNameLabel"/> property.
        /// </summary>
        private string _pPCUniqueNameLabel;

        /// <summary>
        /// Stores value of <see cref="SubProcedureTypeLabel"/> property.
        /// </summary>
        private string _subProcedureTypeLabel;

        /// <summary>
        /// Stores value of <see cref="SubProcedureTypeCode"/> property.
        /// </summary>
        private string _subProcedureTypeCode;

        /// <summary>
        /// Stores value of <see cref="SelectedLocationName"/> property.
        /// </summary>
        private string _selectedLocationName;

        /// <summary>
        /// Stores value of <see cref="SelectedCountryName"/> property.
        /// </summary>
        private string _selectedCountryName;

        /// <summary>
        /// Stores value of <see cref="SelectedProvinceName"/> property.
        /// </summary>
        private string _selectedProvinceName;

        /// <summary>
        /// Stores value of <see cref="SelectedCityName"/> property.
        /// </summary>
        private string _selectedCityName;

        /// <summary>
        /// Stores value of <see cref="BusinessOperationName"/> property.
        /// </summary>
        private string _businessOperationName;

        /// <summary>
        /// Stores value of <see cref="SelectedLocationDelete"/> property.
        /// </summary>
        private LocationRefDataDataContract _selectedLocationDelete;

        /// <summary>
        /// Stores value of <see cref="AcquisitionLocationList"/> property.
        /// </summary>
        private CustomListDataContract<LocationRefDataDataContract> _acquisitionLocationList;

        /// <summary>
        /// Stores value of <see cref="CategorizationCode"/> property.
        /// </summary>
        private string _categorizationCode;

        /// <summary>
        /// Stores value of <see cref="SelectedCategoryDelete"/> property.
        /// </summary>
        private CategoryRefDataDataContract _selectedCategoryDelete;

        /// <summary>
        /// Stores value of <see cref="AcquisitionCategoryList"/> property.
        /// </summary>
        private CustomListDataContract<CategoryRefDataDataContract> _acquisitionCategoryList;

        /// <summary>
        /// Holds the data needed for the serialization/deserialization of this type when it has been marked as version tolerant.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Gets or sets value of CurrentAnnualPurchasingPlan.
        /// </summary>
        [MessageBodyMember]
        public AnnualPurchasingPlanDataContract CurrentAnnualPurchasingPlan
        {
            // CurrentAnnualPurchasingPlan and CurrentAnnualPurchasingPlanNA are separate members,
            // so either one may be null independently of the other.
            get
            {
                return this._currentAnnualPurchasingPlan;
            }

            set
            {
                this._currentAnnualPurchasingPlan = value;
            }
        }

        /// <summary>
        /// Gets or sets value of CurrentAnnualPurchasingPlanNA.
        /// </summary>
        [MessageBodyMember]
        public AnnualPurchasingPlanNADataContract CurrentAnnualPurchasingPlanNA
        {
            get
            {
                return this._currentAnnualPurchasingPlanNA;
            }

            set
            {
                this._currentAnnualPurchasingPlanNA = value;
            }
        }

        /// <summary>
        /// Gets or sets value of MonthsList.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<MonthLOVDataContract> MonthsList
        {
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
        /// Gets or sets value of ExpectedDurationUnit.
        /// </summary>
        [MessageBodyMember]
        public string ExpectedDurationUnit
        {
            // ExpectedDurationUnit, BudgetOrigin and FutureBudgetState are plain strings, so no
            // set of allowed values is enforced by this contract.
            get
            {
                return this._expectedDurationUnit;
            }

            set
            {
                this._expectedDurationUnit = value;
            }
        }

        /// <summary>
        /// Gets or sets value of BudgetOrigin.
        /// </summary>
        [MessageBodyMember]
        public string BudgetOrigin
        {
            get
            {
                return this._budgetOrigin;
            }

            set
            {
                this._budgetOrigin = value;
            }
        }

        /// <summary>
        /// Gets or sets value of FutureBudgetState.
        /// </summary>
        [MessageBodyMember]
        public string FutureBudgetState
        {
            get
            {
                return this._futureBudgetState;
            }

            set
            {
                this._futureBudgetState = value;
            }
        }

        /// <summary>
        /// Gets or sets value of PPCUniqueNameLabel.
        /// </summary>
        [MessageBodyMember]
        public string PPCUniqueNameLabel
        {
            // PPCUniqueNameLabel is a display label carried as a string; it is kept in its own
            // backing field with no checks.
            get
            {
                return this._pPCUniqueNameLabel;
            }

            set
            {
                this._pPCUniqueNameLabel = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SubProcedureTypeLabel.
        /// </summary>
        [MessageBodyMember]
        public string SubProcedureTypeLabel
        {
            // SubProcedureTypeLabel and SubProcedureTypeCode travel as separate strings, so
            // nothing here keeps the label matched to the code.
            get
            {
                return this._subProcedureTypeLabel;
            }

            set
            {
                this._subProcedureTypeLabel = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SubProcedureTypeCode.
        /// </summary>
        [MessageBodyMember]
        public string SubProcedureTypeCode
        {
            get
            {
                return this._subProcedureTypeCode;
            }

            set
            {
                this._subProcedureTypeCode = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedLocationName.
        /// </summary>
        [MessageBodyMember]
        public string SelectedLocationName
        {
            // SelectedLocationName, SelectedCountryName, SelectedProvinceName and SelectedCityName
            // are independent strings, so the country, province and city are not checked against
            // one another.
            get
            {
                return this._selectedLocationName;
            }

            set
            {
                this._selectedLocationName = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedCountryName.
        /// </summary>
        [MessageBodyMember]
        public string SelectedCountryName
        {
            get
            {
                return this._selectedCountryName;
            }

            set
            {
                this._selectedCountryName = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedProvinceName.
        /// </summary>
        [MessageBodyMember]
        public string SelectedProvinceName
        {
            get
            {
                return this._selectedProvinceName;
            }

            set
            {
                this._selectedProvinceName = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedCityName.
        /// </summary>
        [MessageBodyMember]
        public string SelectedCityName
        {
            get
            {
                return this._selectedCityName;
            }

            set
            {
                this._selectedCityName = value;
            }
        }

        /// <summary>
        /// Gets or sets value of BusinessOperationName.
        /// </summary>
        [MessageBodyMember]
        public string BusinessOperationName
        {
            get
            {
                return this._businessOperationName;
            }

            set
            {
                this._businessOperationName = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedLocationDelete.
        /// </summary>
        [MessageBodyMember]
        public LocationRefDataDataContract SelectedLocationDelete
        {
            // SelectedLocationDelete is sent next to AcquisitionLocationList, and nothing here
            // checks that it is a member of that list.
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
        /// Gets or sets value of AcquisitionLocationList.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<LocationRefDataDataContract> AcquisitionLocationList
        {
            // AcquisitionLocationList is not created in the constructor, so receivers must handle
            // a null list as well as an empty one.
            get
            {
                return this._acquisitionLocationList;
            }

            set
            {
                this._acquisitionLocationList = value;
            }
        }

        /// <summary>
        /// Gets or sets value of CategorizationCode.
        /// </summary>
        [MessageBodyMember]
        public string CategorizationCode
        {
            // CategorizationCode is a plain string, sent separately from the category list that
            // sits alongside it.
            get
            {
                return this._categorizationCode;
            }

            set
            {
                this._categorizationCode = value;
            }
        }

        /// <summary>
        /// Gets or sets value of SelectedCategoryDelete.
        /// </summary>
        [MessageBodyMember]
        public CategoryRefDataDataContract SelectedCategoryDelete
        {
            // SelectedCategoryDelete is not checked against AcquisitionCategoryList before it is
            // sent.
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
        /// Gets or sets value of AcquisitionCategoryList.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataDataContract> AcquisitionCategoryList
        {
            // AcquisitionCategoryList starts out null, since no constructor of this class
            // initialises it.
            get
            {
                return this._acquisitionCategoryList;
            }

            set
            {
                this._acquisitionCategoryList = value;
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
        public InitViewPlannedAcquisitionModelResponseMessageGenerated()
        {
        }
#endregion constructors
    }
}
