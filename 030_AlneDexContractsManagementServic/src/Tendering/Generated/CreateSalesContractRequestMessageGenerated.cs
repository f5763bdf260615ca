/*
 * Holds the input for creating a sales contract: one SalesContractDataContract as its only WCF
 * message body member. The constructors pass caller or request information to
 * RequestMessageDataContract and leave the contract null. Nothing here checks the contract, so a
 * request built without setting SalesContract sends null.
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
    public class CreateSalesContractRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject {
        
        /// <summary>
        /// Stays null until the caller assigns it, since no constructor sets it.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractDataContract _salesContract;
        
        /// <summary>
        /// NonSerialized, and not a message part, because its property lacks a body member
        /// attribute.
        /// </summary>
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so CreateSalesContractRequestMessage can chain here while outside code must
        /// supply caller data.
        /// </summary>
        protected CreateSalesContractRequestMessageGenerated() {
        }

        /// <summary>
        /// Forwards the caller to the base type unchanged.
        /// </summary>
        public CreateSalesContractRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Forwards the RequestMessageInfo to the base type unchanged.
        /// </summary>
        public CreateSalesContractRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {
        }

        /// <summary>
        /// The setter stores the value as given, with no null check.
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
