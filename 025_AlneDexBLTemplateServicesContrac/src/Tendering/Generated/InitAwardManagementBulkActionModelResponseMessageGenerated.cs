/*
 * Carries the result of an award search back to the caller as a WCF response body. The body holds
 * the matching rows, the criteria that produced them, paging values and display flags, folder
 * data, a custom query result split into row and column lists, and a list of award identifiers as
 * longs. Each MessageBodyMember property is a plain field-backed slot that the service fills and
 * the client reads, and no setter validates or derives anything. Value-type fields are nullable,
 * so a flag or page value that was never set arrives as null instead of false or 0.
 */
#region

using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

#endregion

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Declares no constructor, so C# supplies a public parameterless one, and
    /// ResponseMessageDataContract must offer an accessible parameterless constructor for this to
    /// compile.
    /// </summary>
    [MessageContract]
    public class InitAwardManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract,
                                                                              IExtensibleDataObject
    {
        #region Properties

        private CustomListDataContract<AwardSearchQueryResultSetDataContract> _matchingResult;

        [MessageBodyMember]
        public CustomListDataContract<AwardSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }

        private AwardSearchQueryParametersDataContract _searchCriteria;

        [MessageBodyMember]
        public AwardSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }

        /// <summary>
        /// Nullable, so it has three states: true, false, or null when never assigned. A check such
        /// as DisplayAdvancedParams == true treats null the same as false.
        /// </summary>
        private bool? _displayAdvancedParams;

        [MessageBodyMember]
        public bool? DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            set { _displayAdvancedParams = value; }
        }

        private bool? _searchExecuted;

        [MessageBodyMember]
        public bool? SearchExecuted
        {
            get { return _searchExecuted; }
            set { _searchExecuted = value; }
        }

        /// <summary>
        /// PageNumber, StartIndex and EndIndex are stored as given with no cross-check, so keeping
        /// them consistent with each other and with MatchingResult falls to the code that fills the
        /// message.
        /// </summary>
        private int? _pageNumber;

        [MessageBodyMember]
        public int? PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

        private int? _startIndex;

        [MessageBodyMember]
        public int? StartIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }

        private int? _endIndex;

        [MessageBodyMember]
        public int? EndIndex
        {
            get { return _endIndex; }
            set { _endIndex = value; }
        }

        private int? _currentPagingStyle;

        [MessageBodyMember]
        public int? CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            set { _currentPagingStyle = value; }
        }

        private bool? _customSearchMode;

        [MessageBodyMember]
        public bool? CustomSearchMode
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

        private CustomListDataContract<FolderDataContract> _extraFolders;

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get { return _extraFolders; }
            set { _extraFolders = value; }
        }

        /// <summary>
        /// Rows and columns of the custom query travel as two independent lists. Nothing here ties
        /// the row layout to CustomQueryColumns, so the producer must fill both together.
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
        /// Award identifiers as longs. A null list and an empty list are distinct values, since the
        /// field starts null and changes only through this setter.
        /// </summary>
        private CustomListDataContract<long> _awardsSelected;

        [MessageBodyMember]
        public CustomListDataContract<long> AwardsSelected
        {
            get { return _awardsSelected; }
            set { _awardsSelected = value; }
        }

        #endregion

        #region IExtensibleDataObject Members

        [NonSerialized] private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

        #endregion
    }
}
