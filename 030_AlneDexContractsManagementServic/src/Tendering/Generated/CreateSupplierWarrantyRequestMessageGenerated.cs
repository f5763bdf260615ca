/*
 * Holds the input for creating a supplier warranty: a sales contract, a procurement contract and a
 * user name, each a WCF message body member over a private field. The constructors forward caller
 * or request information to RequestMessageDataContract and set none of these. All three therefore
 * start null, and nothing checks that the two contracts belong together.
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
    /// Implements IExtensibleDataObject through ExtensionData, and its three body members are the
    /// two contracts and the user name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSupplierWarrantyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// The sales contract and the procurement contract below are independent fields; the class
        /// does not relate them.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _salesContract;
        
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract _procurementContract;
        
        /// <summary>
        /// A plain string, null until set; it is sent in the body alongside the caller information
        /// passed to the base constructor.
        /// </summary>
        private string _userName;
        
        /// <summary>
        /// NonSerialized, and not a message part, because its property has no body member
        /// attribute.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so CreateSupplierWarrantyRequestMessage can chain here without caller data.
        /// </summary>
        protected CreateSupplierWarrantyRequestMessageGenerated() {
        }

        /// <summary>
        /// Passes the caller to RequestMessageDataContract unchanged.
        /// </summary>
        public CreateSupplierWarrantyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Passes the RequestMessageInfo to RequestMessageDataContract unchanged.
        /// </summary>
        public CreateSupplierWarrantyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        /// <summary>
        /// No Order is set, so body parts are written alphabetically: ProcurementContract,
        /// SalesContract, then UserName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract SalesContract {
            get {
                return this._salesContract;
            }
            set {
                this._salesContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.ProcurementContractDataContract ProcurementContract {
            get {
                return this._procurementContract;
            }
            set {
                this._procurementContract = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                this._userName = value;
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
