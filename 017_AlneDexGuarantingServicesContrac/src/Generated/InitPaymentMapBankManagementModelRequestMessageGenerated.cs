/*
 * Request message that carries a starting set of search parameters plus four strings for the
 * perspective, the logged user, the screen code and the init action, each sent as its own SOAP
 * body part under the MessageContract attribute. A caller builds it through one of the two public
 * constructors, which pass either an IRequestCaller or a RequestMessageInfo to
 * RequestMessageDataContract, and then fills the properties. The setters store values as given
 * with no checks, so any member may still be null when the message is sent.
 */
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitPaymentMapBankManagementModelRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Held by reference: the setter keeps the caller's object, so changing that object after
        /// assignment but before sending changes what goes out.
        /// </summary>
        private PaymentMapSearchQueryParametersDataContract _initialSearchParameters;
        
        private string _perpectiveName;
        
        private string _loggedUserCode;
        
        private string _controllerScreenCode;
        
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected so that outside code must choose one of the public overloads, while the
        /// derived message can still chain to this one from its own protected constructor.
        /// </summary>
        protected InitPaymentMapBankManagementModelRequestMessageGenerated()
        {
        }
        
        public InitPaymentMapBankManagementModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public InitPaymentMapBankManagementModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public PaymentMapSearchQueryParametersDataContract InitialSearchParameters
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
        /// This is the IExtensibleDataObject slot; without MessageBodyMember it stays out of the
        /// message body, and its backing field is NonSerialized.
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
