/*
 * Defines the SOAP request body that asks for work-area procedure replies by one current PPI
 * unique identifier string. A caller creates it through a public constructor that passes caller or
 * message info to RequestMessageDataContract, then sets CurrentPPIUniqueIdentifier, the single
 * body member, which is stored without any check.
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
    public class GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; empty strings are accepted as they are.
        /// </summary>
        private string _currentPPIUniqueIdentifier;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the hierarchy has to supply caller or message info through a
        /// public constructor.
        /// </summary>
        protected GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Passes the caller to the base constructor and sets no body field.
        /// </summary>
        public GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetOpportunityDossierWorkAreaProcedureReplyByOpportunityDossierRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CurrentPPIUniqueIdentifier {
            get {
                return this._currentPPIUniqueIdentifier;
            }
            set {
                this._currentPPIUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Holds unrecognised elements for round-tripping; not a body member.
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
