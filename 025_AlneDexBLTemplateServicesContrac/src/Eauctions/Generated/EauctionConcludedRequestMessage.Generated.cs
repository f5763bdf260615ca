/*
 * Carries the inputs of EauctionConcluded as two unwrapped body parts: the caller's current
 * workflow step and the eAuction request itself as an EAuctionRequestDataContract. Unlike the
 * cancel and copy requests, it sends the whole request object rather than an identifier string.
 * Constructors forward to RequestMessageDataContract, and EauctionConcludedRequestMessage derives
 * from this type.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Request Message for the generic EauctionConcluded operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
    public partial class EauctionConcludedRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The step the caller is on, of the same type that the response returns as DorviFen.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Of the same data contract type that the cancel response returns as SavedEAuctionRequest.
        /// The setter keeps the reference, so later edits to the object change what is sent.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract _currentDocument;

        /// <summary>
        /// Protected: outside code constructs the message with an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected EauctionConcludedRequestMessageGenerated() {
        }
        
        public EauctionConcludedRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public EauctionConcludedRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        ///CurrentStep
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return _currentStep;
            }
            set {
                _currentStep = value;
            }
        }
        
        /// <summary>
        ///CurrentDocument
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public global::AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataContract CurrentDocument {
            get {
                return _currentDocument;
            }
            set {
                _currentDocument = value;
            }
        }
        
        /// <summary>
        /// Keeps unknown serialized members so they survive a data contract round trip, as
        /// IExtensibleDataObject requires.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
