/*
 * Holds the input for creating a sales contract from company register data: a supplier and a buyer
 * CompanyDataContract, an offer reference and a flag asking for the contract to be created as
 * pending. Each is a WCF message body member over a private field. The constructors only forward
 * caller or request information to RequestMessageDataContract, and nothing here checks that both
 * companies are present.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated {
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Marketplace = AlneDex.Services.Marketplace.Contracts.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.Marketplace;
    using AlneDex.Services.Marketplace.Contracts.Crm;
    using AlneDex.Services.Community.Contracts.Base;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Base;
    using AlneDex.BLTemplate.Services.Contracts;

    
    /// <summary>
    /// Implements IExtensibleDataObject through ExtensionData. Its four body members are the two
    /// companies, the offer reference and the pending flag.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSalesContractCompanyRegisterRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Supplier and buyer share the CompanyDataContract type and differ only by property name,
        /// so swapping the assignments is not caught here.
        /// </summary>
        private global::AlneDex.Services.Community.Contracts.Companies.CompanyDataContract _supplierCompany;
        
        private global::AlneDex.Services.Community.Contracts.Companies.CompanyDataContract _buyerCompany;
        
        /// <summary>
        /// A plain string, null until set; the class does not check that it refers to a real offer.
        /// </summary>
        private string _offerReference;
        
        /// <summary>
        /// Defaults to false, so a caller that never sets CreateSalesContractAsPending sends false.
        /// </summary>
        private bool _createSalesContractAsPending;
        
        /// <summary>
        /// NonSerialized, and its property has no body member attribute, so it is not written as
        /// part of the message.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types such as
        /// CreateSalesContractCompanyRegisterRequestMessage can build the request without caller
        /// data.
        /// </summary>
        protected CreateSalesContractCompanyRegisterRequestMessageGenerated() {
        }

        /// <summary>
        /// Passes the caller to RequestMessageDataContract unchanged.
        /// </summary>
        public CreateSalesContractCompanyRegisterRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Passes the RequestMessageInfo to RequestMessageDataContract unchanged.
        /// </summary>
        public CreateSalesContractCompanyRegisterRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        /// <summary>
        /// No Order is set, so body parts are written alphabetically: BuyerCompany,
        /// CreateSalesContractAsPending, OfferReference, then SupplierCompany.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Community.Contracts.Companies.CompanyDataContract SupplierCompany {
            get {
                return this._supplierCompany;
            }
            set {
                this._supplierCompany = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Community.Contracts.Companies.CompanyDataContract BuyerCompany {
            get {
                return this._buyerCompany;
            }
            set {
                this._buyerCompany = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string OfferReference {
            get {
                return this._offerReference;
            }
            set {
                this._offerReference = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool CreateSalesContractAsPending {
            get {
                return this._createSalesContractAsPending;
            }
            set {
                this._createSalesContractAsPending = value;
            }
        }
        
        /// <summary>
        /// Keeps data a serializer could not map, when that serializer uses IExtensibleDataObject.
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
