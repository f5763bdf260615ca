/*
 * Holds the reply that sets up the rides management model as a WCF message contract: the matching
 * rides and the search criteria, paging numbers, several nullable flags, folder data, category
 * code text with its autocomplete source, and rows and columns for a custom query result. Every
 * property except ExtensionData is a MessageBodyMember, so each travels as its own body element.
 * Nothing here derives one value from another; the setters store what they get and the getters
 * return it, so whoever fills the reply must keep the parts consistent.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Runtime.Serialization;

    [System.ServiceModel.MessageContractAttribute()]
    public class InitRidesManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The matching rows travel in a CustomListDataContract; a null list and an empty one are
        /// distinct states, and the class turns neither into the other.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryResultSetDataContract> matchingResultField;
        
        /// <summary>
        /// SearchCriteria is a separate reference from MatchingResult, so nothing here guarantees
        /// that the rows were produced by these criteria.
        /// </summary>
        private AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract searchCriteriaField;

        /// <summary>
        /// EndIndex, PageNumber and StartIndex are declared apart and unchecked against each other,
        /// so StartIndex 40 with EndIndex 30 is stored as sent; null means the value was not set.
        /// </summary>
        private int? endIndexField;
        
        /// <summary>
        /// The bool? flags have three states, true, false and null, so a reader must decide how to
        /// treat null rather than assume false.
        /// </summary>
        private bool? displayAdvancedParamsField;
        
        private bool? searchExecutedField;
        
        private int? pageNumberField;
        
        private int? startIndexField;

        /// <summary>
        /// CurrentPagingStyle is a plain int?, not an enum, so any integer is accepted and passed
        /// on without a range check.
        /// </summary>
        private int? currentPagingStyleField;
        
        private bool? customSearchModeField;
        
        /// <summary>
        /// SelectedFolder and ExtraFolders use the same FolderDataContract type, but nothing here
        /// requires the selected folder to appear among the extra ones.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract selectedFolderField;
        
        /// <summary>
        /// CategoryCodeText is a free string stored beside CategoryCodeAutoCompleteDatasource; the
        /// class does not check the text against the keys of that list.
        /// </summary>
        private string categoryCodeTextField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> categoryCodeAutoCompleteDatasourceField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> extraFoldersField;
        
        /// <summary>
        /// CustomQueryResult and CustomQueryColumns are two separate lists; this class does not
        /// check that each row fits the columns, so the sender must fill them as a pair.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> customQueryResultField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> customQueryColumnsField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this.matchingResultField;
            }
            set {
                this.matchingResultField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Community.Contracts.Rides.RidesSearchQueryParametersDataContract SearchCriteria {
            get {
                return this.searchCriteriaField;
            }
            set {
                this.searchCriteriaField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int? EndIndex {
            get {
                return this.endIndexField;
            }
            set {
                this.endIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool? DisplayAdvancedParams {
            get {
                return this.displayAdvancedParamsField;
            }
            set {
                this.displayAdvancedParamsField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool? SearchExecuted {
            get {
                return this.searchExecutedField;
            }
            set {
                this.searchExecutedField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int? PageNumber {
            get {
                return this.pageNumberField;
            }
            set {
                this.pageNumberField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int? StartIndex {
            get {
                return this.startIndexField;
            }
            set {
                this.startIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int? CurrentPagingStyle {
            get {
                return this.currentPagingStyleField;
            }
            set {
                this.currentPagingStyleField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool? CustomSearchMode {
            get {
                return this.customSearchModeField;
            }
            set {
                this.customSearchModeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this.selectedFolderField;
            }
            set {
                this.selectedFolderField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string CategoryCodeText {
            get {
                return this.categoryCodeTextField;
            }
            set {
                this.categoryCodeTextField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyValuePairDataContract> CategoryCodeAutoCompleteDatasource {
            get {
                return this.categoryCodeAutoCompleteDatasourceField;
            }
            set {
                this.categoryCodeAutoCompleteDatasourceField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            get {
                return this.extraFoldersField;
            }
            set {
                this.extraFoldersField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult {
            get {
                return this.customQueryResultField;
            }
            set {
                this.customQueryResultField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this.customQueryColumnsField;
            }
            set {
                this.customQueryColumnsField = value;
            }
        }
        
        /// <summary>
        /// ExtensionData stores and returns any extension object given to it and is not one of the
        /// message body members.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

    }
}
