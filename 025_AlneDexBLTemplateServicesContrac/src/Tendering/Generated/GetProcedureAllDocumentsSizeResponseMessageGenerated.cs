/*
 * Defines the SOAP response body for a documents-size request, carrying one boolean result. No
 * constructor is declared, so ExceedMaxDownloadAsyncSize starts false and a response that never
 * sets it reports false.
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
    public class GetProcedureAllDocumentsSizeResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// A plain bool with no nullable state, so "not computed" and false look the same to a
        /// reader.
        /// </summary>
        private bool _exceedMaxDownloadAsyncSize;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool ExceedMaxDownloadAsyncSize {
            get {
                return this._exceedMaxDownloadAsyncSize;
            }
            set {
                this._exceedMaxDownloadAsyncSize = value;
            }
        }
        
        /// <summary>
        /// Kept for IExtensibleDataObject round-tripping, outside the message body.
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
