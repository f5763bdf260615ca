/*
 * Returns an award search result as a WCF response body. The body holds the matching rows, the
 * criteria used, nullable paging values and display flags, a selected folder with extra folders,
 * and a custom query result split into row and column lists. It matches
 * InitAwardManagementBulkActionModelResponseMessageGenerated except that it has no AwardsSelected
 * list. The service fills the field-backed properties and the client reads them, and the setters
 * store values without checks.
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
    /// No constructor is declared, so the implicit public parameterless one is used, which needs an
    /// accessible parameterless constructor on ResponseMessageDataContract.
    /// </summary>
    [MessageContract]
    public class InitAwardManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Properties

        private CustomListDataContract<AwardSearchQueryResultSetDataContract> _matchingResult;

        [MessageBodyMember]
        public CustomListDataContract<AwardSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }

        /// <summary>
        /// Sits alongside MatchingResult so the criteria and the rows they produced arrive in one
        /// message; it is null unless the service assigns it.
        /// </summary>
        private AwardSearchQueryParametersDataContract _searchCriteria;

        [MessageBodyMember]
        public AwardSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }

        private bool? _displayAdvancedParams;

        [MessageBodyMember]
        public bool? DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            set { _displayAdvancedParams = value; }
        }

        /// <summary>
        /// Nullable: true, false, or null when unset, so a client can tell a search that was never
        /// reported from one reported as not run.
        /// </summary>
        private bool? _searchExecuted;

        [MessageBodyMember]
        public bool? SearchExecuted
        {
            get { return _searchExecuted; }
            set { _searchExecuted = value; }
        }

        /// <summary>
        /// Paging values are stored exactly as sent. For example, PageNumber 2 with StartIndex 10
        /// and EndIndex 19 is accepted as is, and nothing here checks the values against each other
        /// or against MatchingResult.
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
        /// Rows and columns travel as two independent lists with no link enforced here, so the
        /// producer must fill them together.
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
