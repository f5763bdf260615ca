/*
 * Makes the email-content-by-name request available under the Events namespace. Each of its three
 * constructors forwards straight to the matching base constructor, because C# does not inherit
 * constructors.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEmailContentByNameRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEmailContentByNameRequestMessageGenerated {
        
        protected GetEmailContentByNameRequestMessage() {
        }
        
        /// <summary>
        /// Passes the IRequestCaller on unchanged; no state is added at this level.
        /// </summary>
        public GetEmailContentByNameRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetEmailContentByNameRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
