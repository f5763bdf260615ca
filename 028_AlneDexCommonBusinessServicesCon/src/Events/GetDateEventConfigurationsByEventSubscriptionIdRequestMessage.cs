/*
 * Exposes the subscription-id request under the Events namespace and repeats its three
 * constructors. C# constructors are not inherited, so without them callers could not create this
 * type from an IRequestCaller or a RequestMessageInfo.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetDateEventConfigurationsByEventSubscriptionIdRequestMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetDateEventConfigurationsByEventSubscriptionIdRequestMessageGenerated {
        
        /// <summary>
        /// Chains to the protected base constructor. It is protected here too, so it stays
        /// reachable only from further derived types.
        /// </summary>
        protected GetDateEventConfigurationsByEventSubscriptionIdRequestMessage() {
        }
        
        public GetDateEventConfigurationsByEventSubscriptionIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        public GetDateEventConfigurationsByEventSubscriptionIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
