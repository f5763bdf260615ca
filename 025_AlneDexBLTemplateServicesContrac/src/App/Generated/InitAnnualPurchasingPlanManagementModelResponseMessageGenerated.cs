/*
 * Carries the reply of the annual purchasing plan management init call as a WCF message contract:
 * search results and criteria, paging positions, folder and custom-query data, autocomplete lists,
 * reference lists and administrative-mode settings. Every member is a get/set over one private
 * field with no checks or side effects. The producer can fill them in any order, and anything left
 * unset stays null, or 0 for the single long. Its body members are the bulk-action init response's
 * members minus AnnualPurchasingPlansSelected. ExtensionData serves IExtensibleDataObject and is
 * not sent as a body part.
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
    public partial class InitAnnualPurchasingPlanManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// None of the fields has an initializer: lists, contracts and strings are null until
        /// assigned, so a reader must cope with null as well as with an empty list.
        /// </summary>
        private CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryResultSetDataContract> _matchingResult;
        private AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Each bool? can be null, true or false, so an unassigned flag stays distinguishable from
        /// an explicit false.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        private System.Nullable<bool> _searchExecuted;
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are kept as given; no code here relates them to each
        /// other or to MatchingResult, so negative values or a start past the end are stored
        /// unchanged.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        private System.Nullable<int> _startIndex;
        private System.Nullable<int> _endIndex;
        /// <summary>
        /// An int rather than an enum, so any integer is stored; which values are meaningful is
        /// decided by the code that reads it.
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
        /// Not nullable, so an unset value is serialized as 0 and cannot be told apart from an
        /// explicit 0.
        /// </summary>
        private long _publishVersionIdCompare;
        private string _countryRootCode;
        /// <summary>
        /// A list of int values; the list itself may be null, and nothing here sorts it or removes
        /// repeats.
        /// </summary>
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
        /// [NonSerialized] leaves the extension store out of field-based serialization; code
        /// reaches it only through ExtensionData.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// [MessageBodyMember] makes the property a separate body part named after the property.
        /// Without an Order value WCF orders body parts alphabetically, so a rename changes both
        /// the element name and its position and breaks peers compiled against the old contract.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanSearchQueryResultSetDataContract> MatchingResult
        {
            // Returns the field as is; nothing is created on read, so MatchingResult is null until
            // set.
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }
        /// <summary>
        /// Shares its type with InitialSearchParameters of the init request, so a value can move
        /// from request to response with no conversion.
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
        /// A second list, of a different contract type from MatchingResult; neither is filled from
        /// the other here, so their lengths are independent.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<AlneDex.Services.Marketplace.Contracts.App.AnnualPurchasingPlanDataContract> AnnualPurchasingPlans
        {
            get { return _annualPurchasingPlans; }
            set { _annualPurchasingPlans = value; }
        }
        /// <summary>
        /// The text and its autocomplete list are separate members; assigning one does not fill or
        /// clear the other, and BusinessOperationIdText pairs with its list the same way.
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
        /// Rows and columns are two unconnected lists; no check makes rows fit the columns, so the
        /// code filling them has to keep them consistent.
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
        /// The administrative-mode members are set one by one with no cross-checks, so any mix of
        /// values is accepted, such as a company code with AdministrativeModeParametersFilled left
        /// null.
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

        /// <summary>
        /// Carries no [MessageBodyMember], so it is not a body part; it only stores the assigned
        /// ExtensionDataObject for IExtensibleDataObject.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
