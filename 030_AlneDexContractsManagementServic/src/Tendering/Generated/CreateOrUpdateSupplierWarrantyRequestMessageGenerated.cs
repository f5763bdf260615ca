/*
 * Holds the input for creating or updating a supplier warranty: the warranty data, a procurement
 * contract identifier and the supplier company code, each a WCF message body member. The
 * constructors only pass caller or request information to RequestMessageDataContract. The
 * properties are bare field accessors, so any check on these inputs happens wherever the request
 * is processed, not in this class.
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
    /// Implements IExtensibleDataObject via the ExtensionData property, and its three body members
    /// are the warranty, the identifier and the company code.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOrUpdateSupplierWarrantyRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// The body element takes the property name BuyerWarranty, not the type name
        /// SupplierWarrantiesDataContract. Renaming the property changes the element name on the
        /// wire.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract _buyerWarranty;
        
        /// <summary>
        /// A string that is null until set; nothing here checks that it names an existing contract.
        /// </summary>
        private string _procurementContractUniqueIdentifier;
        
        private string _supplierCompanyCode;
        
        /// <summary>
        /// Excluded by NonSerialized from attribute-driven field serialization, and not a message
        /// part, because its property has no body member attribute.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Lets the protected constructor of CreateOrUpdateSupplierWarrantyRequestMessage chain
        /// here without caller data.
        /// </summary>
        protected CreateOrUpdateSupplierWarrantyRequestMessageGenerated() {
        }

        /// <summary>
        /// Forwards the caller to RequestMessageDataContract unchanged.
        /// </summary>
        public CreateOrUpdateSupplierWarrantyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Forwards the RequestMessageInfo to RequestMessageDataContract unchanged.
        /// </summary>
        public CreateOrUpdateSupplierWarrantyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        /// <summary>
        /// With no Order set, body parts are written alphabetically by name, so BuyerWarranty
        /// precedes ProcurementContractUniqueIdentifier, which precedes SupplierCompanyCode.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract BuyerWarranty {
            get {
                return this._buyerWarranty;
            }
            set {
                this._buyerWarranty = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcurementContractUniqueIdentifier {
            get {
                return this._procurementContractUniqueIdentifier;
            }
            set {
                this._procurementContractUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierCompanyCode {
            get {
                return this._supplierCompanyCode;
            }
            set {
                this._supplierCompanyCode = value;
            }
        }
        
        /// <summary>
        /// Storage for unmapped data when a serializer honors IExtensibleDataObject; it does not
        /// travel as its own body element.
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
