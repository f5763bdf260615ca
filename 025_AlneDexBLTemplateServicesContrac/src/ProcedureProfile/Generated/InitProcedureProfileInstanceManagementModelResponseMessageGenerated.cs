/*
 * Carries the reply that sets up a procedure-profile instance management screen. It holds a list
 * of matching search results, the criteria that produced them, paging numbers, mode flags, a
 * selected folder with extra folders, and the rows and columns of a custom query. Each of the
 * thirteen fields declared here is read and written only through a property marked as a WCF
 * message body member, so each property becomes its own element in the SOAP body. The getters and
 * setters store and return the field as given, with no check, default or copy, so the code that
 * fills the message decides which parts are present.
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
    public partial class InitProcedureProfileInstanceManagementModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Field Members Declarations
        /// <summary>
        /// Reference fields start as null and stay null unless assigned, so a reader must allow for
        /// a missing result list, criteria object or folder.
        /// </summary>
        CustomListDataContract<ProcedureProfileInstanceIndexedSearchQueryResultSetDataContract> _matchingResult;
        ProcedureProfileInstanceIndexedSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Flags and paging numbers are nullable, so "not supplied" stays distinct from a real
        /// value: a PageNumber of null means no page was sent, while 0 is an actual number.
        /// </summary>
        Nullable<Boolean> _displayAdvancedParams;
        Nullable<Boolean> _searchExecuted;
        Nullable<Int32> _pageNumber;
        Nullable<Int32> _startIndex;
        Nullable<Int32> _endIndex;
        Nullable<Int32> _currentPagingStyle;
        Nullable<Boolean> _customSearchMode;
        FolderDataContract _selectedFolder;
        CustomListDataContract<FolderDataContract> _extraFolders;
        CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        #endregion


        #region Property Members Definition
        /// <summary>
        /// No Name or Order is given, so the property name becomes the element name and body parts
        /// are ordered alphabetically; renaming a property changes the contract, while reordering
        /// the declarations does not.
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureProfileInstanceIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }        

        [MessageBodyMember]
        public ProcedureProfileInstanceIndexedSearchQueryParametersDataContract SearchCriteria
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
        public CustomListDataContract<FolderDataContract> ExtraFolders
        {
            get { return _extraFolders; }
            set { _extraFolders = value; }
        }        

        /// <summary>
        /// Custom query rows and columns travel as two separate lists, and nothing in this class
        /// keeps them consistent with each other.
        /// </summary>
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
 #endregion                    

        /// <summary>
        /// This field carries no body-member attribute, so it is not written as a message part;
        /// [NonSerialized] also keeps it out of formatters that serialize fields.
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
