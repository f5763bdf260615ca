/*
 * Holds the response body for a search screen over event subscriptions. It carries the result rows
 * and the criteria that produced them, paging state, folder choices, job types, base states,
 * custom query rows and columns, administrative-mode selections and a list of event-name pairs.
 * Each of its 22 body members is a plain property over a private field, so data goes in only by
 * assignment and comes out only by reading. Getters return the stored reference, and setters
 * overwrite it without copying or checking anything. Value-type members are nullable, so "not
 * supplied" (null) stays distinct from false or zero.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime.Installation;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Runtime.Searching;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Screen;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Screen.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Extensibility;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Setup;
using Fenlalio.CommonLibrary.Services.Contracts.Setup.Installation;
using Fenlalio.CommonLibrary.Services.Contracts.Setup.Installation.ImportResult;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.OutgoingIntegration;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow;
using Fenlalio.CommonLibrary.Services.Contracts.Workflow.Views;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated {
    /// <summary>
    /// [MessageContract] lets WCF send this type as a whole message, and each [MessageBodyMember]
    /// property becomes its own body element named after the property. No Order is given, so the
    /// elements are written alphabetically whatever the declaration order: the Administrative…
    /// members come first, and BaseStates comes before CurrentPagingStyle and MatchingResult.
    /// </summary>
    [MessageContract()]
    public class InitEventSubscriptionManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Starts as null, not as an empty list, because no list field is initialised. A reader
        /// must null-check MatchingResult and the other lists before iterating them.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> _matchingResult;
        private EventSubscriptionIndexedSearchQueryParametersDataContract _searchCriteria;
        /// <summary>
        /// Each nullable flag has three states: null, false and true. Reading .Value while the flag
        /// is null throws InvalidOperationException, so consumers should test HasValue or call
        /// GetValueOrDefault(), which yields false here.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        private System.Nullable<bool> _searchExecuted;
        /// <summary>
        /// Paging numbers are stored exactly as assigned. Nothing here relates PageNumber to
        /// StartIndex or EndIndex, or checks that StartIndex ≤ EndIndex, so the producer must keep
        /// them consistent. For example, StartIndex 30 with EndIndex 21 is carried just as readily
        /// as 21 with 30.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        private System.Nullable<int> _startIndex;
        private System.Nullable<int> _endIndex;
        /// <summary>
        /// Held as a raw nullable int rather than an enum, so any integer is accepted and sent. Its
        /// meaning is fixed only by the code that reads it.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        private System.Nullable<bool> _customSearchMode;
        /// <summary>
        /// A single folder reference kept separately from the ExtraFolders list. The two fields are
        /// independent, so nothing here requires the selected folder to appear in ExtraFolders.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionJobTypeDataContract> _eventSubscriptionJobTypes;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> _baseStates;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        /// <summary>
        /// Query rows and their columns travel as two separate lists, and nothing here keeps them
        /// in step. Whoever fills CustomQueryResult should fill CustomQueryColumns in the same
        /// pass.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        /// <summary>
        /// The administrative-mode values are independent fields. Nothing here makes the code
        /// strings depend on AdministrativeModeParametersFilled or
        /// AdministrativeModeSelectUserAlso, so a reader must not assume the strings are set when a
        /// flag is true.
        /// </summary>
        private System.Nullable<bool> _administrativeModeSelectUserAlso;
        private System.Nullable<bool> _administrativeModeParametersFilled;
        /// <summary>
        /// These strings default to null, not string.Empty, until a value is assigned.
        /// </summary>
        private string _administrativeModeSelectedCompanyCode;
        private string _administrativeModeSelectedUserCode;
        private string _administrativeModeSubmitActionScreenCode;
        private string _administrativeModeSubmitActionName;
        /// <summary>
        /// Held as a list of StringValuePairDataContract entries rather than as a dictionary, so
        /// nothing here rejects duplicate keys. A consumer that builds a lookup from this list must
        /// decide which duplicate wins.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> _eventNameTranslationDictionary;
        /// <summary>
        /// [NonSerialized] keeps this field out of field-based formatters. Its contents are reached
        /// only through the ExtensionData property.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The getter and setter share the list instance with the caller. Rows added to a list
        /// after it has been assigned change what this message sends.
        /// </summary>
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionIndexedSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }
        
        [MessageBodyMember()]
        public EventSubscriptionIndexedSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<EventSubscriptionJobTypeDataContract> EventSubscriptionJobTypes {
            get {
                return this._eventSubscriptionJobTypes;
            }
            set {
                this._eventSubscriptionJobTypes = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> BaseStates {
            get {
                return this._baseStates;
            }
            set {
                this._baseStates = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AdministrativeModeSelectUserAlso {
            get {
                return this._administrativeModeSelectUserAlso;
            }
            set {
                this._administrativeModeSelectUserAlso = value;
            }
        }
        
        [MessageBodyMember()]
        public System.Nullable<bool> AdministrativeModeParametersFilled {
            get {
                return this._administrativeModeParametersFilled;
            }
            set {
                this._administrativeModeParametersFilled = value;
            }
        }
        
        [MessageBodyMember()]
        public string AdministrativeModeSelectedCompanyCode {
            get {
                return this._administrativeModeSelectedCompanyCode;
            }
            set {
                this._administrativeModeSelectedCompanyCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string AdministrativeModeSelectedUserCode {
            get {
                return this._administrativeModeSelectedUserCode;
            }
            set {
                this._administrativeModeSelectedUserCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string AdministrativeModeSubmitActionScreenCode {
            get {
                return this._administrativeModeSubmitActionScreenCode;
            }
            set {
                this._administrativeModeSubmitActionScreenCode = value;
            }
        }
        
        [MessageBodyMember()]
        public string AdministrativeModeSubmitActionName {
            get {
                return this._administrativeModeSubmitActionName;
            }
            set {
                this._administrativeModeSubmitActionName = value;
            }
        }
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.StringValuePairDataContract> EventNameTranslationDictionary {
            get {
                return this._eventNameTranslationDictionary;
            }
            set {
                this._eventNameTranslationDictionary = value;
            }
        }
        
        /// <summary>
        /// Has no [MessageBodyMember], so it is not part of the message body. It exists to meet
        /// IExtensibleDataObject, whose property a DataContractSerializer uses to store elements it
        /// cannot map to a member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
