/*
 * Offers the sender-email-address request under the Events namespace. It redeclares the three
 * constructors, since constructors are not inherited, and each forwards to the matching base
 * constructor and adds nothing.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessageGenerated {
        
        /// <summary>
        /// Stays protected, so code outside the class hierarchy must supply an IRequestCaller or a
        /// RequestMessageInfo.
        /// </summary>
        protected GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessage() {
        }
        
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
