/*
 * Carries the result of a create-or-update supplier warranty call: the resulting warranty plus
 * contract reference, procedure reference, supplier name, market, company code and contract unique
 * identifier. Each is a WCF message body member backed by a private field. The class only stores
 * what the handler assigns; it derives nothing and checks nothing. Any field left unset stays
 * null, because no constructor is declared apart from the implicit public parameterless one.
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
    /// Derives from ResponseMessageDataContract and implements IExtensibleDataObject through
    /// ExtensionData. There are seven body members in all.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOrUpdateSupplierWarrantyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Set by whoever builds the reply; it is not tied to the string fields below, so they can
        /// disagree if filled separately.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract _createdWarranty;
        
        private string _contractReference;
        
        private string _procedureReference;
        
        /// <summary>
        /// Unlike the invoice reply, which carries a buyer company name, this reply carries a
        /// supplier name.
        /// </summary>
        private string _supplierName;
        
        private string _market;
        
        private string _companyCode;
        
        /// <summary>
        /// A separate string from ContractReference; the class does not link or compare the two.
        /// </summary>
        private string _contractUniqueIdentifier;
        
        /// <summary>
        /// Marked NonSerialized and left out of the message body, since its property lacks a body
        /// member attribute.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Without an Order value, WCF writes body parts alphabetically by name. CompanyCode
        /// therefore comes first and SupplierName last, whatever the declaration order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.SupplierWarrantiesDataContract CreatedWarranty {
            get {
                return this._createdWarranty;
            }
            set {
                this._createdWarranty = value;
            }
        }
        
        /// <summary>
        /// As with every accessor here, the value is stored exactly as given, with no null or
        /// format check.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractReference {
            get {
                return this._contractReference;
            }
            set {
                this._contractReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureReference {
            get {
                return this._procedureReference;
            }
            set {
                this._procedureReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierName {
            get {
                return this._supplierName;
            }
            set {
                this._supplierName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Market {
            get {
                return this._market;
            }
            set {
                this._market = value;
            }
        }
        
        /// <summary>
        /// The element name comes from the property name, so renaming CompanyCode changes what
        /// callers receive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode {
            get {
                return this._companyCode;
            }
            set {
                this._companyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractUniqueIdentifier {
            get {
                return this._contractUniqueIdentifier;
            }
            set {
                this._contractUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// Keeps data a serializer could not map, if that serializer honors IExtensibleDataObject.
        /// It is not sent as its own element.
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
