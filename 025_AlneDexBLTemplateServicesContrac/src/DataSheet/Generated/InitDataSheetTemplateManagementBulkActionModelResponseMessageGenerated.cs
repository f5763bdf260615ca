/*
 * Returns the state of a data-sheet template bulk-action management screen as a WCF message
 * contract: matching results, search criteria, paging values, folders, template types, base
 * states, custom-query rows and columns, and DataSheetTemplatesSelected. It has the same 15 body
 * members as InitDataSheetTemplateManagementModelResponseMessageGenerated plus
 * DataSheetTemplatesSelected, so a change meant for both responses must be made in both classes.
 * Each property is a plain get/set over its backing field with no checks. No constructor is
 * declared, so C# supplies a public parameterless one that calls the base parameterless
 * constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [MessageContract()]
    public partial class InitDataSheetTemplateManagementBulkActionModelResponseMessageGenerated
        : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// NonSerialized keeps field-based formatters from writing this buffer; it starts null.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryResultSetDataContract> _matchingResultField;
        
        private AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryParametersDataContract _searchCriteriaField;
        
        private System.Nullable<bool> _displayAdvancedParamsField;
        
        private System.Nullable<bool> _searchExecutedField;
        
        /// <summary>
        /// The paging values are independent Nullable&lt;int&gt; fields with no range check.
        /// Nothing here ensures a positive PageNumber or StartIndex &lt;= EndIndex; for example,
        /// StartIndex 20 with EndIndex 10 is stored as given.
        /// </summary>
        private System.Nullable<int> _pageNumberField;
        
        private System.Nullable<int> _startIndexField;
        
        private System.Nullable<int> _endIndexField;
        
        /// <summary>
        /// A bare int whose values this class gives no meaning, so producer and reader have to
        /// agree on them elsewhere.
        /// </summary>
        private System.Nullable<int> _currentPagingStyleField;
        
        private System.Nullable<bool> _customSearchModeField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolderField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateTypeDataContract> _dataSheetTemplateTypesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _baseStatesField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFoldersField;
        
        /// <summary>
        /// The row list and the column list are separate members; nothing here ties the rows to the
        /// columns, so the producer has to keep them aligned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResultField;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumnsField;
        
        /// <summary>
        /// Carries bare long values; this class applies no rule on order or duplicates.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _dataSheetTemplatesSelectedField;
        
        /// <summary>
        /// MatchingResult and SearchCriteria are set separately, so this class alone does not
        /// guarantee that the results belong to the criteria sent with them.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryResultSetDataContract> MatchingResult
        {
            get
            {
                return this._matchingResultField;
            }
            // As with every property here, the setter stores the value as given, null included,
            // and the getter returns the stored field unchanged.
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
        /// Null, false and true are three distinct states, and nothing here derives the flag from
        /// MatchingResult. For example, a response with an empty MatchingResult and SearchExecuted
        /// left null still reads as null, not false.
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
        
        /// <summary>
        /// SelectedFolder and ExtraFolders share a type but are independent; this class does not
        /// check whether the selected folder is in the list or absent from it.
        /// </summary>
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
        /// This is the only body member not found in the management response, so shared code
        /// mapping both responses has to handle it separately.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> DataSheetTemplatesSelected
        {
            get
            {
                return this._dataSheetTemplatesSelectedField;
            }
            set
            {
                this._dataSheetTemplatesSelectedField = value;
            }
        }
        
        /// <summary>
        ///Gets or sets an object that contains data not explicitly declared on this instance, but present in the incoming data.
        ///</summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            // Without a MessageBodyMember attribute, this buffer is not part of the message body
            // WCF writes.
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
