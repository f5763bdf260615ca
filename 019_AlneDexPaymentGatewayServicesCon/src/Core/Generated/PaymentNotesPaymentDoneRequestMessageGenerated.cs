namespace AlneDex.PaymentGateway.Services.Contracts.Core.Generated
{
    using System.ServiceModel;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentNotesPaymentDoneRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> _paymentNoteToPaymentDone;
        
        protected PaymentNotesPaymentDoneRequestMessageGenerated() {
        }
        
        public PaymentNotesPaymentDoneRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public PaymentNotesPaymentDoneRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<long> PaymentNoteToPaymentDone {
            get {
                return this._paymentNoteToPaymentDone;
            }
            set {
                this._paymentNoteToPaymentDone = value;
            }
        }
    }
}
