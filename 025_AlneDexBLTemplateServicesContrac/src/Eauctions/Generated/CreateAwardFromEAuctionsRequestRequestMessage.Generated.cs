/*
 * Carries the inputs of CreateAwardFromEAuctionsRequest: the caller's current workflow step, a
 * procedure request identifier and a PPI string, each sent as its own part of an unwrapped message
 * body. CreateAwardFromEAuctionsRequestRequestMessage derives from it and forwards its
 * constructors here, and these forward to RequestMessageDataContract. The paired response type
 * returns a DorviFen step together with the created award's identifier.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated {
    
    
    /// <summary>
    ///Request Message for the generic CreateAwardFromEAuctionsRequest operation.
    ///</summary>
    [global::System.SerializableAttribute()]
    [global::System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
    public partial class CreateAwardFromEAuctionsRequestRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded by NonSerialized from the field serialization that SerializableAttribute
        /// enables, so extension data does not survive that path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The caller sends the workflow step it is on, and the response answers with DorviFen.
        /// This value may be null.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// Plain string store with no format check. Unlike the cancel request, this message carries
        /// no eAuction identifier beside it.
        /// </summary>
        private string _procedureRequestUniqueIdentifier;
        
        /// <summary>
        /// Used as given; the setter neither validates nor normalizes it.
        /// </summary>
        private string _pPI;

        /// <summary>
        /// Protected, so code outside the hierarchy must pass an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected CreateAwardFromEAuctionsRequestRequestMessageGenerated() {
        }
        
        public CreateAwardFromEAuctionsRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public CreateAwardFromEAuctionsRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        /// <summary>
        ///CurrentStep
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            // Returns the stored step object itself, so changes made to it after reading show up
            // in the message.
            get {
                return _currentStep;
            }
            set {
                _currentStep = value;
            }
        }
        
        /// <summary>
        ///ProcedureRequestUniqueIdentifier
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string ProcedureRequestUniqueIdentifier {
            get {
                return _procedureRequestUniqueIdentifier;
            }
            set {
                _procedureRequestUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        ///PPI
        ///</summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Fenlalio.ServiceAutomation.T4Templates.SOA.RequestMessageGenerated.tt", "2.3.0.0")]
        public string PPI {
            get {
                return _pPI;
            }
            set {
                _pPI = value;
            }
        }
        
        /// <summary>
        /// Holds unknown members for IExtensibleDataObject across a data contract round trip.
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
