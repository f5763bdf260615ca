/*
 * Request body that opens the supplier-side bulk action model for financial documents, sent as a
 * message contract on the RequestMessageDataContract base. It carries initial search parameters
 * plus four strings for a perspective name, the logged user code, a controller screen code and a
 * controller init action name. Its members match the supplier management request in this namespace
 * one for one, but the two share no base below RequestMessageDataContract, so a change to one does
 * not reach the other.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Financial.Generated
{
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitFinancialDocumentSupplierManagementBulkActionModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Search parameters to start from; nothing here requires a value, so null can be sent.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.FinancialDocumentSearchQueryParametersDataContract _initialSearchParameters;
        
        /// <summary>
        /// Free text stored as given.
        /// </summary>
        private string _perpectiveName;
        
        /// <summary>
        /// Sent in the body as plain text; nothing here ties it to the caller passed to a
        /// constructor.
        /// </summary>
        private string _loggedUserCode;
        
        /// <summary>
        /// Both controller strings are free text with no check against known screens or actions.
        /// </summary>
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        /// <summary>
        /// Excluded only from formatter-based serialisation; the body is built from the attributed
        /// properties.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementBulkActionModelRequestMessageGenerated"/> class.
        /// </summary>
        protected InitFinancialDocumentSupplierManagementBulkActionModelRequestMessageGenerated() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementBulkActionModelRequestMessageGenerated"/> class.
        /// </summary>
        /// <param name="reqCaller">The req caller.</param>
        public InitFinancialDocumentSupplierManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InitFinancialDocumentSupplierManagementBulkActionModelRequestMessageGenerated"/> class.
        /// </summary>
        /// <param name="reqInfo">The req info.</param>
        public InitFinancialDocumentSupplierManagementBulkActionModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// The property name is the body element name by default, so renaming it changes what
        /// clients must send.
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
        /// Keeps data the serializer could not map, if it uses IExtensibleDataObject; not a body
        /// part.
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
