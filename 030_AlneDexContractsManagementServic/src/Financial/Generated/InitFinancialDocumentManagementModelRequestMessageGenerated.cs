#pragma warning disable 1591

namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    
    
    /// <summary>
    /// InitFinancialDocumentManagementModelRequestMessageDataContract
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitFinancialDocumentManagementModelRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Same members as the bulk action request, but a separate type; a change to one is not
        /// applied to the other.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// The misspelt name is the wire name; correcting it here alone would break callers that
        /// still send the old element.
        /// </summary>
        private string _perpectiveName;
        
        /// <summary>
        /// A free string with no check, separate from the caller passed to the base constructor;
        /// the two are not compared here.
        /// </summary>
        private string _loggedUserCode;
        
        /// <summary>
        /// The screen code and action name pass through unchanged, and null or empty are not
        /// rejected.
        /// </summary>
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        /// <summary>
        /// Excluded from binary serialization; filled by the data contract serializer through
        /// ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField = null;
        
        /// <summary>
        /// Protected constructor for InitFinancialDocumentManagementModelRequestMessageDataContract.
        /// </summary>
        protected InitFinancialDocumentManagementModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentManagementModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqCaller">object that contains all the needed information about the caller</param>
        public InitFinancialDocumentManagementModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentManagementModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqInfo">object that contains all metadata information</param>
        public InitFinancialDocumentManagementModelRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
                // Unrecognised incoming members stay here so they can be sent on without loss.
                return this._extensionDataField;
            }
            set
            {
                // Assigning a new value drops whatever unknown members were held before.
                this._extensionDataField = value;
            }
        }
    }
}
namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    
    
    /// <summary>
    /// InitFinancialDocumentManagementModelRequestMessageDataContract
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public partial class InitFinancialDocumentManagementModelRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Financial.Generated.InitFinancialDocumentManagementModelRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected constructor for InitFinancialDocumentManagementModelRequestMessageDataContract.
        /// </summary>
        protected InitFinancialDocumentManagementModelRequestMessage()
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentManagementModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqCaller">object that contains all the needed information about the caller</param>
        public InitFinancialDocumentManagementModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for InitFinancialDocumentManagementModelRequestMessageDataContract.
        /// </summary>
        /// <param name="reqInfo">object that contains all metadata information</param>
        public InitFinancialDocumentManagementModelRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
#pragma warning restore 1591
