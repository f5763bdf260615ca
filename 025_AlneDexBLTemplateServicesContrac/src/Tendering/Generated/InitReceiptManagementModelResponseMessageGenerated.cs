/*
 * Defines the WCF message contract for the InitReceiptManagementModel response. It has sixteen
 * body members, Orders 0 to 15: a list of receipt search results, the search criteria, paging
 * numbers, three mode flags, a selected folder and several further lists, plus an ExtensionData
 * slot. Every property reads or writes its private field directly, with no validation and no
 * derived values. The object is therefore a passive container, and any consistency between members
 * depends on the code that fills it. The wrapper name and namespace in the MessageContract
 * attribute, together with each member's Order, fix the XML shape.
 * InitReceiptManagementModelResponseMessage derives from this class without adding members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    
    
    // -----------------------------------------------------------------------
    // Implementation for:
    // Response data contract [InitReceiptManagementModelResponseMessage]
    // -----------------------------------------------------------------------
    
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="InitReceiptManagementModelResponse", 
        WrapperNamespace="http://tendering.bltemplate.alnedex.net/messages")]
    public class InitReceiptManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        #region Private Fields

        /// <summary>
        /// None of these fields is initialised. Every list and object member starts as null, and
        /// every Nullable member starts without a value, until a setter is called.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchQueryResultSetDataContract> _matchingResult;
        private Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// The Nullable&lt;bool&gt; and Nullable&lt;int&gt; fields can stay unset, so a response
        /// can tell "not provided" apart from false or 0, which a plain bool or int could not.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        private System.Nullable<bool> _searchExecuted;
        private System.Nullable<int> _pageNumber;
        private System.Nullable<int> _startIndex;
        private System.Nullable<int> _endIndex;
        private System.Nullable<int> _currentPagingStyle;
        private System.Nullable<bool> _customSearchMode;
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract> _documentTypes;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract> _receiptEvents;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> _messageOriginSides;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        #endregion
        
        #region Message Body members

        /// <summary>
        /// Order=0 makes MatchingResult the first element inside the wrapper. WCF writes body
        /// members in ascending Order, so renumbering any Order here changes the element sequence
        /// that existing clients expect.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=0)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            // Returns the stored value unchanged. A null list is passed through as null and is not
            // replaced by an empty one.
            get
            {
                return this._matchingResult;
            }
            // Accepts any value, including null, with no checks. Keeping it consistent with
            // SearchCriteria and the paging members is up to the code that builds the response.
            set
            {
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// Order=1 places the criteria directly after MatchingResult, so both travel in the same
        /// response.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=1)]
        public Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchQueryParametersDataContract SearchCriteria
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
        
        /// <summary>
        /// Order=2. A null here means the flag was never set, and a reader has to handle that case
        /// separately from false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=2)]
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
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=3)]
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
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex (Orders 4 to 6) are independent Nullable&lt;int&gt;
        /// values. Nothing here checks that StartIndex is not greater than EndIndex or that either
        /// agrees with PageNumber, so readers must validate them before relying on them.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=4)]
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
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=5)]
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
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=6)]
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
        
        /// <summary>
        /// CurrentPagingStyle is a bare Nullable&lt;int&gt;, not an enum, so any int value passes
        /// through; this class gives the number no meaning.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=7)]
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
        
        /// <summary>
        /// Order=8. This is a third independent Nullable&lt;bool&gt; switch, and nothing links its
        /// value to whether CustomQueryResult or CustomQueryColumns are filled.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=8)]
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
        
        /// <summary>
        /// SelectedFolder has the same FolderDataContract type as the items of ExtraFolders
        /// (Order=13), but the two are stored separately and nothing ties the selection to that
        /// list.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=9)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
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
        
        /// <summary>
        /// DocumentTypes, ReceiptEvents and MessageOriginSides (Orders 10 to 12) are three more
        /// lists carried alongside the results. Each may be null on its own.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=10)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.DocumentTypeDataContract> DocumentTypes
        {
            get
            {
                return this._documentTypes;
            }
            set
            {
                this._documentTypes = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=11)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract> ReceiptEvents
        {
            get
            {
                return this._receiptEvents;
            }
            set
            {
                this._receiptEvents = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=12)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageOriginSideDataContract> MessageOriginSides
        {
            get
            {
                return this._messageOriginSides;
            }
            set
            {
                this._messageOriginSides = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=13)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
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
        
        /// <summary>
        /// CustomQueryResult (Order=14) and CustomQueryColumns (Order=15) are separate lists. The
        /// class does not check that the rows fit the column list, so readers cannot assume
        /// matching counts or order.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=14)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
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
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="", Order=15)]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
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
        #endregion
        /// <summary>
        /// The public parameterless constructor sets nothing, so a new instance has all sixteen
        /// members empty until callers assign the ones they need.
        /// </summary>
        public InitReceiptManagementModelResponseMessageGenerated()
        {
        }
        
        #region IExtensibleDataObject Members

        // Extensible data object.
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        // Gets or sets the structure that contains extra data.
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // ExtensionData comes from IExtensibleDataObject, which lets a DataContractSerializer
            // keep elements it does not recognise so they can be written back out. The backing
            // field is marked NonSerialized, so field-based serialization does not write it
            // directly.
            get
            {
                return this._extensionDataField;
            }
            // Stores whatever the serializer or a caller supplies, null included.
            set
            {
                this._extensionDataField = value;
            }
        }
        #endregion
    }
}
