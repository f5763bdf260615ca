/*
 * Response that carries the same search-screen state as the bank-management response: matching
 * rows, criteria, display and search flags, nullable paging numbers, a selected folder, extra
 * folders, and custom query rows and columns. It adds a list of payment-map states, the buyer
 * guaranting contract with a nullable active flag, and a list of long ids for the selected maps.
 * Each member is a separate MessageBodyMember over a private field with no code linking them, so
 * keeping paging values, selections and result rows consistent is left to the code that fills and
 * reads the message.
 */
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitPaymentMapManagementBulkActionModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Two result shapes are present: this typed list, and the row-and-column pair in
        /// CustomQueryResult and CustomQueryColumns. Nothing in this class decides which one is
        /// filled.
        /// </summary>
        private CustomListDataContract<PaymentMapSearchQueryResultSetDataContract> _matchingResult;
        
        private PaymentMapSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// As a Nullable&lt;bool&gt;, this flag can be null (never set) or false, and the two
        /// differ. Use HasValue or GetValueOrDefault instead of Value, which throws on null.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// The four paging ints are Nullable&lt;int&gt; with no range rules here. For example, a
        /// StartIndex of 40 with an EndIndex of 20 is accepted as is, and an unset PageNumber is
        /// null, not 0.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// CurrentPagingStyle is a bare int, and this class defines no enumeration for it.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// SelectedFolder and ExtraFolders are independent, so the selected folder may or may not
        /// be in the list.
        /// </summary>
        private FolderDataContract _selectedFolder;
        
        /// <summary>
        /// PaymentMapStates is a list separate from the result rows, and nothing here matches
        /// states to rows.
        /// </summary>
        private CustomListDataContract<PaymentMapStateDataContract> _paymentMapStates;
        
        private CustomListDataContract<FolderDataContract> _extraFolders;
        
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// The contract and its active flag are independent members, so
        /// IsBuyerGuarantingContractActive may be set while BuyerGuarantingContract is null, or the
        /// reverse.
        /// </summary>
        private BuyerGuarantingContractDataContract _buyerGuarantingContract;
        
        private System.Nullable<bool> _isBuyerGuarantingContractActive;
        
        /// <summary>
        /// Selected maps are held as long ids rather than result rows. The class neither checks
        /// that each id is present in MatchingResult nor rejects duplicates.
        /// </summary>
        private CustomListDataContract<long> _paymentMapsSelected;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Setters keep the reference passed in, so a list assigned here and changed afterwards is
        /// sent with those changes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<PaymentMapSearchQueryResultSetDataContract> MatchingResult
        {
            get
            {
                return this._matchingResult;
            }
            set
            {
                this._matchingResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public PaymentMapSearchQueryParametersDataContract SearchCriteria
        {
            get
            {
                return this._searchCriteria;
            }
            set
            {
                this._searchCriteria = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams
        {
            get
            {
                return this._displayAdvancedParams;
            }
            set
            {
                this._displayAdvancedParams = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted
        {
            get
            {
                return this._searchExecuted;
            }
            set
            {
                this._searchExecuted = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber
        {
            get
            {
                return this._pageNumber;
            }
            set
            {
                this._pageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex
        {
            get
            {
                return this._startIndex;
            }
            set
            {
                this._startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex
        {
            get
            {
                return this._endIndex;
            }
            set
            {
                this._endIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle
        {
            get
            {
                return this._currentPagingStyle;
            }
            set
            {
                this._currentPagingStyle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode
        {
            get
            {
                return this._customSearchMode;
            }
            set
            {
                this._customSearchMode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public FolderDataContract SelectedFolder
        {
            get
            {
                return this._selectedFolder;
            }
            set
            {
                this._selectedFolder = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<PaymentMapStateDataContract> PaymentMapStates
        {
            get
            {
                return this._paymentMapStates;
            }
            set
            {
                this._paymentMapStates = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get
            {
                return this._extraFolders;
            }
            set
            {
                this._extraFolders = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get
            {
                return this._customQueryResult;
            }
            set
            {
                this._customQueryResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get
            {
                return this._customQueryColumns;
            }
            set
            {
                this._customQueryColumns = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public BuyerGuarantingContractDataContract BuyerGuarantingContract
        {
            get
            {
                return this._buyerGuarantingContract;
            }
            set
            {
                this._buyerGuarantingContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsBuyerGuarantingContractActive
        {
            get
            {
                return this._isBuyerGuarantingContractActive;
            }
            set
            {
                this._isBuyerGuarantingContractActive = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<long> PaymentMapsSelected
        {
            get
            {
                return this._paymentMapsSelected;
            }
            set
            {
                this._paymentMapsSelected = value;
            }
        }
        
        /// <summary>
        /// This is not a body member: the ExtensionData property has no MessageBodyMember
        /// attribute, and the field behind it is NonSerialized.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
    }
}
