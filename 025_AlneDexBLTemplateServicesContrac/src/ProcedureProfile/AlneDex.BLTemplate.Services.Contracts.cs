/*
 * Declares WCF message contracts for two procedure profile operations: one that initializes a
 * procedure-type validation catalog management model, and one that fetches the detail of a
 * management console document. Messages are split into a class in the Generated namespace, which
 * holds the fields and body-member properties, and a class in the outer namespace that derives
 * from it and adds only constructors. Request messages are built from an IRequestCaller or a
 * RequestMessageInfo, which goes unchanged to the base class. Response messages have a public
 * parameterless constructor and are filled in through setters. No property validates, copies or
 * transforms what it stores.
 */
namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile {
    
    
    /// <summary>
    /// Init Procedure Type Validation Catalog Management Model Request Message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcedureTypeValidationCatalogManagementModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureTypeValidationCatalogManagementModelRequestMessageGenerated {


/// <summary>
/// Being protected, this constructor can only be reached from derived types, so other code has to
/// supply a caller or request info to build the request.
/// </summary>
protected InitProcedureTypeValidationCatalogManagementModelRequestMessage() {
}

/// <summary>
/// Passes the caller straight to the base constructor; this class adds no handling or null check of
/// its own.
/// </summary>
public InitProcedureTypeValidationCatalogManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller) {
}

/// <summary>
/// Passes the request info straight to the base constructor, with no handling or null check added
/// here.
/// </summary>
public InitProcedureTypeValidationCatalogManagementModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo) {
}}}

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    
    
    /// <summary>
    /// Init Procedure Type Validation Catalog Management Model Response Message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcedureTypeValidationCatalogManagementModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Holds the result sets of the indexed search; it stays null until a setter assigns a
        /// list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract> _matchingResult;
        
        /// <summary>
        /// Holds the search parameters sent back with the response, so a client can see or reuse
        /// the criteria behind MatchingResult.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract _searchCriteria;
        
        /// <summary>
        /// These flags are nullable, so a response can leave a flag unset, which a plain bool could
        /// not express.
        /// </summary>
        private System.Nullable<bool> _displayAdvancedParams;
        
        private System.Nullable<bool> _searchExecuted;
        
        /// <summary>
        /// PageNumber, StartIndex and EndIndex are stored independently; nothing here makes
        /// StartIndex less than EndIndex, keeps the values non-negative, or derives one from
        /// another.
        /// </summary>
        private System.Nullable<int> _pageNumber;
        
        private System.Nullable<int> _startIndex;
        
        private System.Nullable<int> _endIndex;
        
        /// <summary>
        /// The paging style is kept as a raw int with no range check, so any integer, including
        /// null, passes through unchanged.
        /// </summary>
        private System.Nullable<int> _currentPagingStyle;
        
        private System.Nullable<bool> _customSearchMode;
        
        /// <summary>
        /// The selected folder is a single FolderDataContract, while ExtraFolders holds a list of
        /// the same type; the two are not cross-checked for overlap.
        /// </summary>
        private Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract _selectedFolder;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> _procedureProfileCatalogStates;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> _extraFolders;
        
        /// <summary>
        /// The custom query rows and columns are two separate lists; nothing here keeps the shape
        /// of each row in step with the column list.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> _customQueryResult;
        
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> _customQueryColumns;
        
        /// <summary>
        /// Kept out of field-based serialization; the ExtensionData property gives access to it
        /// instead.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// MessageBodyMemberAttribute puts the property into the WCF message body; the getter
        /// returns the stored field without copying it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetDataContract> MatchingResult {
            get {
                return this._matchingResult;
            }
            set {
                this._matchingResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureTypeValidationCatalogIndexedSearchQueryParametersDataContract SearchCriteria {
            get {
                return this._searchCriteria;
            }
            set {
                this._searchCriteria = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayAdvancedParams {
            get {
                return this._displayAdvancedParams;
            }
            set {
                this._displayAdvancedParams = value;
            }
        }
        
        /// <summary>
        /// SearchExecuted is stored separately from MatchingResult, so a response can carry results
        /// without the flag set, or the reverse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> SearchExecuted {
            get {
                return this._searchExecuted;
            }
            set {
                this._searchExecuted = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> PageNumber {
            get {
                return this._pageNumber;
            }
            set {
                this._pageNumber = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIndex {
            get {
                return this._startIndex;
            }
            set {
                this._startIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIndex {
            get {
                return this._endIndex;
            }
            set {
                this._endIndex = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> CurrentPagingStyle {
            get {
                return this._currentPagingStyle;
            }
            set {
                this._currentPagingStyle = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> CustomSearchMode {
            get {
                return this._customSearchMode;
            }
            set {
                this._customSearchMode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract SelectedFolder {
            get {
                return this._selectedFolder;
            }
            set {
                this._selectedFolder = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileCatalogStateDataContract> ProcedureProfileCatalogStates {
            get {
                return this._procedureProfileCatalogStates;
            }
            set {
                this._procedureProfileCatalogStates = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderDataContract> ExtraFolders {
            get {
                return this._extraFolders;
            }
            set {
                this._extraFolders = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract> CustomQueryResult {
            get {
                return this._customQueryResult;
            }
            set {
                this._customQueryResult = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract> CustomQueryColumns {
            get {
                return this._customQueryColumns;
            }
            set {
                this._customQueryColumns = value;
            }
        }
        
        /// <summary>
        /// Part of IExtensibleDataObject: during deserialization DataContractSerializer stores
        /// members it does not recognize here and writes them back on serialization. This lets data
        /// from a newer contract survive a round trip. It is not marked as a message body member.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }}}

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile {
    
    
    /// <summary>
    /// Init Procedure Type Validation Catalog Management Model Response Message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitProcedureTypeValidationCatalogManagementModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.InitProcedureTypeValidationCatalogManagementModelResponseMessageGenerated {

/// <summary>
/// The public parameterless constructor sets nothing, so every body property starts as null until
/// it is assigned.
/// </summary>
public InitProcedureTypeValidationCatalogManagementModelResponseMessage() {
}}}

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    
    
    /// <summary>
    /// Management Console Get Document Detail Request Message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ManagementConsoleGetDocumentDetailRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The class name and unique identifier are plain strings; null or empty values are
        /// accepted, and no format check is made before the request is sent.
        /// </summary>
        private string _documentClassName;
        
        private string _documentUniqueIdentifier;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

/// <summary>
/// Protected, so only derived request types such as
/// ManagementConsoleGetDocumentDetailRequestMessage can build an instance without a caller or
/// request info.
/// </summary>
protected ManagementConsoleGetDocumentDetailRequestMessageGenerated() {
}

/// <summary>
/// Forwards the caller to RequestMessageInfo's sibling base constructor in
/// RequestMessageDataContract without changing it.
/// </summary>
public ManagementConsoleGetDocumentDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller) {
}

/// <summary>
/// Forwards the request info to the RequestMessageDataContract base constructor without changing
/// it.
/// </summary>
public ManagementConsoleGetDocumentDetailRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo) {
}
        
        /// <summary>
        /// Both identifying properties are independent body members; setting one does not clear or
        /// check the other.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentClassName {
            get {
                return this._documentClassName;
            }
            set {
                this._documentClassName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocumentUniqueIdentifier {
            get {
                return this._documentUniqueIdentifier;
            }
            set {
                this._documentUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Holds unknown data members captured by DataContractSerializer, so they round-trip
        /// unchanged through this request type.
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

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile {
    
    
    /// <summary>
    /// Management Console Get Document Detail Request Message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ManagementConsoleGetDocumentDetailRequestMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.ManagementConsoleGetDocumentDetailRequestMessageGenerated {


/// <summary>
/// Protected, so outside code must use one of the two public constructors, which supply a caller or
/// request info.
/// </summary>
protected ManagementConsoleGetDocumentDetailRequestMessage() {
}

/// <summary>
/// Adds nothing over the generated base; it passes the caller up the chain.
/// </summary>
public ManagementConsoleGetDocumentDetailRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
        base(reqCaller) {
}

/// <summary>
/// Adds nothing over the generated base; it passes the request info up the chain.
/// </summary>
public ManagementConsoleGetDocumentDetailRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
        base(reqInfo) {
}}}

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated {
    
    
    /// <summary>
    /// Management Console Get Document Detail Response Message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ManagementConsoleGetDocumentDetailResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// The error message is a plain string body member; nothing here forces DocFileId,
        /// DocFileName or CurrentStep to be empty when it is set.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// The file id and file name are stored separately; no check ties the name to the id.
        /// </summary>
        private string _docFileId;
        
        private string _docFileName;
        
        /// <summary>
        /// Holds step metadata for the document; null is allowed and is never replaced with a
        /// default.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage {
            get {
                return this._errorMessage;
            }
            set {
                this._errorMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocFileId {
            get {
                return this._docFileId;
            }
            set {
                this._docFileId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocFileName {
            get {
                return this._docFileName;
            }
            set {
                this._docFileName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        /// <summary>
        /// Keeps members that DataContractSerializer could not map, so they are written back when
        /// the response is serialized again.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }}}

namespace AlneDex.BLTemplate.Services.Contracts.ProcedureProfile {
    
    
    /// <summary>
    /// Management Console Get Document Detail Response Message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class ManagementConsoleGetDocumentDetailResponseMessage : AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.Generated.ManagementConsoleGetDocumentDetailResponseMessageGenerated {

/// <summary>
/// The public parameterless constructor leaves ErrorMessage, DocFileId, DocFileName and CurrentStep
/// null until they are assigned.
/// </summary>
public ManagementConsoleGetDocumentDetailResponseMessage() {
}}}
