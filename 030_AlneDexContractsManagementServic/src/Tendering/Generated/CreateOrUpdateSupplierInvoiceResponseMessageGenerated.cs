/*
 * Carries the result of a create-or-update supplier invoice call: the resulting invoice, the
 * contract and procedure references, the supplier company code, the buyer company name, the market
 * and an authorization-code flag. Each is a plain get/set property over a private field. Every
 * property except ExtensionData is a WCF message body member, so each travels as its own body
 * element. Nothing is computed or validated here, so whichever service fills the reply decides
 * every value and any nulls.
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
    /// ExtensionData. No constructor is declared, so a public parameterless one exists for building
    /// replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOrUpdateSupplierInvoiceResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Stays null until set; no constructor fills it.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract _createdInvoice;
        
        private string _contractReference;
        
        private string _procedureReference;
        
        private string _supplierCompanyCode;
        
        private string _buyerCompanyName;
        
        private string _market;
        
        /// <summary>
        /// A bool defaults to false, so a reply whose handler never sets it reports false.
        /// </summary>
        private bool _updatedInvoiceAuthorizationCode;
        
        /// <summary>
        /// NonSerialized keeps serializers that honor SerializableAttribute from writing this
        /// field. Without a body member attribute, the property over it is also not a message part.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// With no Order given, WCF writes body parts in alphabetical order of their names.
        /// Renaming a property can therefore move its element, while reordering declarations does
        /// not.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.ContractInvoiceDataContract CreatedInvoice {
            get {
                return this._createdInvoice;
            }
            set {
                this._createdInvoice = value;
            }
        }
        
        /// <summary>
        /// Like every accessor here, the setter stores the value as given, with no trimming, format
        /// or null check.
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
        public string SupplierCompanyCode {
            get {
                return this._supplierCompanyCode;
            }
            set {
                this._supplierCompanyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCompanyName {
            get {
                return this._buyerCompanyName;
            }
            set {
                this._buyerCompanyName = value;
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
        /// The property name sets the element name, so renaming it changes the reply that clients
        /// read.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool UpdatedInvoiceAuthorizationCode {
            get {
                return this._updatedInvoiceAuthorizationCode;
            }
            set {
                this._updatedInvoiceAuthorizationCode = value;
            }
        }
        
        /// <summary>
        /// Holds elements a serializer could not map, when that serializer uses
        /// IExtensibleDataObject. It is not a message body member itself.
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
