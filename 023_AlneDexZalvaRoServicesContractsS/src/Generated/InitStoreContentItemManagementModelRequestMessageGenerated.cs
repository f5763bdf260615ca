/*
 * Defines the body of the request that opens the store content item management screen. It carries
 * initial search parameters plus four strings naming the perspective, the logged user, the
 * controller screen and the controller's init action. Instances come only from the two public
 * constructors, which hand an IRequestCaller or a RequestMessageInfo to
 * RequestMessageDataContract. The body properties are then set one by one before sending.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store.Generated
{
    using System.Runtime.Serialization;
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Common;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitStoreContentItemManagementModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private AlneDex.Services.Marketplace.Contracts.Common.MarketplaceContentItemSearchQueryParametersDataContract _initialSearchParameters;
        /// <summary>
        /// All four strings are free text with no length, format or null checks. Null and an empty
        /// string stay distinct values as they pass through these properties.
        /// </summary>
        private string _perpectiveName;
        private string _loggedUserCode;
        private string _controllerScreenCode;
        private string _controllerInitActionName;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// This constructor is protected so outside code cannot create a request without caller or
        /// request information. Subclasses such as
        /// InitStoreContentItemManagementModelRequestMessage can still chain to it.
        /// </summary>
        protected InitStoreContentItemManagementModelRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Both public constructors only forward their argument to the base class, so whatever
        /// checks or storage apply to it happen there.
        /// </summary>
        public InitStoreContentItemManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
                : 
                    base(reqCaller)
        {
        }
        
        public InitStoreContentItemManagementModelRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
                : 
                    base(reqInfo)
        {
        }

        /// <summary>
        /// InitialSearchParameters is stored as given, so a request may leave it null and let the
        /// receiving side choose its own starting search.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Common.MarketplaceContentItemSearchQueryParametersDataContract InitialSearchParameters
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
        /// Holds unrecognised data for IExtensibleDataObject. It has no MessageBodyMemberAttribute,
        /// so it is not written as a body element.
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
