/*
 * Reply for the validation catalog bulk-action management model. It carries the same kinds of
 * search-screen state as the procedure-profile instance management reply, typed here for
 * validation catalogs: matching results, criteria, paging numbers, mode flags, selected and extra
 * folders, and custom query rows and columns. It adds two lists: catalog states, and the Int64
 * values of the catalogs selected for the bulk action. Each value is a body member behind a plain
 * property. The message is therefore a passive container that one side fills and the other reads,
 * and it has no logic tying its parts together.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using System.Web;

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated
{
    [MessageContract]
    public partial class InitProcedureTypeValidationCatalogManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Field Members Declarations
        /// <summary>
        /// Results and criteria use the validation catalog search types, so they cannot be
        /// exchanged with the procedure-profile instance versions despite the matching member
        /// names.
        /// </summary>
        CustomListDataContract<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract> _matchingResult;
        ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Nullable flags keep "not sent" apart from false; for example, a null SearchExecuted
        /// differs from a false one.
        /// </summary>
        Nullable<Boolean> _displayAdvancedParams;
        Nullable<Boolean> _searchExecuted;
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are independent nullable numbers; nothing checks
        /// that StartIndex is at most EndIndex or that either agrees with PageNumber.
        /// </summary>
        Nullable<Int32> _pageNumber;
        Nullable<Int32> _startIndex;
        Nullable<Int32> _endIndex;
        Nullable<Int32> _currentPagingStyle;
        Nullable<Boolean> _customSearchMode;
        FolderDataContract _selectedFolder;
        /// <summary>
        /// Catalog states come as their own list, separate from the search results, and nothing
        /// links each result to a state entry.
        /// </summary>
        CustomListDataContract<ProcedureProfileCatalogStateDataContract> _procedureProfileCatalogStates;
        CustomListDataContract<FolderDataContract> _extraFolders;
        CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// Selections are plain Int64 values rather than full catalog contracts; duplicates, or
        /// values absent from MatchingResult, are not rejected here.
        /// </summary>
        CustomListDataContract<Int64> _procedureTypeValidationCatalogsSelected;
        #endregion


        #region Property Members Definition
        /// <summary>
        /// The property names become the element names, and body parts are ordered alphabetically
        /// because no Order is set; renaming a property changes the contract.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }        

        [MessageBodyMember]
        public ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }        

        [MessageBodyMember]
        public Nullable<Boolean> DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            set { _displayAdvancedParams = value; }
        }        

        [MessageBodyMember]
        public Nullable<Boolean> SearchExecuted
        {
            get { return _searchExecuted; }
            set { _searchExecuted = value; }
        }        

        [MessageBodyMember]
        public Nullable<Int32> PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }        

        [MessageBodyMember]
        public Nullable<Int32> StartIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }        

        [MessageBodyMember]
        public Nullable<Int32> EndIndex
        {
            get { return _endIndex; }
            set { _endIndex = value; }
        }        

        [MessageBodyMember]
        public Nullable<Int32> CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            set { _currentPagingStyle = value; }
        }        

        [MessageBodyMember]
        public Nullable<Boolean> CustomSearchMode
        {
            get { return _customSearchMode; }
            set { _customSearchMode = value; }
        }        

        [MessageBodyMember]
        public FolderDataContract SelectedFolder
        {
            get { return _selectedFolder; }
            set { _selectedFolder = value; }
        }        

        [MessageBodyMember]
        public CustomListDataContract<ProcedureProfileCatalogStateDataContract> ProcedureProfileCatalogStates
        {
            get { return _procedureProfileCatalogStates; }
            set { _procedureProfileCatalogStates = value; }
        }        

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get { return _extraFolders; }
            set { _extraFolders = value; }
        }        

        [MessageBodyMember]
        public CustomListDataContract<QueryResultRowDataContract> CustomQueryResult
        {
            get { return _customQueryResult; }
            set { _customQueryResult = value; }
        }        

        [MessageBodyMember]
        public CustomListDataContract<QueryResultColumnDataContract> CustomQueryColumns
        {
            get { return _customQueryColumns; }
            set { _customQueryColumns = value; }
        }        

        [MessageBodyMember]
        public CustomListDataContract<Int64> ProcedureTypeValidationCatalogsSelected
        {
            get { return _procedureTypeValidationCatalogsSelected; }
            set { _procedureTypeValidationCatalogsSelected = value; }
        }
 #endregion                    

        /// <summary>
        /// Kept out of the message body because it has no body-member attribute; [NonSerialized]
        /// also excludes it from field-based formatters.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Implements IExtensibleDataObject by storing whatever object is assigned.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
