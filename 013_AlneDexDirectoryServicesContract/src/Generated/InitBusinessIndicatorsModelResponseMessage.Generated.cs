using Fenlalio.CommonLibrary.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Remote.Advanced.Properties.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Companies;
using System.ServiceModel;
using AlneDex.CommonBusiness.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.ControllerExtension;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
using System;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Shared;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Remote.Advanced.Tasks.Contracts.SOA.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Remote.Advanced.Helpers.Contracts.SOA.Planner.DataContracts.Generated;
namespace AlneDex.Directory.Services.Contracts.CompanyProfiles.Generated
{
    /// <summary>
    /// Cód.: LASN20230308094524.0
    /// 
    /// InitBusinessIndicatorsModel method response data contract.
    /// </summary>
    [MessageContract()]
    public class InitBusinessIndicatorsModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Cód.: LASN20230308094524.1
        /// 
        /// Match result field.
        /// </summary>
        private CustomListDataContract<BusinessIndicatorsIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Cód.: LASN20230308094524.2
        /// 
        /// Search criteria field.
        /// </summary>
        private BusinessIndicatorsIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// Cód.: LASN20230308094524.3
        /// 
        /// Display advanced search parameters field.
        /// </summary>
        private Nullable<bool> _displayAdvancedParams;
        
        /// <summary>
        /// Cód.: LASN20230308094524.4
        /// 
        /// Flag that determines if a new search is made in database or if the elements that are in the grid are kept.
        /// </summary>
        private Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// Cód.: LASN20230308094524.5
        /// 
        /// Document listing controller's page number.
        /// </summary>
        private Nullable<int> _pageNumber;
        
        /// <summary>
        /// Cód.: LASN20230308094524.6
        /// 
        /// First line of the page.
        /// </summary>
        private Nullable<int> _startIndex;
        
        /// <summary>
        /// Cód.: LASN20230308094524.7
        /// 
        /// Last line of the page.
        /// </summary>
        private Nullable<int> _endIndex;
        
        /// <summary>
        /// Cód.: LASN20230308094524.8
        /// 
        /// Current paging style of the result.
        /// </summary>
        private Nullable<int> _currentPagingStyle;
        
        /// <summary>
        /// Cód.: LASN20230308094524.9
        /// 
        /// Custom query mode (or normal mode, by default).
        /// </summary>
        private Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// Cód.: LASN20230308094524.10
        /// 
        /// Current selected folder. If no value, no restriction is performed on folders.
        /// </summary>
        private FolderDataContract _selectedFolder;
        
        /// <summary>
        /// Cód.: LASN20230308094524.11
        /// 
        /// Extra folders to show. Each one an independent look up.
        /// </summary>
        private CustomListDataContract<FolderDataContract> _extraFolders;
        
        /// <summary>
        /// Cód.: LASN20230308094524.12
        /// 
        /// Query result.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        
        /// <summary>
        /// Cód.: LASN20230308094524.13
        /// 
        /// Query column list.
        /// </summary>
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// Cód.: LASN20230308094524.14
        /// 
        /// 
        /// </summary>
        private string _supplierCode;
        
        /// <summary>
        /// This field holds data from newer versions of the contract that this type does not know,
        /// so it can be sent back unchanged. NonSerialized keeps it out of binary serialization of
        /// the object itself.
        /// </summary>
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Cód.: LASN20230308094524.15
        /// 
        /// Match result field.
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<BusinessIndicatorsIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            // Every body member is nullable or a reference, so a missing element in the message
            // leaves the default null here. Callers must not take null to mean false, zero or an
            // empty list.
            get
            {
                return this._matchingResult;
            }
            set
            {
                this._matchingResult = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.16
        /// 
        /// Search criteria field.
        /// </summary>
        [MessageBodyMember()]
        public BusinessIndicatorsIndexedSearchQueryParametersDataContract SearchCriteria
        {
            // Null criteria means none were sent. It does not mean a search with empty criteria.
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
        /// Cód.: LASN20230308094524.17
        /// 
        /// Display advanced search parameters field.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> DisplayAdvancedParams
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
        
        /// <summary>
        /// Cód.: LASN20230308094524.18
        /// 
        /// Flag that determines if a new search is made in database or if the elements that are in the grid are kept.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> SearchExecuted
        {
            // Null is neither "search again" nor "keep the grid". Whoever reads this flag has to
            // choose how to treat a message that leaves it out.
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
        /// Cód.: LASN20230308094524.19
        /// 
        /// Document listing controller's page number.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> PageNumber
        {
            // PageNumber, StartIndex and EndIndex all describe the same page, so they are expected
            // to be set together. This type does not check that they agree with each other.
            get
            {
                return this._pageNumber;
            }
            set
            {
                this._pageNumber = value;
            }
        }
        
        /// <summary>
        /// Cód.: LASN20230308094524.20
        /// 
        /// First line of the page.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> StartIndex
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
        
        /// <summary>
        /// Cód.: LASN20230308094524.21
        /// 
        /// Last line of the page.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> EndIndex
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
        /// Cód.: LASN20230308094524.22
        /// 
        /// Current paging style of the result.
        /// </summary>
        [MessageBodyMember()]
        public Nullable<int> CurrentPagingStyle
        {
            // This is a plain integer with no limits here. Only the code that reads it gives each
            // value a meaning.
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
        /// Cód.: LASN20230308094524.23
        /// 
        /// Custom query mode (or normal mode, by default).
        /// </summary>
        [MessageBodyMember()]
        public Nullable<bool> CustomSearchMode
        {
            // When this is true, the rows travel in CustomQueryResult and CustomQueryColumns
            // instead of MatchingResult. The columns describe the rows, so the two are meant to be
            // filled together.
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
        /// Cód.: LASN20230308094524.24
        /// 
        /// Current selected folder. If no value, no restriction is performed on folders.
        /// </summary>
        [MessageBodyMember()]
        public FolderDataContract SelectedFolder
        {
            // A null folder means the search is not limited to any folder. This is not the same as
            // an empty folder.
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
        /// Cód.: LASN20230308094524.25
        /// 
        /// Extra folders to show. Each one an independent look up.
        /// </summary>
        [MessageBodyMember()]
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
        
        /// <summary>
        /// Cód.: LASN20230308094524.26
        /// 
        /// Query result.
        /// </summary>
        [MessageBodyMember()]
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
        
        /// <summary>
        /// Cód.: LASN20230308094524.27
        /// 
        /// Query column list.
        /// </summary>
        [MessageBodyMember()]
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
        
        /// <summary>
        /// Cód.: LASN20230308094524.28
        /// 
        /// 
        /// </summary>
        [MessageBodyMember()]
        public string SupplierCode
        {
            get
            {
                return this._supplierCode;
            }
            set
            {
                this._supplierCode = value;
            }
        }
        
        /// <summary>
        /// Unknown elements received by DataContractSerializer are kept here so that round-tripping
        /// them through an older client does not drop them.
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
        /// <summary>
        /// The public parameterless constructor lets WCF create the response before it fills the
        /// body members.
        /// </summary>
        public InitBusinessIndicatorsModelResponseMessageGenerated()
        {
        }
    }
}
