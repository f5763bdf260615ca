/*
 * Carries the request body for an action on an invoice: the step it is taken from, the invoice's
 * identifier string and a reject reason. Fields change only through the plain properties. The
 * constructors hand caller or request information to RequestMessageDataContract without touching
 * the body, so a new message has all three members null.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class ExecutionInvoiceActionRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// An opaque string; no format or emptiness check happens here.
        /// </summary>
        private string _invoiceUniqueIdentifier;
        
        /// <summary>
        /// Stored exactly as given, so null and an empty string stay distinct for the receiver.
        /// </summary>
        private string _invoiceRejectReason;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply caller or request information through the public
        /// overloads.
        /// </summary>
        protected ExecutionInvoiceActionRequestMessageGenerated() {
        }
        
        public ExecutionInvoiceActionRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public ExecutionInvoiceActionRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep {
            get {
                return this._currentStep;
            }
            set {
                this._currentStep = value;
            }
        }
        
        [MessageBodyMember()]
        public string InvoiceUniqueIdentifier {
            get {
                return this._invoiceUniqueIdentifier;
            }
            set {
                this._invoiceUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public string InvoiceRejectReason {
            get {
                return this._invoiceRejectReason;
            }
            set {
                this._invoiceRejectReason = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not one of the body parts.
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
