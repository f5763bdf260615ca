/*
 * Carries the reply of a management-model init call: search results, the criteria used, paging
 * positions, folder data and an optional custom-query grid, each as a MessageBodyMember property
 * over a private field. It derives from ResponseMessageDataContract and implements
 * IExtensibleDataObject. Every field starts null and changes only through its property. The class
 * does no paging arithmetic and enforces no link between PageNumber, StartIndex and EndIndex, or
 * between the two custom-query lists, so those rules rest with the producer and the reader.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Message for the operation GetProcedureRequestManagementModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcedureRequestManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// MatchingResult holds typed result rows, while CustomQueryResult and CustomQueryColumns
        /// hold a generic row-and-column grid; both can be filled at once, and the only flag here
        /// that names a custom mode is CustomSearchMode.
        /// </summary>
        private CustomListDataContract<ProcedureRequestSearchQueryResultSetDataContract> _matchingResult;
        /// <summary>
        /// The criteria object is sent back as set by the producer; it is not required to match the
        /// InitialSearchParameters of the request.
        /// </summary>
        private ProcedureRequestSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Each bool? has three states; SearchExecuted being null means only that the producer did
        /// not set it, which a reader should not take to mean false without saying so.
        /// </summary>
        private bool? _displayAdvancedParams;
        private bool? _searchExecuted;
        /// <summary>
        /// Page number and both indexes are independent nullable ints; nothing here checks
        /// StartIndex &lt;= EndIndex or derives one value from another.
        /// </summary>
        private int? _pageNumber;
        private int? _startIndex;
        private int? _endIndex;
        /// <summary>
        /// The paging style travels as a bare int; what each value stands for is decided outside
        /// this class.
        /// </summary>
        private int? _currentPagingStyle;
        private bool? _customSearchMode;
        /// <summary>
        /// SelectedFolder is a separate object and need not appear in ExtraFolders.
        /// </summary>
        private FolderDataContract _selectedFolder;
        private CustomListDataContract<ProcedureRequestStateDataContract> _procedureRequestStates;
        private CustomListDataContract<FolderDataContract> _extraFolders;
        /// <summary>
        /// Rows and columns arrive as two separate lists; this class does not check one against the
        /// other.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// Plain string, null unless the producer sets it.
        /// </summary>
        private string _docUniqueIdentifier;
        #endregion

        #region MessageBodyMember Property Contract

        /// <summary>
        /// ResponseMessage MatchingResult property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureRequestSearchQueryResultSetDataContract> MatchingResult
        {
            get { return this._matchingResult; }
            set { this._matchingResult = value; }
        }

        /// <summary>
        /// ResponseMessage SearchCriteria property
        /// </summary>
        [MessageBodyMember]
        public ProcedureRequestSearchQueryParametersDataContract SearchCriteria
        {
            get { return this._searchCriteria; }
            set { this._searchCriteria = value; }
        }

        /// <summary>
        /// ResponseMessage DisplayAdvancedParams property
        /// </summary>
        [MessageBodyMember]
        public bool? DisplayAdvancedParams
        {
            get { return this._displayAdvancedParams; }
            set { this._displayAdvancedParams = value; }
        }

        /// <summary>
        /// ResponseMessage SearchExecuted property
        /// </summary>
        [MessageBodyMember]
        public bool? SearchExecuted
        {
            get { return this._searchExecuted; }
            set { this._searchExecuted = value; }
        }

        /// <summary>
        /// ResponseMessage PageNumber property
        /// </summary>
        [MessageBodyMember]
        public int? PageNumber
        {
            get { return this._pageNumber; }
            set { this._pageNumber = value; }
        }

        /// <summary>
        /// ResponseMessage StartIndex property
        /// </summary>
        [MessageBodyMember]
        public int? StartIndex
        {
            get { return this._startIndex; }
            set { this._startIndex = value; }
        }

        /// <summary>
        /// ResponseMessage EndIndex property
        /// </summary>
        [MessageBodyMember]
        public int? EndIndex
        {
            get { return this._endIndex; }
            set { this._endIndex = value; }
        }

        /// <summary>
        /// ResponseMessage CurrentPagingStyle property
        /// </summary>
        [MessageBodyMember]
        public int? CurrentPagingStyle
        {
            get { return this._currentPagingStyle; }
            set { this._currentPagingStyle = value; }
        }

        /// <summary>
        /// ResponseMessage CustomSearchMode property
        /// </summary>
        [MessageBodyMember]
        public bool? CustomSearchMode
        {
            get { return this._customSearchMode; }
            set { this._customSearchMode = value; }
        }

        /// <summary>
        /// ResponseMessage SelectedFolder property
        /// </summary>
        [MessageBodyMember]
        public FolderDataContract SelectedFolder
        {
            get { return this._selectedFolder; }
            set { this._selectedFolder = value; }
        }

        /// <summary>
        /// ResponseMessage ProcedureRequestStates property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureRequestStateDataContract> ProcedureRequestStates
        {
            get { return this._procedureRequestStates; }
            set { this._procedureRequestStates = value; }
        }

        /// <summary>
        /// ResponseMessage ExtraFolders property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get { return this._extraFolders; }
            set { this._extraFolders = value; }
        }

        /// <summary>
        /// ResponseMessage CustomQueryResult property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get { return this._customQueryResult; }
            set { this._customQueryResult = value; }
        }

        /// <summary>
        /// ResponseMessage CustomQueryColumns property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get { return this._customQueryColumns; }
            set { this._customQueryColumns = value; }
        }

        /// <summary>
        /// ResponseMessage DocUniqueIdentifier property
        /// </summary>
        [MessageBodyMember]
        public string DocUniqueIdentifier
        {
            get { return this._docUniqueIdentifier; }
            set { this._docUniqueIdentifier = value; }
        }
        #endregion

        #region ExtensionData Member

        /// <summary>
        /// Starts null; the serializer fills it through ExtensionData when incoming data has
        /// members this contract does not know.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <inheritdoc/>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
