/*
 * Holds the input for deleting a contract invoice: one ContractInvoiceDataContract body member.
 * The constructors forward caller or request information to RequestMessageDataContract and leave
 * the invoice null. Nothing here checks which part of the invoice identifies it for deletion.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Crm;
    using AlneDex.Services.Community.Contracts.Base;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Base;
    using AlneDex.BLTemplate.Services.Contracts;

    
    /// <summary>
    /// Implements IExtensibleDataObject through ExtensionData.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class DeleteContractInvoiceRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Null until assigned; a request sent without it carries no invoice.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _contractInvoice;
        
        /// <summary>
        /// NonSerialized, and not a message part, because its property lacks a body member
        /// attribute.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so DeleteContractInvoiceRequestMessage can chain here while outside code must
        /// supply caller data.
        /// </summary>
        protected DeleteContractInvoiceRequestMessageGenerated() {
        }

        /// <summary>
        /// Forwards the caller to the base type unchanged.
        /// </summary>
        public DeleteContractInvoiceRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Forwards the RequestMessageInfo to the base type unchanged.
        /// </summary>
        public DeleteContractInvoiceRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        /// <summary>
        /// The setter stores the invoice as given, with no null check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract ContractInvoice {
            get {
                return this._contractInvoice;
            }
            set {
                this._contractInvoice = value;
            }
        }
        
        /// <summary>
        /// Keeps unmapped data for serializers that honor IExtensibleDataObject.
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
