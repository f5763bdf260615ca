/*
 * Request body that opens the supplier management model for financial documents, a message
 * contract on the RequestMessageDataContract base. It sends initial search parameters and four
 * free-text strings for perspective name, logged user code, controller screen code and controller
 * init action name. Instances come from the caller or request-info constructors, which pass their
 * argument to the base; the parameterless constructor is protected.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitFinancialDocumentSupplierManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Optional starting criteria; nothing here rejects null.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// Stored exactly as given, with no trimming or empty-string check.
        /// </summary>
        private string _perpectiveName;
        
        /// <summary>
        /// Plain text in the body, not derived from the caller passed to a constructor.
        /// </summary>
        private string _loggedUserCode;
        
        /// <summary>
        /// Free text with no check against known screen codes.
        /// </summary>
        private string _controllerScreenCode;
        
        /// <summary>
        /// Free text, not matched against existing actions by anything in this class.
        /// </summary>
        private string _controllerInitActionName;
        /// <summary>
        /// NonSerialized affects only formatter-based serialisation; the body is built from the
        /// attributed properties.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementModelRequestMessageGenerated"/> class.
        /// </summary>
        protected InitFinancialDocumentSupplierManagementModelRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementModelRequestMessageGenerated"/> class.
        /// </summary>
        /// <param name="reqCaller">The req caller.</param>
        public InitFinancialDocumentSupplierManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementModelRequestMessageGenerated"/> class.
        /// </summary>
        /// <param name="reqInfo">The req info.</param>
        public InitFinancialDocumentSupplierManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// The property name becomes the body element name by default, so renaming it changes the
        /// contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract InitialSearchParameters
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
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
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
        /// Keeps data the serializer could not map to a member, if it uses IExtensibleDataObject;
        /// it carries no body-member attribute.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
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
