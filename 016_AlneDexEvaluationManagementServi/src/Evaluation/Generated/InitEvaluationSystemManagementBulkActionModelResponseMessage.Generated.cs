/*
 * Defines the WCF response message contract for an evaluation system search. It holds the matching
 * rows, the criteria, paging values, a folder and reference lists, a custom query's rows and
 * columns, and a list of selected long values. Each property is a separate body part that stores
 * and returns exactly what it is given; no value is derived or checked, and unset members stay
 * null. The class declares no constructor, so it gets the default public one, which calls the
 * base's parameterless constructor.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated
{
    /// <summary>
    ///  Response Message used for initialize Evaluation System Management
    /// </summary>
    [MessageContract]
    public class InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        private CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> _matchingResult;
        private EvaluationSystemSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Nullable flags: null marks a value the sender left unset, which a receiver can tell
        /// apart from false.
        /// </summary>
        private bool? _displayAdvancedParams;
        private bool? _searchExecuted;
        /// <summary>
        /// Paging values are stored as given, with no check that StartIndex is at most EndIndex or
        /// that PageNumber is positive. None of them is recomputed from another, and null means not
        /// supplied.
        /// </summary>
        private int? _pageNumber;
        private int? _startIndex;
        private int? _endIndex;
        /// <summary>
        /// An int rather than an enum, so any integer is accepted; the meaning of each number is
        /// not defined in this class.
        /// </summary>
        private int? _currentPagingStyle;
        private bool? _customSearchMode;
        private FolderDataContract _selectedFolder;
        private CustomListDataContract<TemplateSharingTypeDataContract> _templateSharingTypes;
        private CustomListDataContract<BaseStateDataContract> _baseStates;
        private CustomListDataContract<FolderDataContract> _extraFolders;
        /// <summary>
        /// CustomQueryResult and CustomQueryColumns are separate lists; nothing here checks that
        /// the rows match the column list in count or order.
        /// </summary>
        private CustomListDataContract<QueryResultRowDataContract> _customQueryResult;
        private CustomListDataContract<QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// Plain long values; this class keeps no link between them and the entries in
        /// MatchingResult.
        /// </summary>
        private CustomListDataContract<long> _evaluationSystemsSelected;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember]
        public CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> MatchingResult
        {
            get { return _matchingResult; }
            set { _matchingResult = value; }
        }
        
        [MessageBodyMember]
        public EvaluationSystemSearchQueryParametersDataContract SearchCriteria
        {
            get { return _searchCriteria; }
            set { _searchCriteria = value; }
        }
        
        [MessageBodyMember]
        public bool? DisplayAdvancedParams
        {
            get { return _displayAdvancedParams; }
            set { _displayAdvancedParams = value; }
        }
        
        [MessageBodyMember]
        public bool? SearchExecuted
        {
            get { return _searchExecuted; }
            set { _searchExecuted = value; }
        }
        
        [MessageBodyMember]
        public int? PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }
        
        [MessageBodyMember]
        public int? StartIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }
        
        [MessageBodyMember]
        public int? EndIndex
        {
            get { return _endIndex; }
            set { _endIndex = value; }
        }
        
        [MessageBodyMember]
        public int? CurrentPagingStyle
        {
            get { return _currentPagingStyle; }
            set { _currentPagingStyle = value; }
        }
        
        [MessageBodyMember]
        public bool? CustomSearchMode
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
        public CustomListDataContract<TemplateSharingTypeDataContract> TemplateSharingTypes
        {
            get { return _templateSharingTypes; }
            set { _templateSharingTypes = value; }
        }
        
        [MessageBodyMember]
        public CustomListDataContract<BaseStateDataContract> BaseStates
        {
            get { return _baseStates; }
            set { _baseStates = value; }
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
        public CustomListDataContract<long> EvaluationSystemsSelected
        {
            get { return _evaluationSystemsSelected; }
            set { _evaluationSystemsSelected = value; }
        }

        /// <summary>
        /// Left out of the message body; it only holds unknown data members that a data contract
        /// serializer passes in through IExtensibleDataObject.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }

    }
}
