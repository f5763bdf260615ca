using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using SysUtils = System.Runtime.Serialization.ExtensionDataObject;
using SMarketplace = AlneDex.Services.Marketplace.Contracts;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Request message for opening the detail workspace of one buyer dossier. Every body member is
    /// a reference or nullable type, so an absent element deserializes as null rather than a
    /// default value.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierWorkspaceDetailModelRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        private string _buyerDossierUniqueIdentifier;

        private string _requestUniqueIdentifier;
    
        private string _controllerInitActionName;

        /// <summary>
        /// The extension data is kept out of binary serialization by this attribute; it only
        /// carries unknown XML elements across a data contract round trip.
        /// </summary>
        [System.NonSerialized()]
        private SysUtils _extensionDataField;

        /// <summary>
        /// Parameterless constructor is protected so callers must supply a request caller or
        /// request info, while serializers and subclasses can still create the object.
        /// </summary>
        protected InitBuyerDossierWorkspaceDetailModelRequestMessageGenerated() : 
                base()
        {
        }

        public InitBuyerDossierWorkspaceDetailModelRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // No initialization required for the request caller constructor.
            // If an additional initialization is required than just create a new Request Message Object
            // inheriting this Generated message and add your own code in the regular constructor.
        }

        public InitBuyerDossierWorkspaceDetailModelRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // No initialization required for the request message info constructor.
            // If an additional initialization is required than just create a new Request Message Object
            // inheriting this Generated message and add your own code in the regular constructor.
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier {
            get {
                return this._buyerDossierUniqueIdentifier;
            }
            set {
                this._buyerDossierUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier {
            get {
                return this._requestUniqueIdentifier;
            }
            set {
                this._requestUniqueIdentifier = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ControllerInitActionName {
            get {
                return this._controllerInitActionName;
            }
            set {
                this._controllerInitActionName = value;
            }
        }

        /// <summary>
        /// Holds elements the receiver does not recognise, so an older contract can pass newer
        /// fields through unchanged. Leave it unset when building a new message.
        /// </summary>
        public SysUtils ExtensionData {
            get {
                return _extensionDataField;
            }
            set {
                _extensionDataField = value;
            }
        }
    }
}
