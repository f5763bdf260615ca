/*
 * Carries the reply of the annual purchasing plan bulk-action init call as a WCF message contract:
 * search results and criteria, paging positions, folder and custom-query data, autocomplete lists,
 * administrative-mode settings and a list of selected ids. Each property is a bare get/set over
 * one private field, with no validation, defaults or side effects. A producer may therefore fill
 * members in any order, and unset ones stay null (or 0 for the one long). Its members match the
 * non-bulk init response exactly, apart from the extra AnnualPurchasingPlansSelected list.
 * ExtensionData holds the IExtensibleDataObject store and is not a body member.
 */
namespace AlneDex.BLTemplate.Services.Contracts.App.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using AlneDex.BLTemplate.Services.Contracts.App;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.App;
    using AlneDex.Services.Community.Contracts.MemberImpl;
    using Fenlalio.ReferenceData.Services.Contracts.Core;


    [MessageContract]
    public partial class InitAnnualPurchasingPlanManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// No field has an initializer, so every list, contract and string member starts as null; a
        /// consumer has to handle a missing list as well as an empty one.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryResultSetDataContract> _matchingResult;
        private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Nullable&lt;bool&gt; keeps three states, so null (never set) stays distinct from an
        /// explicit false; the same holds for every bool? member below.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        private System.Nullable<bool> _searchExecuted;
        /// <summary>
        /// The paging numbers are stored exactly as assigned: nothing here ties StartIndex and
        /// EndIndex to PageNumber or to the length of MatchingResult, so negative values or a
        /// StartIndex above EndIndex are kept unchanged.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        private System.Nullable<int> _startIndex;
        private System.Nullable<int> _endIndex;
        /// <summary>
        /// A plain int with no enum behind it in this code, so any integer is accepted; the meaning
        /// of each value is set by whoever reads it.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        private System.Nullable<bool> _customSearchMode;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract> _annualPurchasingPlans;
        private string _locationCodeText;
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _locationCodeAutoCompleteDatasource;
        private string _businessOperationIdText;
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> _businessOperationIdAutoCompleteDatasource;
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract> _appStates;
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        private CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// The only non-nullable scalar here: when never assigned it still goes out as 0, so a
        /// receiver cannot tell an unset value from a real 0.
        /// </summary>
        private long _publishVersionIdCompare;
        private string _countryRootCode;
        private CustomListDataContract<int> _yearsList;
        private System.Nullable<bool> _administrativeModeSelectUserAlso;
        private System.Nullable<bool> _administrativeModeParametersFilled;
        private string _administrativeModeSelectedCompanyCode;
        private string _administrativeModeSubmitActionScreenCode;
        private string _administrativeModeSubmitActionName;
        private System.Nullable<bool> _administrativeModelFilterCompaniesByMarketCode;
        private System.Nullable<bool> _showDeleteButton;
        private CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> _accessibleCountries;
        private string _profileName;
        /// <summary>
        /// Present only in this bulk-action reply; it holds plain long values, and nothing here
        /// removes duplicates or checks them against the entries in AnnualPurchasingPlans.
        /// </summary>
        private CustomListDataContract<long> _annualPurchasingPlansSelected;
        /// <summary>
        /// [NonSerialized] keeps the extension store out of serializers that walk fields; it is
        /// reached only through the ExtensionData property.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// [MessageBodyMember] turns the property into its own body part, whose element name is the
        /// property name. With no Order given, WCF lays body parts out alphabetically, so renaming
        /// a property changes both its name and its position on the wire for every peer using this
        /// contract.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryResultSetDataContract> MatchingResult
        {
            // Straight pass-through with no lazy creation, so reading MatchingResult before any
            // set returns null rather than an empty list.
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }
        /// <summary>
        /// Same contract type as InitialSearchParameters on the init request, so a value can be
        /// copied between the two without conversion.
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<bool> DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            set { _displayAdvancedParams = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<bool> SearchExecuted
        {
            get { return _searchExecuted; }
            set { _searchExecuted = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<int> PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<int> StartIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<int> EndIndex
        {
            get { return _endIndex; }
            set { _endIndex = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<int> CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            set { _currentPagingStyle = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<bool> CustomSearchMode
        {
            get { return _customSearchMode; }
            set { _customSearchMode = value; }
        }
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
        {
            get { return _selectedFolder; }
            set { _selectedFolder = value; }
        }
        /// <summary>
        /// AnnualPurchasingPlans and MatchingResult are separate lists of different contract types;
        /// neither is derived from the other here, so their counts need not match.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract> AnnualPurchasingPlans
        {
            get { return _annualPurchasingPlans; }
            set { _annualPurchasingPlans = value; }
        }
        /// <summary>
        /// The text value and its autocomplete list (next property) are independent members;
        /// setting one neither fills nor clears the other. BusinessOperationIdText and its list
        /// below follow the same pattern.
        /// </summary>
        [MessageBodyMember()]
        public string LocationCodeText
        {
            get { return _locationCodeText; }
            set { _locationCodeText = value; }
        }
        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> LocationCodeAutoCompleteDatasource
        {
            get { return _locationCodeAutoCompleteDatasource; }
            set { _locationCodeAutoCompleteDatasource = value; }
        }
        [MessageBodyMember()]
        public string BusinessOperationIdText
        {
            get { return _businessOperationIdText; }
            set { _businessOperationIdText = value; }
        }
        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> BusinessOperationIdAutoCompleteDatasource
        {
            get { return _businessOperationIdAutoCompleteDatasource; }
            set { _businessOperationIdAutoCompleteDatasource = value; }
        }
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AppStateDataContract> AppStates
        {
            get { return _appStates; }
            set { _appStates = value; }
        }
        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
        {
            get { return _extraFolders; }
            set { _extraFolders = value; }
        }
        /// <summary>
        /// Rows and columns travel as two unrelated lists; no check makes each row fit the column
        /// list, so keeping them in step rests with the code that fills them.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
        {
            get { return _customQueryResult; }
            set { _customQueryResult = value; }
        }
        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
        {
            get { return _customQueryColumns; }
            set { _customQueryColumns = value; }
        }
        [MessageBodyMember()]
        public long PublishVersionIdCompare
        {
            get { return _publishVersionIdCompare; }
            set { _publishVersionIdCompare = value; }
        }
        [MessageBodyMember()]
        public string CountryRootCode
        {
            get { return _countryRootCode; }
            set { _countryRootCode = value; }
        }
        [MessageBodyMember()]
        public CustomListDataContract<int> YearsList
        {
            get { return _yearsList; }
            set { _yearsList = value; }
        }
        /// <summary>
        /// Each administrative-mode member is stored on its own; assigning one does not set, clear
        /// or check any other. Combinations such as a filled company code with
        /// AdministrativeModeParametersFilled false are therefore not rejected.
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<bool> AdministrativeModeSelectUserAlso
        {
            get { return _administrativeModeSelectUserAlso; }
            set { _administrativeModeSelectUserAlso = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<bool> AdministrativeModeParametersFilled
        {
            get { return _administrativeModeParametersFilled; }
            set { _administrativeModeParametersFilled = value; }
        }
        [MessageBodyMember()]
        public string AdministrativeModeSelectedCompanyCode
        {
            get { return _administrativeModeSelectedCompanyCode; }
            set { _administrativeModeSelectedCompanyCode = value; }
        }
        [MessageBodyMember()]
        public string AdministrativeModeSubmitActionScreenCode
        {
            get { return _administrativeModeSubmitActionScreenCode; }
            set { _administrativeModeSubmitActionScreenCode = value; }
        }
        [MessageBodyMember()]
        public string AdministrativeModeSubmitActionName
        {
            get { return _administrativeModeSubmitActionName; }
            set { _administrativeModeSubmitActionName = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<bool> AdministrativeModelFilterCompaniesByMarketCode
        {
            get { return _administrativeModelFilterCompaniesByMarketCode; }
            set { _administrativeModelFilterCompaniesByMarketCode = value; }
        }
        [MessageBodyMember()]
        public System.Nullable<bool> ShowDeleteButton
        {
            get { return _showDeleteButton; }
            set { _showDeleteButton = value; }
        }
        [MessageBodyMember()]
        public CustomListDataContract<Fenlalio.ReferenceData.Services.Contracts.Core.LocationRefDataDataContract> AccessibleCountries
        {
            get { return _accessibleCountries; }
            set { _accessibleCountries = value; }
        }
        [MessageBodyMember()]
        public string ProfileName
        {
            get { return _profileName; }
            set { _profileName = value; }
        }
        [MessageBodyMember()]
        public CustomListDataContract<long> AnnualPurchasingPlansSelected
        {
            get { return _annualPurchasingPlansSelected; }
            set { _annualPurchasingPlansSelected = value; }
        }

        /// <summary>
        /// Not marked [MessageBodyMember], so it is not written as a body part; it just stores
        /// whatever ExtensionDataObject is assigned, which satisfies IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
