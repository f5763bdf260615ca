/*
 * Returns the result of opening the bulk-action screen as a WCF message contract. It carries the
 * matching search rows, the criteria that were used, paging and display flags, folder and lookup
 * lists, custom query rows and columns, import errors and the ids of the selected sales contracts.
 * Every member is a private field behind a pass-through property marked as a message body member,
 * and the class computes or validates nothing. Its members match the non-bulk management response,
 * with SalesContractsSelected added.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitSalesContractManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<SalesContractSearchQueryResultSetDataContract> _matchingResult;
        [MessageBodyMember]
        public CustomListDataContract<SalesContractSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }
        /// <summary>
        /// The criteria travel back with the result, so a caller can show or reuse the search that
        /// produced MatchingResult.
        /// </summary>
        private SalesContractSearchQueryParametersDataContract _searchCriteria;
        [MessageBodyMember]
        public SalesContractSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }
        /// <summary>
        /// Nullable, so the message can leave a flag unset; readers must treat null apart from
        /// false.
        /// </summary>
        private Nullable<bool> _displayAdvancedParams;
        [MessageBodyMember]
        public Nullable<bool> DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            set { _displayAdvancedParams = value; }
        }
        private Nullable<bool> _searchExecuted;
        [MessageBodyMember]
        public Nullable<bool> SearchExecuted
        {
            get { return _searchExecuted; }
            set { _searchExecuted = value; }
        }
        /// <summary>
        /// PageNumber, StartIndex, EndIndex and CurrentPagingStyle are independent nullable ints.
        /// Nothing here keeps them consistent with each other or with the size of MatchingResult,
        /// so the code that fills them must do that.
        /// </summary>
        private Nullable<int> _pageNumber;
        [MessageBodyMember]
        public Nullable<int> PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }
        private Nullable<int> _startIndex;
        [MessageBodyMember]
        public Nullable<int> StartIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }
        private Nullable<int> _endIndex;
        [MessageBodyMember]
        public Nullable<int> EndIndex
        {
            get { return _endIndex; }
            set { _endIndex = value; }
        }
        private Nullable<int> _currentPagingStyle;
        [MessageBodyMember]
        public Nullable<int> CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            set { _currentPagingStyle = value; }
        }
        private Nullable<bool> _customSearchMode;
        [MessageBodyMember]
        public Nullable<bool> CustomSearchMode
        {
            get { return _customSearchMode; }
            set { _customSearchMode = value; }
        }
        private FolderDataContract _selectedFolder;
        [MessageBodyMember]
        public FolderDataContract SelectedFolder
        {
            get { return _selectedFolder; }
            set { _selectedFolder = value; }
        }
        private CustomListDataContract<PaymentConditionsDataContract> _paymentConditionss;
        [MessageBodyMember]
        public CustomListDataContract<PaymentConditionsDataContract> PaymentConditionss
        {
            get { return _paymentConditionss; }
            set { _paymentConditionss = value; }
        }
        private CustomListDataContract<SalesContractTypeDataContract> _salesContractTypes;
        [MessageBodyMember]
        public CustomListDataContract<SalesContractTypeDataContract> SalesContractTypes
        {
            get { return _salesContractTypes; }
            set { _salesContractTypes = value; }
        }
        private CustomListDataContract<FolderDataContract> _extraFolders;
        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get { return _extraFolders; }
            set { _extraFolders = value; }
        }
        /// <summary>
        /// CustomQueryResult holds rows and CustomQueryColumns holds columns in separate lists.
        /// This class does not tie them together, so their order and counts must be matched by
        /// whoever fills them.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get { return _customQueryResult; }
            set { _customQueryResult = value; }
        }
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get { return _customQueryColumns; }
            set { _customQueryColumns = value; }
        }
        /// <summary>
        /// ErrorsImportAttr and ErrorsImportDescription are two separate lists; nothing here pairs
        /// an entry in one with an entry in the other.
        /// </summary>
        private CustomListDataContract<ErrorsImportDataContract> _errorsImportAttr;
        [MessageBodyMember]
        public CustomListDataContract<ErrorsImportDataContract> ErrorsImportAttr
        {
            get { return _errorsImportAttr; }
            set { _errorsImportAttr = value; }
        }
        private CustomListDataContract<string> _errorsImportDescription;
        [MessageBodyMember]
        public CustomListDataContract<string> ErrorsImportDescription
        {
            get { return _errorsImportDescription; }
            set { _errorsImportDescription = value; }
        }
        /// <summary>
        /// Selected sales contracts are carried only as long ids, not as full contract objects.
        /// This is the one member this response has that the non-bulk management response lacks.
        /// </summary>
        private CustomListDataContract<long> _salesContractsSelected;
        [MessageBodyMember]
        public CustomListDataContract<long> SalesContractsSelected
        {
            get { return _salesContractsSelected; }
            set { _salesContractsSelected = value; }
        }
    
        /// <summary>
        /// Keeps XML elements that the data contract serializer did not recognise, so they survive
        /// a round trip; NonSerialized keeps the field out of formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Public parameterless constructor, unlike the request types, so a response can be created
        /// with new and filled one property at a time.
        /// </summary>
        public InitSalesContractManagementBulkActionModelResponseMessageGenerated() : base() { }
    }
} 
