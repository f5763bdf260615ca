/*
 * Defines the response body returned after initialising the reply analysis management model. It
 * carries the matching result list, the search criteria, paging numbers, and flags for advanced
 * parameters, executed search and custom search mode. It also carries a selected folder, extra
 * folders, and a custom query result split into separate row and column lists. Every value is a
 * private field behind a plain property marked as a WCF message body member, so each is sent as
 * its own body part, and none is checked or derived from another. The class declares no
 * constructor, so only the implicit public parameterless one exists.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class InitReplyAnalysisManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Results of the indexed reply analysis search, of the same family as the search
        /// parameters the request sends. A null list and an empty list are both accepted, and a
        /// reader has to handle each.
        /// </summary>
        private CustomListDataContract<ReplyAnalysisIndexedSearchQueryResultSetDataContract> _matchingResult;

        private ReplyAnalysisIndexedSearchQueryParametersDataContract _searchCriteria;

        /// <summary>
        /// The flags and paging values are nullable, so null can stand for a value the service
        /// never set. A reader must not treat null as false or zero.
        /// </summary>
        private bool? _displayAdvancedParams;

        private bool? _searchExecuted;

        /// <summary>
        /// PageNumber, StartIndex and EndIndex are stored independently, and nothing here keeps
        /// them consistent with each other. For example, page 2 with start index 0 and end index 0
        /// is stored as sent.
        /// </summary>
        private int? _pageNumber;

        private int? _startIndex;

        private int? _endIndex;

        /// <summary>
        /// An int rather than an enum, so any number is stored. What each value means is decided
        /// outside this type.
        /// </summary>
        private int? _currentPagingStyle;

        private bool? _customSearchMode;

        private FolderDataContract _selectedFolder;

        private CustomListDataContract<FolderDataContract> _extraFolders;

        /// <summary>
        /// The custom query arrives as two lists, rows here and columns in CustomQueryColumns.
        /// Nothing in this type ties a row to the column list, so a change to one list does not
        /// touch the other.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;

        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;

        /// <summary>
        /// Unknown members kept for IExtensibleDataObject round trips. NonSerialized keeps the
        /// field out of runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        [MessageBodyMember]
        public CustomListDataContract<ReplyAnalysisIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get
            {
                return _matchingResult;
            }
            set
            {
                _matchingResult = value;
            }
        }

        [MessageBodyMember]
        public ReplyAnalysisIndexedSearchQueryParametersDataContract SearchCriteria
        {
            get
            {
                return _searchCriteria;
            }
            set
            {
                _searchCriteria = value;
            }
        }

        [MessageBodyMember]
        public bool? DisplayAdvancedParams
        {
            get
            {
                return _displayAdvancedParams;
            }
            set
            {
                _displayAdvancedParams = value;
            }
        }

        [MessageBodyMember]
        public bool? SearchExecuted
        {
            get
            {
                return _searchExecuted;
            }
            set
            {
                _searchExecuted = value;
            }
        }

        [MessageBodyMember]
        public int? PageNumber
        {
            get
            {
                return _pageNumber;
            }
            set
            {
                _pageNumber = value;
            }
        }

        [MessageBodyMember]
        public int? StartIndex
        {
            get
            {
                return _startIndex;
            }
            set
            {
                _startIndex = value;
            }
        }

        [MessageBodyMember]
        public int? EndIndex
        {
            get
            {
                return _endIndex;
            }
            set
            {
                _endIndex = value;
            }
        }

        [MessageBodyMember]
        public int? CurrentPagingStyle
        {
            get
            {
                return _currentPagingStyle;
            }
            set
            {
                _currentPagingStyle = value;
            }
        }

        [MessageBodyMember]
        public bool? CustomSearchMode
        {
            get
            {
                return _customSearchMode;
            }
            set
            {
                _customSearchMode = value;
            }
        }

        [MessageBodyMember]
        public FolderDataContract SelectedFolder
        {
            get
            {
                return _selectedFolder;
            }
            set
            {
                _selectedFolder = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get
            {
                return _extraFolders;
            }
            set
            {
                _extraFolders = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get
            {
                return _customQueryResult;
            }
            set
            {
                _customQueryResult = value;
            }
        }

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get
            {
                return _customQueryColumns;
            }
            set
            {
                _customQueryColumns = value;
            }
        }

        /// <summary>
        /// Implements IExtensibleDataObject. Without MessageBodyMember, this property is not a body
        /// part of the response.
        /// </summary>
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
    }
}
