/*
 * Returns the result of opening the sales contract management screen as a WCF message contract. It
 * carries the matching search rows, the criteria that were used, nullable paging and display
 * flags, the selected folder, lookup lists for payment conditions and contract types, extra
 * folders, custom query rows and columns, and import errors. Every member is a private field
 * behind a pass-through property marked as a message body member, and nothing here validates or
 * derives values. Unlike the bulk-action response, it has no list of selected contract ids.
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
    public class InitSalesContractManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<SalesContractSearchQueryResultSetDataContract> _matchingResult;
        [MessageBodyMember]
        public CustomListDataContract<SalesContractSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }
        /// <summary>
        /// Sent back next to MatchingResult so the caller knows which search produced those rows.
        /// </summary>
        private SalesContractSearchQueryParametersDataContract _searchCriteria;
        [MessageBodyMember]
        public SalesContractSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }
        /// <summary>
        /// Nullable bools let a flag be left unset; a null must not be read as false.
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
        /// The four paging values are separate nullable ints with no cross-check, so StartIndex may
        /// exceed EndIndex or disagree with PageNumber unless the producer prevents it.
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
        /// Custom query rows and columns are kept in unrelated lists; matching each row's cells to
        /// the columns is up to the code that fills and reads them.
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
        /// The attribute and description error lists are independent, and nothing pairs their
        /// entries by position.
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
        /// Keeps unknown XML elements for round-tripping; NonSerialized keeps the field out of
        /// formatter-based serialization.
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
        /// Public parameterless constructor, so a response can be created with new and filled
        /// through its setters.
        /// </summary>
        public InitSalesContractManagementModelResponseMessageGenerated() : base() { }
    }
} 
