#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    /// <summary>
    /// InitFinancialDocumentManagementBulkActionModelRequestMessageDataContract
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitFinancialDocumentManagementBulkActionModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// May be null; this class applies no default search when it is absent.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The member name is spelled this way on the wire; renaming it changes the message body
        /// element and breaks callers that still use the old name.
        /// </summary>
        private string _perpectiveName;
        
        /// <summary>
        /// Carried as a free string with no check; it sits apart from the caller information passed
        /// to the base constructor, and the two are not compared here.
        /// </summary>
        private string _loggedUserCode;
        
        /// <summary>
        /// The screen code and init action name are plain strings passed on unchanged; null or
        /// empty values are not rejected here.
        /// </summary>
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Not written by the binary formatter; unknown data contract members reach this field
        /// through the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField = null;
        
        /// <summary>
        /// Protected constructor for InitFinancialDocumentManagementBulkActionModelRequestMessageDataContract.
        /// </summary>
        protected InitFinancialDocumentManagementBulkActionModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentManagementBulkActionModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqCaller">object that contains all the needed information about the caller</param>
        public InitFinancialDocumentManagementBulkActionModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentManagementBulkActionModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqInfo">object that contains all metadata information</param>
        public InitFinancialDocumentManagementBulkActionModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Property that represents InitialSearchParameters
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract InitialSearchParameters
        {
            get
            {
                return this._initialSearchParameters;
            }
            set
            {
                this._initialSearchParameters = value;
            }
        }
        
        /// <summary>
        /// Property that represents PerpectiveName
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string PerpectiveName
        {
            get
            {
                return this._perpectiveName;
            }
            set
            {
                this._perpectiveName = value;
            }
        }
        
        /// <summary>
        /// Property that represents LoggedUserCode
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string LoggedUserCode
        {
            get
            {
                return this._loggedUserCode;
            }
            set
            {
                this._loggedUserCode = value;
            }
        }
        
        /// <summary>
        /// Property that represents ControllerScreenCode
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerScreenCode
        {
            get
            {
                return this._controllerScreenCode;
            }
            set
            {
                this._controllerScreenCode = value;
            }
        }
        
        /// <summary>
        /// Property that represents ControllerInitActionName
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName
        {
            get
            {
                return this._controllerInitActionName;
            }
            set
            {
                this._controllerInitActionName = value;
            }
        }
        
        /// <summary>
        /// ExtensionDataObject Property that represents serialized data that is not recognized by this version of contract
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                // Keeps members this contract does not know so that a round trip does not lose
                // them.
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    
    
    /// <summary>
    /// InitFinancialDocumentManagementBulkActionModelRequestMessageDataContract
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitFinancialDocumentManagementBulkActionModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.InitFinancialDocumentManagementBulkActionModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected constructor for InitFinancialDocumentManagementBulkActionModelRequestMessageDataContract.
        /// </summary>
        protected InitFinancialDocumentManagementBulkActionModelRequestMessage()
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentManagementBulkActionModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqCaller">object that contains all the needed information about the caller</param>
        public InitFinancialDocumentManagementBulkActionModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentManagementBulkActionModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqInfo">object that contains all metadata information</param>
        public InitFinancialDocumentManagementBulkActionModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
#pragma warning restore 1591
