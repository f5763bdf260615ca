/*
 * Carries the result of the company-register sales contract call: a CRM AccountDataContract for
 * the buyer and the resulting SalesContractDataContract. Both are WCF message body members backed
 * by private fields. Nothing links the two objects or checks them; each stays null unless the
 * handler assigns it.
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
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Base;
    using AlneDex.BLTemplate.Services.Contracts;

    
    /// <summary>
    /// Derives from ResponseMessageDataContract and implements IExtensibleDataObject. It has only
    /// the implicit public parameterless constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSalesContractCompanyRegisterResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Comes from the Crm contracts namespace, while the sales contract below comes from
        /// Tendering.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Crm.AccountDataContract _buyerAccount;
        
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _salesContract;
        
        /// <summary>
        /// NonSerialized, and not a message part, because its property carries no body member
        /// attribute.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Body parts are ordered alphabetically when no Order is set, so BuyerAccount is written
        /// before SalesContract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Crm.AccountDataContract BuyerAccount {
            get {
                return this._buyerAccount;
            }
            set {
                this._buyerAccount = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract SalesContract {
            get {
                return this._salesContract;
            }
            set {
                this._salesContract = value;
            }
        }
        
        /// <summary>
        /// Holds unmapped data for serializers that honor IExtensibleDataObject.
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
