/*
 * Exposes the company registration check request as a WCF message contract on top of its generated
 * base, which holds the CompanyNameToCheck body part; all three constructors pass their argument
 * straight to that base without adding state.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class CompanyCheckIsRegisteredRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CompanyCheckIsRegisteredRequestMessageGenerated {

        /// <summary>
        /// Protected, so callers outside the class hierarchy must supply a request caller or
        /// request info to create one.
        /// </summary>
        protected CompanyCheckIsRegisteredRequestMessage() {
        }

        public CompanyCheckIsRegisteredRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public CompanyCheckIsRegisteredRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
