/*
 * Defines the SOAP request body that asks for opportunity dossier data by a buyer PPI and a buyer
 * company code. A caller builds it through a public constructor that passes caller or message info
 * to RequestMessageDataContract and then sets both strings, which the serializer writes as the two
 * body members. Neither property checks its value.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Services.Marketplace.Contracts.Community;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Null until set; the setter accepts empty strings as well.
        /// </summary>
        private string _buyerPPI;
        
        /// <summary>
        /// Independent of BuyerPPI; the class does not require both or either to be filled.
        /// </summary>
        private string _buyerCompanyCode;
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must go through a constructor that supplies caller or message
        /// info.
        /// </summary>
        protected GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessageGenerated() {
        }
        
        /// <summary>
        /// Hands the caller to the base constructor; both body strings stay null.
        /// </summary>
        public GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetOpportunityDossierByBuyerPPIAndBuyerCompanyCodeRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerPPI {
            get {
                return this._buyerPPI;
            }
            set {
                this._buyerPPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerCompanyCode {
            get {
                return this._buyerCompanyCode;
            }
            set {
                this._buyerCompanyCode = value;
            }
        }
        
        /// <summary>
        /// Stores unrecognised elements for round-tripping; it is not a body member.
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
