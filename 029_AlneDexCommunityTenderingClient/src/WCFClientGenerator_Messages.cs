namespace AlneDex.Community.Tendering.Client {
    /// <summary>
    /// This response message is used by the response <c>[for internal use only]: UpdateContractNoticeDueDateForReceivingObjections</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage {
        /// <summary>Body element <c>QueryResult</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfContractNoticey9LbUzzX</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfContractNoticey9LbUzzX QueryResult;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage() {
        }
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="QueryResult">A CustomListDataContractOfContractNoticey9LbUzzX instance.</param>
        public UpdateContractNoticeDueDateForReceivingObjectionsResponseMessage(CustomListDataContractOfContractNoticey9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    /// <summary>
    /// This request message is used by the request <c>[for internal use only]: ChangeDocumentConfidentialityStatus</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeDocumentConfidentialityStatusRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ChangeDocumentConfidentialityStatusRequestMessage {
        /// <summary>Body element <c>AssessmentUniqueIdentifier</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a string</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public string AssessmentUniqueIdentifier;
        /// <summary>Body element <c>DocumentId</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a long</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public long DocumentId;
        /// <summary>Body element <c>Info</c> with index 2 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a RequestMessageInfo</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public RequestMessageInfo Info;
        /// <summary>Body element <c>NewConfidentialityStatus</c> with index 3 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a DocumentConfidentialityStatusDataContract</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=3)]
        public DocumentConfidentialityStatusDataContract NewConfidentialityStatus;
        /// <summary>Body element <c>ProcedureReplyUniqueIdentifier</c> with index 4 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a string</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=4)]
        public string ProcedureReplyUniqueIdentifier;
        /// <summary>Body element <c>ProcedureRequestUniqueIdentifier</c> with index 5 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a string</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=5)]
        public string ProcedureRequestUniqueIdentifier;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public ChangeDocumentConfidentialityStatusRequestMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="AssessmentUniqueIdentifier">A string instance.</param>
        /// <param name="DocumentId">A long instance.</param>
        /// <param name="Info">A RequestMessageInfo instance.</param>
        /// <param name="NewConfidentialityStatus">A DocumentConfidentialityStatusDataContract instance.</param>
        /// <param name="ProcedureReplyUniqueIdentifier">A string instance.</param>
        /// <param name="ProcedureRequestUniqueIdentifier">A string instance.</param>
        public ChangeDocumentConfidentialityStatusRequestMessage(string AssessmentUniqueIdentifier, long DocumentId, RequestMessageInfo Info, DocumentConfidentialityStatusDataContract NewConfidentialityStatus, string ProcedureReplyUniqueIdentifier, string ProcedureRequestUniqueIdentifier) {
            this.AssessmentUniqueIdentifier = AssessmentUniqueIdentifier;
            this.DocumentId = DocumentId;
            this.Info = Info;
            this.NewConfidentialityStatus = NewConfidentialityStatus;
            this.ProcedureReplyUniqueIdentifier = ProcedureReplyUniqueIdentifier;
            this.ProcedureRequestUniqueIdentifier = ProcedureRequestUniqueIdentifier;
        }
    }
    /// <summary>
    /// This response message is used by the response <c>[for internal use only]: ChangeDocumentConfidentialityStatus</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeDocumentConfidentialityStatusResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ChangeDocumentConfidentialityStatusResponseMessage {
        /// <summary>Body element <c>Success</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a bool</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public bool Success;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public ChangeDocumentConfidentialityStatusResponseMessage() {
        }
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="Success">A bool instance.</param>
        public ChangeDocumentConfidentialityStatusResponseMessage(bool Success) {
            this.Success = Success;
        }
    }
    /// <summary>
    /// This request message is used by the request <c>[for internal use only]: InitContractNoticeManagementModel</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitContractNoticeManagementModelRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitContractNoticeManagementModelRequestMessage {
        /// <summary>Body element <c>ControllerScreenCode</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a string</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public string ControllerScreenCode;
        /// <summary>Body element <c>Info</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a RequestMessageInfo</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public RequestMessageInfo Info;
        /// <summary>Body element <c>InitialSearchParameters</c> with index 2 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a ContractNoticePrivateSearchParameters</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public ContractNoticePrivateSearchParameters InitialSearchParameters;
        /// <summary>Body element <c>LoggedUserCode</c> with index 3 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a string</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=3)]
        public string LoggedUserCode;
        /// <summary>Body element <c>PerpectiveName</c> with index 4 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a string</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=4)]
        public string PerpectiveName;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public InitContractNoticeManagementModelRequestMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="ControllerScreenCode">A string instance.</param>
        /// <param name="Info">A RequestMessageInfo instance.</param>
        /// <param name="InitialSearchParameters">A ContractNoticePrivateSearchParameters instance.</param>
        /// <param name="LoggedUserCode">A string instance.</param>
        /// <param name="PerpectiveName">A string instance.</param>
        public InitContractNoticeManagementModelRequestMessage(string ControllerScreenCode, RequestMessageInfo Info, ContractNoticePrivateSearchParameters InitialSearchParameters, string LoggedUserCode, string PerpectiveName) {
            this.ControllerScreenCode = ControllerScreenCode;
            this.Info = Info;
            this.InitialSearchParameters = InitialSearchParameters;
            this.LoggedUserCode = LoggedUserCode;
            this.PerpectiveName = PerpectiveName;
        }
    }
    /// <summary>
    /// This response message is used by the response <c>[for internal use only]: InitContractNoticeManagementModel</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitContractNoticeManagementModelResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InitContractNoticeManagementModelResponseMessage {
        /// <summary>Body element <c>ContractNoticeStates</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfContractNoticeStateDataContract17Ai1v93</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfContractNoticeStateDataContract17Ai1v93 ContractNoticeStates;
        /// <summary>Body element <c>CurrentPagingStyle</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a Nullable`1[System.Int32]</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public System.Nullable<int> CurrentPagingStyle;
        /// <summary>Body element <c>CustomQueryColumns</c> with index 2 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfQueryResultColumnROeQFJvj</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns;
        /// <summary>Body element <c>CustomQueryResult</c> with index 3 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfQueryResultRowROeQFJvj</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=3)]
        public CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult;
        /// <summary>Body element <c>CustomSearchMode</c> with index 4 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a Nullable`1[System.Boolean]</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=4)]
        public System.Nullable<bool> CustomSearchMode;
        /// <summary>Body element <c>DisplayAdvancedParams</c> with index 5 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a Nullable`1[System.Boolean]</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=5)]
        public System.Nullable<bool> DisplayAdvancedParams;
        /// <summary>Body element <c>EndIndex</c> with index 6 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a Nullable`1[System.Int32]</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=6)]
        public System.Nullable<int> EndIndex;
        /// <summary>Body element <c>ExternalId</c> with index 7 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a string</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=7)]
        public string ExternalId;
        /// <summary>Body element <c>ExtraFolders</c> with index 8 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfFolderjLLwkENh</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=8)]
        public CustomListDataContractOfFolderjLLwkENh ExtraFolders;
        /// <summary>Body element <c>LogicalId</c> with index 9 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a string</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=9)]
        public string LogicalId;
        /// <summary>Body element <c>MatchingResult</c> with index 10 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=10)]
        public CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX MatchingResult;
        /// <summary>Body element <c>PageNumber</c> with index 11 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a Nullable`1[System.Int32]</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=11)]
        public System.Nullable<int> PageNumber;
        /// <summary>Body element <c>SearchCriteria</c> with index 12 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a ContractNoticePrivateSearchParameters</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=12)]
        public ContractNoticePrivateSearchParameters SearchCriteria;
        /// <summary>Body element <c>SearchExecuted</c> with index 13 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a Nullable`1[System.Boolean]</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=13)]
        public System.Nullable<bool> SearchExecuted;
        /// <summary>Body element <c>SelectedFolder</c> with index 14 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a Folder</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=14)]
        public Folder SelectedFolder;
        /// <summary>Body element <c>StartIndex</c> with index 15 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a Nullable`1[System.Int32]</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=15)]
        public System.Nullable<int> StartIndex;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public InitContractNoticeManagementModelResponseMessage() {
        }
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="ContractNoticeStates">A CustomListDataContractOfContractNoticeStateDataContract17Ai1v93 instance.</param>
        /// <param name="CurrentPagingStyle">A Nullable`1[System.Int32] instance.</param>
        /// <param name="CustomQueryColumns">A CustomListDataContractOfQueryResultColumnROeQFJvj instance.</param>
        /// <param name="CustomQueryResult">A CustomListDataContractOfQueryResultRowROeQFJvj instance.</param>
        /// <param name="CustomSearchMode">A Nullable`1[System.Boolean] instance.</param>
        /// <param name="DisplayAdvancedParams">A Nullable`1[System.Boolean] instance.</param>
        /// <param name="EndIndex">A Nullable`1[System.Int32] instance.</param>
        /// <param name="ExternalId">A string instance.</param>
        /// <param name="ExtraFolders">A CustomListDataContractOfFolderjLLwkENh instance.</param>
        /// <param name="LogicalId">A string instance.</param>
        /// <param name="MatchingResult">A CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX instance.</param>
        /// <param name="PageNumber">A Nullable`1[System.Int32] instance.</param>
        /// <param name="SearchCriteria">A ContractNoticePrivateSearchParameters instance.</param>
        /// <param name="SearchExecuted">A Nullable`1[System.Boolean] instance.</param>
        /// <param name="SelectedFolder">A Folder instance.</param>
        /// <param name="StartIndex">A Nullable`1[System.Int32] instance.</param>
        public InitContractNoticeManagementModelResponseMessage(CustomListDataContractOfContractNoticeStateDataContract17Ai1v93 ContractNoticeStates, System.Nullable<int> CurrentPagingStyle, CustomListDataContractOfQueryResultColumnROeQFJvj CustomQueryColumns, CustomListDataContractOfQueryResultRowROeQFJvj CustomQueryResult, System.Nullable<bool> CustomSearchMode, System.Nullable<bool> DisplayAdvancedParams, System.Nullable<int> EndIndex, string ExternalId, CustomListDataContractOfFolderjLLwkENh ExtraFolders, string LogicalId, CustomListDataContractOfContractNoticePrivateSearchResultSety9LbUzzX MatchingResult, System.Nullable<int> PageNumber, ContractNoticePrivateSearchParameters SearchCriteria, System.Nullable<bool> SearchExecuted, Folder SelectedFolder, System.Nullable<int> StartIndex) {
            this.ContractNoticeStates = ContractNoticeStates;
            this.CurrentPagingStyle = CurrentPagingStyle;
            this.CustomQueryColumns = CustomQueryColumns;
            this.CustomQueryResult = CustomQueryResult;
            this.CustomSearchMode = CustomSearchMode;
            this.DisplayAdvancedParams = DisplayAdvancedParams;
            this.EndIndex = EndIndex;
            this.ExternalId = ExternalId;
            this.ExtraFolders = ExtraFolders;
            this.LogicalId = LogicalId;
            this.MatchingResult = MatchingResult;
            this.PageNumber = PageNumber;
            this.SearchCriteria = SearchCriteria;
            this.SearchExecuted = SearchExecuted;
            this.SelectedFolder = SelectedFolder;
            this.StartIndex = StartIndex;
        }
    }
    /// <summary>
    /// This request message is used by the request <c>[for internal use only]: UpdateContractNoticeState</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateContractNoticeStateRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UpdateContractNoticeStateRequestMessage {
        /// <summary>Body element <c>GetAuditFields</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a Nullable`1[System.Boolean]</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        /// <summary>Body element <c>Info</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a RequestMessageInfo</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public RequestMessageInfo Info;
        /// <summary>Body element <c>NewState</c> with index 2 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a ContractNoticeStateDataContract</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public ContractNoticeStateDataContract NewState;
        /// <summary>Body element <c>RequestUniqueIdentifier</c> with index 3 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a string</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=3)]
        public string RequestUniqueIdentifier;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public UpdateContractNoticeStateRequestMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="NewState">A ContractNoticeStateDataContract instance.</param>
        /// <param name="RequestUniqueIdentifier">A string instance.</param>
        public UpdateContractNoticeStateRequestMessage(System.Nullable<bool> GetAuditFields, RequestMessageInfo Info, ContractNoticeStateDataContract NewState, string RequestUniqueIdentifier) {
            this.GetAuditFields = GetAuditFields;
            this.Info = Info;
            this.NewState = NewState;
            this.RequestUniqueIdentifier = RequestUniqueIdentifier;
        }
    }
    /// <summary>
    /// This response message is used by the response <c>[for internal use only]: UpdateContractNoticeState</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateContractNoticeStateResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UpdateContractNoticeStateResponseMessage {
        /// <summary>Body element <c>QueryResult</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfContractNoticey9LbUzzX</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfContractNoticey9LbUzzX QueryResult;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public UpdateContractNoticeStateResponseMessage() {
        }
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="QueryResult">A CustomListDataContractOfContractNoticey9LbUzzX instance.</param>
        public UpdateContractNoticeStateResponseMessage(CustomListDataContractOfContractNoticey9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    /// <summary>
    /// This request message is used by the request <c>[for internal use only]: CheckContractNoticesCanceled</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckContractNoticesCanceledRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CheckContractNoticesCanceledRequestMessage {
        /// <summary>Body element <c>Info</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a RequestMessageInfo</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        /// <summary>Body element <c>QueryParameters</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CheckContractNoticesCanceledQueryParameters</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public CheckContractNoticesCanceledQueryParameters QueryParameters;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public CheckContractNoticesCanceledRequestMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="Info">A RequestMessageInfo instance.</param>
        /// <param name="QueryParameters">A CheckContractNoticesCanceledQueryParameters instance.</param>
        public CheckContractNoticesCanceledRequestMessage(RequestMessageInfo Info, CheckContractNoticesCanceledQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    /// <summary>
    /// This response message is used by the response <c>[for internal use only]: CheckContractNoticesCanceled</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckContractNoticesCanceledResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CheckContractNoticesCanceledResponseMessage {
        /// <summary>Body element <c>QueryResult</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfCheckContractNoticesCanceledQueryResultSety9LbUzzX</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfCheckContractNoticesCanceledQueryResultSety9LbUzzX QueryResult;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public CheckContractNoticesCanceledResponseMessage() {
        }
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="QueryResult">A CustomListDataContractOfCheckContractNoticesCanceledQueryResultSety9LbUzzX instance.</param>
        public CheckContractNoticesCanceledResponseMessage(CustomListDataContractOfCheckContractNoticesCanceledQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    /// <summary>
    /// This request message is used by the request <c>[for internal use only]: ContractNoticeGetDueDateForReceivingReplies</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeGetDueDateForReceivingRepliesRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ContractNoticeGetDueDateForReceivingRepliesRequestMessage {
        /// <summary>Body element <c>Info</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a RequestMessageInfo</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        /// <summary>Body element <c>QueryParameters</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a ContractNoticeGetDueDateForReceivingRepliesQueryParameters</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public ContractNoticeGetDueDateForReceivingRepliesQueryParameters QueryParameters;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesRequestMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="Info">A RequestMessageInfo instance.</param>
        /// <param name="QueryParameters">A ContractNoticeGetDueDateForReceivingRepliesQueryParameters instance.</param>
        public ContractNoticeGetDueDateForReceivingRepliesRequestMessage(RequestMessageInfo Info, ContractNoticeGetDueDateForReceivingRepliesQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    /// <summary>
    /// This response message is used by the response <c>[for internal use only]: ContractNoticeGetDueDateForReceivingReplies</c>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ContractNoticeGetDueDateForReceivingRepliesResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ContractNoticeGetDueDateForReceivingRepliesResponseMessage {
        /// <summary>Body element <c>QueryResult</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfContractNoticeGetDueDateForReceivingRepliesQueryResultSety9LbUzzX</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfContractNoticeGetDueDateForReceivingRepliesQueryResultSety9LbUzzX QueryResult;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesResponseMessage() {
        }
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="QueryResult">A CustomListDataContractOfContractNoticeGetDueDateForReceivingRepliesQueryResultSety9LbUzzX instance.</param>
        public ContractNoticeGetDueDateForReceivingRepliesResponseMessage(CustomListDataContractOfContractNoticeGetDueDateForReceivingRepliesQueryResultSety9LbUzzX QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    /// <summary>
    /// This request message is used by the request <c>[for internal use only]: GetCommunityReceipt</c>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCommunityReceiptRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetCommunityReceiptRequestMessage {
        /// <summary>Body element <c>Info</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a RequestMessageInfo</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        /// <summary>Body element <c>ReceiptId</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a long</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public long ReceiptId;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public GetCommunityReceiptRequestMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="Info">A RequestMessageInfo instance.</param>
        /// <param name="ReceiptId">A long instance.</param>
        public GetCommunityReceiptRequestMessage(RequestMessageInfo Info, long ReceiptId) {
            this.Info = Info;
            this.ReceiptId = ReceiptId;
        }
    }
    /// <summary>
    /// This request message is used by the request <c>[for internal use only]: GetContractNoticeDatesByContractUniqueIdentifier</c>.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeDatesByContractUniqueIdentifierRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    public class GetContractNoticeDatesByContractUniqueIdentifierRequestMessage {
        /// <summary>Body element <c>Info</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a RequestMessageInfo</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        /// <summary>Body element <c>UniqueIdentifier</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a string</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public string UniqueIdentifier;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public GetContractNoticeDatesByContractUniqueIdentifierRequestMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="Info">A RequestMessageInfo instance.</param>
        /// <param name="UniqueIdentifier">A string instance.</param>
        public GetContractNoticeDatesByContractUniqueIdentifierRequestMessage(RequestMessageInfo Info, string UniqueIdentifier) {
            this.Info = Info;
            this.UniqueIdentifier = UniqueIdentifier;
        }
    }
    /// <summary>
    /// This response message is used by the response <c>[for internal use only]: GetContractNoticeDatesByContractUniqueIdentifier</c>.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeDatesByContractUniqueIdentifierResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetContractNoticeDatesByContractUniqueIdentifierResponseMessage {
        /// <summary>Body element <c>QueryResult</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a GetContractNoticeDatesByContractUniqueIdentifierQueryResultSet</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public GetContractNoticeDatesByContractUniqueIdentifierQueryResultSet QueryResult;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public GetContractNoticeDatesByContractUniqueIdentifierResponseMessage() {
        }
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="QueryResult">A GetContractNoticeDatesByContractUniqueIdentifierQueryResultSet instance.</param>
        public GetContractNoticeDatesByContractUniqueIdentifierResponseMessage(GetContractNoticeDatesByContractUniqueIdentifierQueryResultSet QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    /// <summary>
    /// This request message is used by the request <c>[for internal use only]: DateTermGetById</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DateTermGetByIdRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DateTermGetByIdRequestMessage {
        /// <summary>Body element <c>GetAuditFields</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a Nullable`1[System.Boolean]</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public System.Nullable<bool> GetAuditFields;
        /// <summary>Body element <c>Id</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a long</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public long Id;
        /// <summary>Body element <c>Info</c> with index 2 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a RequestMessageInfo</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public RequestMessageInfo Info;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public DateTermGetByIdRequestMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="GetAuditFields">A Nullable`1[System.Boolean] instance.</param>
        /// <param name="Id">A long instance.</param>
        /// <param name="Info">A RequestMessageInfo instance.</param>
        public DateTermGetByIdRequestMessage(System.Nullable<bool> GetAuditFields, long Id, RequestMessageInfo Info) {
            this.GetAuditFields = GetAuditFields;
            this.Id = Id;
            this.Info = Info;
        }
    }
    /// <summary>
    /// This response message is used by the response <c>[for internal use only]: DateTermGetById</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DateTermGetByIdResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DateTermGetByIdResponseMessage {
        /// <summary>Body element <c>QueryResult</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a DateTerm</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public DateTerm QueryResult;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public DateTermGetByIdResponseMessage() {
        }
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="QueryResult">A DateTerm instance.</param>
        public DateTermGetByIdResponseMessage(DateTerm QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    /// <summary>
    /// This request message is used by the request <c>[for internal use only]: GetContractNoticeForOpportunityDossierWorkArea</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeForOpportunityDossierWorkAreaRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetContractNoticeForOpportunityDossierWorkAreaRequestMessage {
        /// <summary>Body element <c>Info</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a RequestMessageInfo</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public RequestMessageInfo Info;
        /// <summary>Body element <c>QueryParameters</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a GetContractNoticeForOpportunityDossierWorkAreaQueryParameters</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public GetContractNoticeForOpportunityDossierWorkAreaQueryParameters QueryParameters;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public GetContractNoticeForOpportunityDossierWorkAreaRequestMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="Info">A RequestMessageInfo instance.</param>
        /// <param name="QueryParameters">A GetContractNoticeForOpportunityDossierWorkAreaQueryParameters instance.</param>
        public GetContractNoticeForOpportunityDossierWorkAreaRequestMessage(RequestMessageInfo Info, GetContractNoticeForOpportunityDossierWorkAreaQueryParameters QueryParameters) {
            this.Info = Info;
            this.QueryParameters = QueryParameters;
        }
    }
    /// <summary>
    /// This response message is used by the response <c>[for internal use only]: GetContractNoticeForOpportunityDossierWorkArea</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContractNoticeForOpportunityDossierWorkAreaResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetContractNoticeForOpportunityDossierWorkAreaResponseMessage {
        /// <summary>Body element <c>QueryResult</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a GetContractNoticeForOpportunityDossierWorkAreaQueryResultSet</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public GetContractNoticeForOpportunityDossierWorkAreaQueryResultSet QueryResult;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public GetContractNoticeForOpportunityDossierWorkAreaResponseMessage() {
        }
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="QueryResult">A GetContractNoticeForOpportunityDossierWorkAreaQueryResultSet instance.</param>
        public GetContractNoticeForOpportunityDossierWorkAreaResponseMessage(GetContractNoticeForOpportunityDossierWorkAreaQueryResultSet QueryResult) {
            this.QueryResult = QueryResult;
        }
    }
    /// <summary>
    /// This request message is used by the request <c>[for internal use only]: CUDAuctionDescriptionUserAttribute</c>.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDAuctionDescriptionUserAttributeRequestMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CUDAuctionDescriptionUserAttributeRequestMessage {
        /// <summary>Body element <c>EntitiesToCreate</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfAuctionDescriptionUserAttributeCreatey9LbUzzX</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfAuctionDescriptionUserAttributeCreatey9LbUzzX EntitiesToCreate;
        /// <summary>Body element <c>EntitiesToDelete</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOflong</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public CustomListDataContractOflong EntitiesToDelete;
        /// <summary>Body element <c>EntitiesToUpdate</c> with index 2 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfAuctionDescriptionUserAttributeUpdatey9LbUzzX</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=2)]
        public CustomListDataContractOfAuctionDescriptionUserAttributeUpdatey9LbUzzX EntitiesToUpdate;
        /// <summary>Body element <c>Info</c> with index 3 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a RequestMessageInfo</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=3)]
        public RequestMessageInfo Info;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public CUDAuctionDescriptionUserAttributeRequestMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="EntitiesToCreate">A CustomListDataContractOfAuctionDescriptionUserAttributeCreatey9LbUzzX instance.</param>
        /// <param name="EntitiesToDelete">A CustomListDataContractOflong instance.</param>
        /// <param name="EntitiesToUpdate">A CustomListDataContractOfAuctionDescriptionUserAttributeUpdatey9LbUzzX instance.</param>
        /// <param name="Info">A RequestMessageInfo instance.</param>
        public CUDAuctionDescriptionUserAttributeRequestMessage(CustomListDataContractOfAuctionDescriptionUserAttributeCreatey9LbUzzX EntitiesToCreate, CustomListDataContractOflong EntitiesToDelete, CustomListDataContractOfAuctionDescriptionUserAttributeUpdatey9LbUzzX EntitiesToUpdate, RequestMessageInfo Info) {
            this.EntitiesToCreate = EntitiesToCreate;
            this.EntitiesToDelete = EntitiesToDelete;
            this.EntitiesToUpdate = EntitiesToUpdate;
            this.Info = Info;
        }
    }
    /// <summary>
    /// This response message is used by the response <c>[for internal use only]: CUDAuctionDescriptionUserAttribute</c>.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CUDAuctionDescriptionUserAttributeResponseMessage", WrapperNamespace="http://www.alnedex.example/community/Tendering", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CUDAuctionDescriptionUserAttributeResponseMessage {
        /// <summary>Body element <c>CreatedEntities</c> with index 0 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=0)]
        public CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX CreatedEntities;
        /// <summary>Body element <c>UpdatedEntities</c> with index 1 as described in the service's in the metadata.</summary>
        /// <remarks>This element's type is a CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX</remarks>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.alnedex.example/community/Tendering", Order=1)]
        public CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX UpdatedEntities;
        
        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        public CUDAuctionDescriptionUserAttributeResponseMessage() {
        }

        /// <summary>
        /// Initializes an instance of the WrappedMessage class.
        /// </summary>
        /// <param name="CreatedEntities">A CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX instance.</param>
        /// <param name="UpdatedEntities">A CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX instance.</param>
        public CUDAuctionDescriptionUserAttributeResponseMessage(CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX CreatedEntities, CustomListDataContractOfAuctionDescriptionUserAttributey9LbUzzX UpdatedEntities) {
            this.CreatedEntities = CreatedEntities;
            this.UpdatedEntities = UpdatedEntities;
        }
    }
}
