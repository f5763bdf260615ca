/*
 * Defines the SOAP response body for an offers request, carrying a single procedure request data
 * object. No constructor is declared, so the public parameterless one leaves
 * ConnectProcedureRequestData null until a service assigns it, and the plain property does no
 * checking on the way in or out.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Services.Marketplace.Contracts.Community;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOffersForExternalIntegrationResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Holds the whole payload; a response left unfilled serializes with this member null.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.TenderingSupport.ConnectProcedureRequestOfferDataDataContract _connectProcedureRequestData;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.TenderingSupport.ConnectProcedureRequestOfferDataDataContract ConnectProcedureRequestData {
            get {
                return this._connectProcedureRequestData;
            }
            set {
                this._connectProcedureRequestData = value;
            }
        }
        
        /// <summary>
        /// Keeps elements the receiver did not recognise so they survive a round trip; it is not
        /// written as a body member.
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
