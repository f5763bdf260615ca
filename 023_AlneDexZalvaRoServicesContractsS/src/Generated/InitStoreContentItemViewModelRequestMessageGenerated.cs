/*
 * Defines the body of the request that prepares the view of one store content item, carrying a
 * Code, a Name and the controller's init action name as plain strings. The protected constructor
 * serves subclasses. Callers use a public constructor that passes an IRequestCaller or
 * RequestMessageInfo on to RequestMessageDataContract, and then set the three strings.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitStoreContentItemViewModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// None of the three strings is checked, so a request may go out with any of them null or
        /// empty. How the receiver uses Code and Name is not decided here.
        /// </summary>
        private string _code;
        private string _name;
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This constructor is protected, so only derived classes can build a request without
        /// caller or request information.
        /// </summary>
        protected InitStoreContentItemViewModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Forwards to the base constructor and adds nothing.
        /// </summary>
        public InitStoreContentItemViewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
                : 
                    base(reqCaller)
        {
        }
        
        public InitStoreContentItemViewModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
                : 
                    base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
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
