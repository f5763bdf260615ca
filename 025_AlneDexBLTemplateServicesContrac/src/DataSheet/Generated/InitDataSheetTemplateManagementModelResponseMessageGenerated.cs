/*
 * Returns the state of a data-sheet template management screen as a WCF message contract, with 15
 * MessageBodyMember properties: matching results, search criteria, display and search flags,
 * paging values, folders, template types, base states and custom-query rows and columns. Each
 * property is a plain get/set over its private field, with no validation or derived values, so
 * consistency between members is left to the producer. No constructor is declared, so C# provides
 * a public parameterless one calling the base parameterless constructor. The partial subclass
 * InitDataSheetTemplateManagementModelResponseMessage adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public partial class InitDataSheetTemplateManagementModelResponseMessageGenerated
        : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Buffer for IExtensibleDataObject; NonSerialized excludes it from field-based formatters,
        /// and it starts null.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Every backing field starts null, so a new response reports no results, no criteria and
        /// no paging until the service fills them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryResultSetDataContract> _matchingResultField;
        
        private AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryParametersDataContract _searchCriteriaField;
        
        private System.Nullable<bool> _displayAdvancedParamsField;
        
        private System.Nullable<bool> _searchExecutedField;
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are unrelated fields here: StartIndex 0 with
        /// EndIndex 9 and PageNumber 5 is stored without any check that the three agree.
        /// </summary>
        private System.Nullable<int> _pageNumberField;
        
        private System.Nullable<int> _startIndexField;
        
        private System.Nullable<int> _endIndexField;
        
        /// <summary>
        /// A bare int with no meaning given in this class; its values are a matter between producer
        /// and reader.
        /// </summary>
        private System.Nullable<int> _currentPagingStyleField;
        
        private System.Nullable<bool> _customSearchModeField;
        
        /// <summary>
        /// Single folder object, independent of ExtraFolders; neither is checked against the other.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolderField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract> _dataSheetTemplateTypesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _baseStatesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFoldersField;
        
        /// <summary>
        /// The rows and the columns of the custom query travel as two separate lists that nothing
        /// here keeps in step.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResultField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumnsField;
        
        /// <summary>
        /// No Name or Order is set, so the body element takes the property name and WCF places the
        /// part by its default rule rather than by its position in this file.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            // The getter returns the stored list as is; the setter accepts null, and null stays
            // distinct from an empty list.
            get
            {
                return this._matchingResultField;
            }
            set
            {
                this._matchingResultField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryParametersDataContract SearchCriteria
        {
            get
            {
                return this._searchCriteriaField;
            }
            set
            {
                this._searchCriteriaField = value;
            }
        }
        
        /// <summary>
        /// Nullable flag: null, false and true are all possible, and GetValueOrDefault() reads null
        /// as false.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams
        {
            get
            {
                return this._displayAdvancedParamsField;
            }
            set
            {
                this._displayAdvancedParamsField = value;
            }
        }
        
        /// <summary>
        /// Not derived from MatchingResult; a null SearchExecuted with a filled result list is
        /// stored as given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted
        {
            get
            {
                return this._searchExecutedField;
            }
            set
            {
                this._searchExecutedField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber
        {
            get
            {
                return this._pageNumberField;
            }
            set
            {
                this._pageNumberField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex
        {
            get
            {
                return this._startIndexField;
            }
            set
            {
                this._startIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex
        {
            get
            {
                return this._endIndexField;
            }
            set
            {
                this._endIndexField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle
        {
            get
            {
                return this._currentPagingStyleField;
            }
            set
            {
                this._currentPagingStyleField = value;
            }
        }
        
        /// <summary>
        /// Independent of CustomQueryResult and CustomQueryColumns; this class does not require the
        /// lists to be set when the flag is true.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode
        {
            get
            {
                return this._customSearchModeField;
            }
            set
            {
                this._customSearchModeField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder
        {
            get
            {
                return this._selectedFolderField;
            }
            set
            {
                this._selectedFolderField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract> DataSheetTemplateTypes
        {
            get
            {
                return this._dataSheetTemplateTypesField;
            }
            set
            {
                this._dataSheetTemplateTypesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> BaseStates
        {
            get
            {
                return this._baseStatesField;
            }
            set
            {
                this._baseStatesField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders
        {
            get
            {
                return this._extraFoldersField;
            }
            set
            {
                this._extraFoldersField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult
        {
            get
            {
                return this._customQueryResultField;
            }
            set
            {
                this._customQueryResultField = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns
        {
            get
            {
                return this._customQueryColumnsField;
            }
            set
            {
                this._customQueryColumnsField = value;
            }
        }
        
        /// <summary>
        ///Gets or sets an object that contains data not explicitly declared on this instance, but present in the incoming data.
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Without a MessageBodyMember attribute, this buffer is not written as part of the
            // message body.
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
