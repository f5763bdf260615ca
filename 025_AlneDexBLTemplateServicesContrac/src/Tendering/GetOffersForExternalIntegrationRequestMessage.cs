/*
 * Public request type that inherits the single identifier body member and mirrors each base
 * constructor so callers can build it with caller or message info.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOffersForExternalIntegrationRequestMessage : Generated.GetOffersForExternalIntegrationRequestMessageGenerated {
        
        /// <summary>
        /// Protected, matching the base, so outside code must use a constructor that supplies
        /// caller data.
        /// </summary>
        protected GetOffersForExternalIntegrationRequestMessage() {
        }
        
        public GetOffersForExternalIntegrationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetOffersForExternalIntegrationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
