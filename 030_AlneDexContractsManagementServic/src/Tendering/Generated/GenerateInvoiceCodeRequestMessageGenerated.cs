/*
 * Carries the request to generate an invoice code: the invoice, the identifier of its contract and
 * a flag for which side asks. Each is a message body member with a plain get/set pair. The
 * constructors only forward caller or request information to RequestMessageDataContract, so a new
 * message has a null invoice and identifier and IsBuyerSide false.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    
    
    [MessageContract()]
    public partial class GenerateInvoiceCodeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject {
        /// <summary>
        /// Held by reference and sent as is; nothing here checks that it belongs to the contract
        /// named below.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _contractInvoice;
        
        private string _contractUniqueIdentifier;
        
        /// <summary>
        /// A bool with no unset state, so a message that never sets it reads as false, the same as
        /// an explicit false.
        /// </summary>
        private bool _isBuyerSide;
        
        [NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        protected GenerateInvoiceCodeRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Forwards the caller only; the body members keep their defaults.
        /// </summary>
        public GenerateInvoiceCodeRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GenerateInvoiceCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract ContractInvoice {
            get {
                return this._contractInvoice;
            }
            set {
                this._contractInvoice = value;
            }
        }
        
        [MessageBodyMember()]
        public string ContractUniqueIdentifier {
            get {
                return this._contractUniqueIdentifier;
            }
            set {
                this._contractUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public bool IsBuyerSide {
            get {
                return this._isBuyerSide;
            }
            set {
                this._isBuyerSide = value;
            }
        }
        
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
